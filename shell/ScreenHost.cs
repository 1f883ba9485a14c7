/*
 * Creates and caches screens by type name, gives each the login unit and operator from application
 * settings on every load, announces it so the window can show it, and only then runs Init. Screens
 * can request further screens and status messages; the host routes both, so nested opening takes
 * the same path.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Reflection;
using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;

namespace Renlera.Shell
{
	public delegate void ScreenEventHandler(BaseUserControl screen);

	/// <summary>
	/// 按 AsmName/TypName 加载界面：每种界面一个实例，设置登录单位与操作员，再调用 Init
	/// </summary>
	public class ScreenHost
	{
		/// <summary>
		/// Keyed by TypName alone; the assembly name is used only when a type is first created.
		/// </summary>
		private Hashtable screens = new Hashtable();

		/// <summary>界面已初始化，应当显示</summary>
		public event ScreenEventHandler ScreenShown;
		/// <summary>界面请求在状态栏显示信息</summary>
		public event StatusBarEventHandler StatusChanged;

		public BaseUserControl Load(LoadControlEventArgs e)
		{
			BaseUserControl screen = (BaseUserControl)screens[e.TypName];
			if (screen == null)
			{
				Assembly asm = Assembly.Load(e.AsmName);
				// GetType is told to throw, so an unknown type name raises an exception rather
				// than returning null.
				screen = (BaseUserControl)Activator.CreateInstance(asm.GetType(e.TypName, true));
				// Handlers are attached once, at creation, so reused screens get no duplicate
				// subscriptions.
				screen.LoadControlEvent += new LoadControlEventHandler(Screen_LoadControlEvent);
				screen.StatusBarChanged += new StatusBarEventHandler(Screen_StatusBarChanged);
				screens[e.TypName] = screen;
			}
			screen.Cop_Code = ConfigurationManager.AppSettings["Cop_Code"];
			screen.Cop_Name = ConfigurationManager.AppSettings["Cop_Name"];
			screen.Operator_Code = ConfigurationManager.AppSettings["Operator_Code"];
			screen.Operator_Name = ConfigurationManager.AppSettings["Operator_Name"];
			// Raised before Init, so the screen is already placed in the window when Init runs.
			if (ScreenShown != null) ScreenShown(screen);
			if (e.Parameter != null)
				screen.Init(e.Parameter);
			else
				screen.Init();
			return screen;
		}

		/// <summary>
		/// 丢弃已建的界面（设置改变后界面需重新读取注册表）
		/// </summary>
		public void Reset()
		{
			foreach (BaseUserControl screen in screens.Values)
				screen.Dispose();
			screens.Clear();
		}

		private void Screen_LoadControlEvent(object sender, LoadControlEventArgs e)
		{
			Load(e);
		}

		private void Screen_StatusBarChanged(object sender, StatusEventArgs e)
		{
			if (StatusChanged != null) StatusChanged(sender, e);
		}
	}
}
