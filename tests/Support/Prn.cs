using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Renlera.COP.UI.PRN;
using Renlera.Common;

namespace Renlera.Tests
{
	/// <summary>
	/// 打印时弹出的窗口的回答：打印选择框选第 option 项（管理员序号 orderNo）并以 choice 关闭，
	/// 打印对话框与消息框按“确定”；表格预览与报表预览在关闭前记下所示内容
	/// </summary>
	public class Prn
	{
		public ArrayList Messages = new ArrayList();
		public bool[] Enabled;
		public PreviewPageInfo[] Pages;
		public string[] Data;
		public string Handler;
		public Hashtable Texts = new Hashtable();

		public static Prn Run(MethodInvoker action, int option, string orderNo, DialogResult choice)
		{
			Prn seen = new Prn();
			Ui.Handle(action, delegate(Form f) { return seen.Read(f, option, orderNo, choice); });
			return seen;
		}

		private DialogResult Read(Form f, int option, string orderNo, DialogResult choice)
		{
			if (f is EntPrnUI || f is BrokerPrnUI)
			{
				ArrayList enabled = new ArrayList();
				FieldInfo fi;
				for (int i = 1; (fi = f.GetType().GetField("radioButton" + i)) != null; i++)
				{
					RadioButton radio = (RadioButton)fi.GetValue(f);
					enabled.Add(radio.Enabled);
					if (i == option) radio.Checked = true;
				}
				Enabled = (bool[])enabled.ToArray(typeof(bool));
				if (f is EntPrnUI) ((EntPrnUI)f).textBox1.Text = orderNo;
				return choice;
			}
			if (f is PrintPreviewDialog)
			{
				// 预览窗口自己画出的各页（Mono 的预览控件在绘制时生成）；表格数据取自画页的 Print_Cop
				PrintPreviewControl preview = ((PrintPreviewDialog)f).PrintPreviewControl;
				PrintDocument doc = preview.Document;
				Delegate page = (Delegate)typeof(PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);
				Handler = page.Method.Name;
				Data = Regex.Split((string)page.Target.GetType().GetField("prnData1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.Target), "####");
				typeof(PrintPreviewControl).GetMethod("GeneratePreview", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(preview, null);
				// 窗口关闭时各页图像随之释放，先复制
				PreviewPageInfo[] drawn = (PreviewPageInfo[])typeof(PrintPreviewControl).GetField("page_infos", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview);
				Pages = new PreviewPageInfo[drawn.Length];
				for (int i = 0; i < drawn.Length; i++)
					Pages[i] = new PreviewPageInfo(new Bitmap(drawn[i].Image), drawn[i].PhysicalSize);
				return DialogResult.Cancel;
			}
			if (f.GetType().Name == "DialogForm")
			{
				// 打印对话框：如用户一样按“确定”
				((Button)f.AcceptButton).PerformClick();
				return DialogResult.OK;
			}
			if (f is PreviewDlg)
			{
				foreach (ListViewItem item in ((ListView)Ui.Find(f, "listTexts")).Items)
					Texts[item.Text] = item.SubItems[1].Text;
				return DialogResult.Cancel;
			}
			Messages.Add(f.Text + "|" + Ui.MessageText(f));
			return DialogResult.OK;
		}
	}
}
