/*
 * Enables visual styles before any form exists, then runs MainForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace Renlera.Shell
{
	/// <summary>
	/// 报关行企业备案客户端的启动程序
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
