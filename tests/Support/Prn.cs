using System;
using System.Collections;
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
				// 预览的文档按页画出；表格数据取自画页的 Print_Cop
				PrintDocument doc = ((PrintPreviewDialog)f).Document;
				Delegate page = (Delegate)typeof(PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);
				Handler = page.Method.Name;
				Data = Regex.Split((string)page.Target.GetType().GetField("prnData1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.Target), "####");
				PreviewPrintController controller = new PreviewPrintController();
				doc.PrintController = controller;
				doc.Print();
				Pages = controller.GetPreviewPageInfo();
				return DialogResult.Cancel;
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
