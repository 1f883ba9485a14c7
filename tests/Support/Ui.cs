/*
 * Gives tests one shared main window and ways to act on screens without a user. Open goes through
 * the shell's loader, Press raises a toolbar click and Find looks up controls. Handle and Answer
 * close modal dialogs from a timer while the action blocks. Parallel test runs are switched off
 * for the assembly, because every test uses the one static shell.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Renlera.Framework;
using Renlera.Shell;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Renlera.Tests
{
	public delegate DialogResult FormAnswer(Form f);

	/// <summary>
	/// 测试驱动界面：经主窗口的加载路径打开界面，按按钮，回答弹出的对话框
	/// </summary>
	public class Ui
	{
		private static MainForm shell = null;

		public static MainForm Shell
		{
			get
			{
				// The shell is created and shown on first use and kept for the rest of the
				// process.
				if (shell == null)
				{
					shell = new MainForm();
					shell.Show();
				}
				return shell;
			}
		}

		/// <summary>
		/// 经主窗口按 AsmName/TypName 打开界面
		/// </summary>
		public static BaseUserControl Open(string typName, object[] parameter)
		{
			return Shell.Open(typName, parameter);
		}

		/// <summary>
		/// 执行 action；其间弹出的每个模式窗口交给 answer（每个窗口一次），以其返回值关闭。
		/// 已回答而仍开着、DialogResult 又为 None 的窗口（曾见一个消息框因此不关，测试挂住）再以同一返回值关闭
		/// </summary>
		public static void Handle(MethodInvoker action, FormAnswer answer)
		{
			Hashtable handled = new Hashtable();
			Timer timer = new Timer();
			// A WinForms timer ticks on the UI thread, so it keeps firing inside a modal dialog's
			// message loop while action is blocked.
			timer.Interval = 50;
			timer.Tick += delegate(object sender, EventArgs e)
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Modal) continue;
					if (handled.Contains(f))
					{
						if (f.DialogResult == DialogResult.None) f.DialogResult = (DialogResult)handled[f];
						continue;
					}
					handled[f] = answer(f);
					f.DialogResult = (DialogResult)handled[f];
					// Only one new form is answered per tick. The next waits for the following
					// tick, 50 ms later.
					break;
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
		}

		/// <summary>
		/// 执行 action；其间弹出的模式窗口依次以 answers 关闭（不够时用最后一个）。
		/// 返回每个窗口的“标题|正文”。
		/// </summary>
		public static ArrayList Answer(MethodInvoker action, params DialogResult[] answers)
		{
			ArrayList seen = new ArrayList();
			Handle(action, delegate(Form f)
			{
				seen.Add(f.Text + "|" + MessageText(f));
				// The n-th dialog takes answers[n-1], and the last answer repeats. With {Yes, No},
				// dialogs get Yes, No, No. With no answers, every dialog gets OK.
				return answers.Length == 0 ? DialogResult.OK : answers[Math.Min(seen.Count - 1, answers.Length - 1)];
			});
			return seen;
		}

		/// <summary>
		/// 消息框的正文（Mono 的消息框把正文存在私有字段里）
		/// </summary>
		public static string MessageText(Form f)
		{
			FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			// A form without that field, such as one that is not a message box, gives empty text.
			return fi == null ? "" : (string)fi.GetValue(f);
		}

		/// <summary>
		/// 按工具条上标题含 caption 的按钮
		/// </summary>
		public static void Press(BaseUserControl screen, string caption)
		{
			foreach (ToolBarButton b in screen.ToolBar.Buttons)
				if (b.Text.IndexOf(caption) >= 0)
				{
					MethodInfo m = typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance);
					// OnButtonClick is protected. Invoking it raises ButtonClick as a real click
					// would, for the first matching button only.
					m.Invoke(screen.ToolBar, new object[] { new ToolBarButtonClickEventArgs(b) });
					return;
				}
			throw new ArgumentException("no button " + caption);
		}

		/// <summary>
		/// 取界面中的字段（按名称递归查找）
		/// </summary>
		public static Control Find(Control parent, string name)
		{
			Control[] found = parent.Controls.Find(name, true);
			if (found.Length == 0) throw new ArgumentException("no control " + name);
			return found[0];
		}

		/// <summary>
		/// 让消息循环处理积压的事件
		/// </summary>
		public static void Pump()
		{
			Application.DoEvents();
		}
	}
}
