/*
 * Builds the main window from a static screen table: each row becomes a menu item tagged with a
 * type name, and a click asks the ScreenHost to load that type. The host raises ScreenShown, and
 * the form swaps the screen and its toolbar into two docked panels, keeping the current screen for
 * title updates and key forwarding. Status text from screens reaches the status bar through the
 * host. Saving settings discards every cached screen, so later opens build fresh ones.
 */
using System;
using System.Windows.Forms;
using Renlera.Framework;
using Renlera.Framework.BaseCommonControl;

namespace Renlera.Shell
{
	/// <summary>
	/// 主窗口：菜单打开各界面，一次显示一个界面，放置其工具条，状态栏显示提示
	/// </summary>
	public class MainForm : Form
	{
		private const string APP_TITLE = "报关行企业备案";
		/// <summary>
		/// Each row is menu group, item text and screen type name; a new group menu starts whenever
		/// the caption differs from the previous row, so rows of one group must stay adjacent.
		/// </summary>
		private static readonly string[,] SCREENS = new string[,] {
			{ "企业备案(&E)", "企业备案录入", "Renlera.COP.UI.CopEntInput" },
			{ "企业备案(&E)", "企业备案查询", "Renlera.COP.UI.QRY.CopEntQryCom" },
			{ "企业备案(&E)", "企业备案变更", "Renlera.COP.UI.CopEntInputBg" },
			{ "报关员(&D)", "报关员备案录入", "Renlera.COP.UI.CopDeclInput" },
			{ "报关员(&D)", "报关员备案查询", "Renlera.COP.UI.QRY.CopBrokerQry" },
			{ "报关员(&D)", "报关员备案变更", "Renlera.COP.UI.CopDeclInputBg" },
			{ "报关员(&D)", "报关员数据下载", "Renlera.COP.UI.CopQPDclDown" },
			{ "其他备案(&O)", "031 企业备案录入", "Renlera.COP.UI.CopFrgInput" },
			{ "其他备案(&O)", "031 企业备案查询", "Renlera.COP.UI.QRY.CopFrgQry" },
			{ "其他备案(&O)", "031 企业备案变更", "Renlera.COP.UI.CopFrgInputBg" },
			{ "其他备案(&O)", "032 外高桥备案录入", "Renlera.COP.UI.CopEmbInput" },
			{ "其他备案(&O)", "032 外高桥备案变更", "Renlera.COP.UI.CopEmbInputBg" },
			{ "其他备案(&O)", "034 临时备案录入", "Renlera.COP.UI.CopTmpInput" }
		};

		private ScreenHost host = new ScreenHost();
		private BaseUserControl current = null;
		private Panel toolBarPanel = new Panel();
		private Panel screenPanel = new Panel();
		private StatusBar statusBar = new StatusBar();

		public MainForm()
		{
			this.Text = APP_TITLE;
			this.Size = new System.Drawing.Size(880, 700);
			// Lets the form see keys before the focused control so Ctrl and Alt shortcuts can
			// reach the current screen.
			this.KeyPreview = true;
			this.Font = new System.Drawing.Font("WenQuanYi Zen Hei", 9F);

			MainMenu menu = new MainMenu();
			MenuItem group = null;
			for (int i = 0; i < SCREENS.GetLength(0); i++)
			{
				if (group == null || group.Text != SCREENS[i, 0])
				{
					group = new MenuItem(SCREENS[i, 0]);
					menu.MenuItems.Add(group);
				}
				MenuItem item = new MenuItem(SCREENS[i, 1], new EventHandler(Menu_Click));
				item.Tag = SCREENS[i, 2];
				group.MenuItems.Add(item);
			}
			MenuItem sys = new MenuItem("系统(&S)");
			sys.MenuItems.Add(new MenuItem("设置报关行(&B)...", new EventHandler(Settings_Click)));
			sys.MenuItems.Add(new MenuItem("退出(&X)", new EventHandler(Exit_Click)));
			menu.MenuItems.Add(sys);
			this.Menu = menu;

			toolBarPanel.Dock = DockStyle.Top;
			// Zero height until a screen with a toolbar is shown.
			toolBarPanel.Height = 0;
			screenPanel.Dock = DockStyle.Fill;
			screenPanel.AutoScroll = true;
			// The fill panel is added first so the top panel and status bar keep their space and
			// it takes what remains.
			this.Controls.Add(screenPanel);
			this.Controls.Add(toolBarPanel);
			this.Controls.Add(statusBar);

			host.ScreenShown += new ScreenEventHandler(Host_ScreenShown);
			host.StatusChanged += new StatusBarEventHandler(Host_StatusChanged);
		}

		/// <summary>
		/// 按类型名打开界面
		/// </summary>
		public BaseUserControl Open(string typName, object[] parameter)
		{
			LoadControlEventArgs e = new LoadControlEventArgs();
			// Every screen is loaded from this one assembly; only the type name varies.
			e.AsmName = "CopEntInput";
			e.TypName = typName;
			e.Parameter = parameter;
			return host.Load(e);
		}

		private void Menu_Click(object sender, EventArgs e)
		{
			Open((string)((MenuItem)sender).Tag, null);
		}

		private void Settings_Click(object sender, EventArgs e)
		{
			if (new SettingsForm().ShowDialog(this) == DialogResult.OK)
				ApplySettings();
		}

		/// <summary>
		/// 界面在构造时读取注册表，设置改变后重新建立
		/// </summary>
		public void ApplySettings()
		{
			screenPanel.Controls.Clear();
			toolBarPanel.Controls.Clear();
			toolBarPanel.Height = 0;
			// Cleared so the next ScreenShown treats any screen as new and rebuilds the panels.
			current = null;
			host.Reset();
			this.Text = APP_TITLE;
		}

		private void Exit_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Host_ScreenShown(BaseUserControl screen)
		{
			// A cached screen opened again keeps its place; only the title and focus are refreshed
			// below.
			if (current != screen)
			{
				// The previous screen stays alive in the host's cache, so its title handler is
				// removed to stop it changing the window title.
				if (current != null) current.TitleChanged -= new EventHandler(Screen_TitleChanged);
				screenPanel.Controls.Clear();
				toolBarPanel.Controls.Clear();
				current = screen;
				current.TitleChanged += new EventHandler(Screen_TitleChanged);
				screen.Location = new System.Drawing.Point(0, 0);
				screenPanel.Controls.Add(screen);
				if (screen.ToolBar != null)
				{
					screen.ToolBar.Dock = DockStyle.Top;
					toolBarPanel.Controls.Add(screen.ToolBar);
					// The panel takes the toolbar's height so the screen panel starts right under
					// it.
					toolBarPanel.Height = screen.ToolBar.Height;
				}
				else
					toolBarPanel.Height = 0;
			}
			Screen_TitleChanged(screen, EventArgs.Empty);
			screen.Focus();
		}

		private void Screen_TitleChanged(object sender, EventArgs e)
		{
			// Reads the current screen rather than the sender; a null or empty title gives the
			// bare application title.
			string title = current.Title;
			this.Text = title == null || title == "" ? APP_TITLE : APP_TITLE + " - " + title;
		}

		private void Host_StatusChanged(object sender, StatusEventArgs e)
		{
			statusBar.Text = e.StatusInfo;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			// Only Ctrl or Alt combinations are forwarded, after the base handler has run.
			if (current != null && (e.Control || e.Alt))
				current.KeyForm(this, e);
		}
	}
}
