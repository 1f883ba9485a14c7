/*
 * Records what printing shows. Run executes an action while Ui.Handle passes each modal form to
 * Read, which answers it by form type. Read stores radio-button states, rendered preview pages,
 * print data, the page handler's name, preview texts and other messages on one Prn. Copies asks
 * the local CUPS server, through ipptool, for the copy count of the newest job on the PDF printer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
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
		/// <summary>
		/// Holds one entry per radioButtonN on the selection form, in order of N.
		/// </summary>
		public bool[] Enabled;
		public PreviewPageInfo[] Pages;
		public string[] Data;
		public string Handler;
		public Hashtable Texts = new Hashtable();

		public static Prn Run(MethodInvoker action, int option, string orderNo, DialogResult choice)
		{
			return Run(action, option, orderNo, choice, 1);
		}

		/// <summary>
		/// 同上，打印对话框里份数填 copies
		/// </summary>
		public static Prn Run(MethodInvoker action, int option, string orderNo, DialogResult choice, int copies)
		{
			Prn seen = new Prn();
			Ui.Handle(action, delegate(Form f) { return seen.Read(f, option, orderNo, choice, copies); });
			return seen;
		}

		/// <summary>
		/// CUPS 打印机 PDF 上最近一个作业的份数（没有作业为 0）
		/// </summary>
		public static int Copies()
		{
			string test = Path.GetTempFileName();
			// ipptool reads the request from a test file, and $uri stands for the printer URI
			// given on its command line.
			File.WriteAllText(test, "{ OPERATION Get-Jobs GROUP operation-attributes-tag ATTR charset attributes-charset utf-8 ATTR language attributes-natural-language en ATTR uri printer-uri $uri ATTR keyword which-jobs all ATTR keyword requested-attributes job-id,copies }");
			Process p = Process.Start(new ProcessStartInfo("ipptool", "-tv ipp://localhost/printers/PDF " + test) { UseShellExecute = false, RedirectStandardOutput = true });
			string output = p.StandardOutput.ReadToEnd();
			// Output is read fully before WaitForExit, so the child process cannot block on a full
			// pipe.
			p.WaitForExit();
			File.Delete(test);
			// 各作业的属性之间以 "-- separator --" 分组，组内 job-id 与 copies 的先后不定
			int copies = 0, last = 0;
			foreach (string job in Regex.Split(output, "-- separator --"))
			{
				Match id = Regex.Match(job, @"job-id \([^)]*\) = (\d+)"), count = Regex.Match(job, @"copies \([^)]*\) = (\d+)");
				// Keeps the job with the highest id. For example, job 7 with 2 copies and job 9
				// with 1 copy give 1. A group missing either attribute is skipped.
				if (id.Success && count.Success && int.Parse(id.Groups[1].Value) > last)
				{
					last = int.Parse(id.Groups[1].Value);
					copies = int.Parse(count.Groups[1].Value);
				}
			}
			return copies;
		}

		private DialogResult Read(Form f, int option, string orderNo, DialogResult choice, int copies)
		{
			if (f is EntPrnUI || f is BrokerPrnUI)
			{
				ArrayList enabled = new ArrayList();
				FieldInfo fi;
				// Walks radioButton1, radioButton2 and so on until a field is missing. option is
				// 1-based: option 2 checks radioButton2, and option 0 checks none.
				for (int i = 1; (fi = f.GetType().GetField("radioButton" + i)) != null; i++)
				{
					RadioButton radio = (RadioButton)fi.GetValue(f);
					enabled.Add(radio.Enabled);
					if (i == option) radio.Checked = true;
				}
				Enabled = (bool[])enabled.ToArray(typeof(bool));
				// Only EntPrnUI's textBox1 receives orderNo. BrokerPrnUI is closed with choice
				// alone.
				if (f is EntPrnUI) ((EntPrnUI)f).textBox1.Text = orderNo;
				return choice;
			}
			if (f is PrintPreviewDialog)
			{
				// 预览窗口自己画出的各页（Mono 的预览控件在绘制时生成）；表格数据取自画页的 Print_Cop
				PrintPreviewControl preview = ((PrintPreviewDialog)f).PrintPreviewControl;
				PrintDocument doc = preview.Document;
				// PrintPage is the event's private backing delegate. Its target holds the table
				// data in prnData1, which is split on ####.
				Delegate page = (Delegate)typeof(PrintDocument).GetField("PrintPage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(doc);
				Handler = page.Method.Name;
				Data = Regex.Split((string)page.Target.GetType().GetField("prnData1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page.Target), "####");
				// Renders the pages now, so page_infos is filled before the dialog is cancelled.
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
				// 打印对话框：如用户一样填份数、按“确定”
				((NumericUpDown)FindCopies(f)).Value = copies;
				((Button)f.AcceptButton).PerformClick();
				return DialogResult.OK;
			}
			if (f is PreviewDlg)
			{
				// Each list row gives a key in its first column and the shown text in its second.
				// A repeated key keeps the last value.
				foreach (ListViewItem item in ((ListView)Ui.Find(f, "listTexts")).Items)
					Texts[item.Text] = item.SubItems[1].Text;
				return DialogResult.Cancel;
			}
			// Any other modal form is treated as a message box and answered OK.
			Messages.Add(f.Text + "|" + Ui.MessageText(f));
			return DialogResult.OK;
		}

		/// <summary>
		/// 打印对话框里唯一的数字框：份数
		/// </summary>
		private static Control FindCopies(Control parent)
		{
			foreach (Control c in parent.Controls)
			{
				if (c is NumericUpDown) return c;
				Control found = FindCopies(c);
				if (found != null) return found;
			}
			return null;
		}
	}
}
