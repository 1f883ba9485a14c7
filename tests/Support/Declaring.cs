/*
 * Drives declaration screens. Fill types name/value pairs, Draft opens a new screen, fills it and
 * presses save, and Press returns every dialog raised as title|text joined by semicolons.
 * AssertDeclared checks the screen and the rows that declaring left in the database. WithoutKey
 * runs code with the configured key file moved away.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	/// <summary>
	/// 申报：填字段、暂存、申报（钥匙为 stubs/IKey 的钥匙文件）、查库中的发送与签名记录
	/// </summary>
	public class Declaring
	{
		/// <summary>
		/// 钥匙文件中的证书编号
		/// </summary>
		public const string CERT_NO = "3100000000018888";

		/// <summary>
		/// 按名称与值成对填写字段
		/// </summary>
		public static void Fill(Control screen, string[] fields)
		{
			// fields alternates name and value, for example {"A", "1", "B", "2"}, so it needs an
			// even length.
			for (int i = 0; i < fields.Length; i += 2)
				Ui.Find(screen, fields[i]).Text = fields[i + 1];
		}

		/// <summary>
		/// 按一个按钮，依次以 answers 回答弹出的窗口（末个回答用于其余窗口），返回各窗口“标题|正文”
		/// </summary>
		public static string Press(BaseUserControl screen, string caption, params DialogResult[] answers)
		{
			return string.Join(";", (string[])Ui.Answer(delegate { Ui.Press(screen, caption); }, answers).ToArray(typeof(string)));
		}

		/// <summary>
		/// 打开新单、填写、暂存，返回预录入号
		/// </summary>
		public static string Draft(string typName, string numberBox, string[] fields)
		{
			BaseUserControl screen = Ui.Open(typName, null);
			Fill(screen, fields);
			// Fails unless some dialog raised by saving contained the save-success text.
			Assert.Contains("暂存成功", Press(screen, "暂存"));
			return Ui.Find(screen, numberBox).Text;
		}

		/// <summary>
		/// 拔出钥匙（移开钥匙文件）执行 action，之后插回
		/// </summary>
		public static void WithoutKey(MethodInvoker action)
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.Configuration.ConfigurationManager.AppSettings["IKeyFile"]);
			// Renaming to .out hides the file. The finally block moves it back even when action
			// throws, so later tests still find the key.
			File.Move(file, file + ".out");
			try
			{
				action();
			}
			finally
			{
				File.Move(file + ".out", file);
			}
		}

		/// <summary>
		/// 单据的处理状态（QryStat 的第三项）
		/// </summary>
		public static string State(string no)
		{
			// DealBiz returns an array whose second item is a string array. Item 2 of that array
			// is the state.
			return ((string[])Mapping.DealBiz("QryStat", no)[1])[2];
		}

		/// <summary>
		/// 申报成功：界面只读、不能删除暂存申报、标题已申报发送中；库中有发送记录与带证书编号的签名；
		/// 经主窗口重新打开仍为只读的已申报
		/// </summary>
		public static void AssertDeclared(BaseUserControl screen, string typName, string no, string formType, string field)
		{
			// The checks run twice. After each pass the bill is reopened through the shell, and
			// any dialogs that appear are answered OK.
			for (int pass = 0; pass < 2; pass++)
			{
				Assert.Equal("[预录入表]  已申报发送中", screen.Title);
				TextBox box = (TextBox)Ui.Find(screen, field);
				Assert.True(box.ReadOnly || !box.Enabled);
				foreach (ToolBarButton b in screen.ToolBar.Buttons)
					if ("新增修改删除暂存申报".IndexOf(b.Text.Substring(0, 2)) >= 0)
						Assert.Equal(b.Text.StartsWith("新增") || b.Text.StartsWith("修改"), b.Enabled);
				Ui.Answer(delegate { Ui.Open(typName, new object[] { no, null }); });
			}
			Assert.Equal("0", State(no));
			Assert.Equal("0/0", Db.Scalar("select concat(STAT, '/', FLAG) from MQ_B_SEND where PRE_SEQ_NO = @0", no));
			Assert.Equal(formType + "/" + CERT_NO, Db.Scalar("select concat(FORM_TYPE, '/', CERT_SEQ_NO) from B_ENT_SIGN where PRE_SEQ_NO = @0 and SIGN <> ''", no));
		}
	}
}
