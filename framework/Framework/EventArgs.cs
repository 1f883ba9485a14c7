/*
 * Carries requests between screens and the shell. StatusEventArgs holds text for the status bar,
 * and LoadControlEventArgs names an assembly, a type and the Init arguments for the screen host.
 * The strings default to empty, so readers need no null check on them.
 */
using System;

namespace Renlera.Framework.BaseCommonControl
{
	/// <summary>
	/// 状态栏信息
	/// </summary>
	public class StatusEventArgs : EventArgs
	{
		private string statusInfo = "";

		public StatusEventArgs()
		{
		}

		public string StatusInfo
		{
			get { return statusInfo; }
			set { statusInfo = value; }
		}
	}

	public delegate void StatusBarEventHandler(object sender, StatusEventArgs e);

	/// <summary>
	/// 加载界面的请求：程序集名、类型名与传给 Init 的参数
	/// </summary>
	public class LoadControlEventArgs : EventArgs
	{
		private string asmName = "";
		private string typName = "";
		/// <summary>
		/// Left null, ScreenHost calls the parameterless Init.
		/// </summary>
		private object[] parameter = null;

		public LoadControlEventArgs()
		{
		}

		public string AsmName
		{
			get { return asmName; }
			set { asmName = value; }
		}

		public string TypName
		{
			get { return typName; }
			set { typName = value; }
		}

		public object[] Parameter
		{
			get { return parameter; }
			set { parameter = value; }
		}
	}

	public delegate void LoadControlEventHandler(object sender, LoadControlEventArgs e);
}
