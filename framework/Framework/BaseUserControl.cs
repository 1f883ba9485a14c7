/*
 * Base class for screens loaded by a host. It stores the title, toolbar and logged-in unit and
 * operator, and forwards requests to the host through events that are raised only when a handler
 * is attached.
 */
using System;
using System.Windows.Forms;
using Renlera.Framework.BaseCommonControl;

namespace Renlera.Framework
{
	/// <summary>
	/// 宿主程序承载的业务界面的基类：标题、工具条、登录单位与操作员，以及向宿主发出的事件。
	/// </summary>
	public class BaseUserControl : UserControl
	{
		private string title = "";
		private ToolBar toolBar = null;
		private string cop_Code = "";
		private string cop_Name = "";
		private string operator_Code = "";
		private string operator_Name = "";

		/// <summary>请求宿主加载另一个界面</summary>
		public event LoadControlEventHandler LoadControlEvent;
		/// <summary>请求宿主在状态栏显示信息</summary>
		public event StatusBarEventHandler StatusBarChanged;
		/// <summary>标题变化</summary>
		public event EventHandler TitleChanged;

		public string Title
		{
			get { return title; }
			set
			{
				title = value;
				// Raised on every assignment, even when the title does not change.
				if (TitleChanged != null) TitleChanged(this, EventArgs.Empty);
			}
		}

		public ToolBar ToolBar
		{
			get { return toolBar; }
			set { toolBar = value; }
		}

		public string Cop_Code
		{
			get { return cop_Code; }
			set { cop_Code = value; }
		}

		public string Cop_Name
		{
			get { return cop_Name; }
			set { cop_Name = value; }
		}

		public string Operator_Code
		{
			get { return operator_Code; }
			set { operator_Code = value; }
		}

		public string Operator_Name
		{
			get { return operator_Name; }
			set { operator_Name = value; }
		}

		public virtual void Init()
		{
		}

		public virtual void Init(object[] Parameter)
		{
			// The default ignores the parameters and calls Init(), so subclasses that need them
			// must override this overload.
			Init();
		}

		public virtual void KeyForm(object sender, KeyEventArgs e)
		{
		}

		protected void OnLoadControlEvent(object sender, LoadControlEventArgs e)
		{
			// The sender is passed through unchanged, so handlers see the original source.
			if (LoadControlEvent != null) LoadControlEvent(sender, e);
		}

		protected void OnStatusBarChanged(object sender, StatusEventArgs e)
		{
			if (StatusBarChanged != null) StatusBarChanged(sender, e);
		}
	}
}
