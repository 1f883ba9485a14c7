/*
 * Shows a fixed-size window holding a two-column list of name and text, with a Close button below
 * that also answers the Esc key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Renlera.Common
{
	/// <summary>
	/// 替身：代替报表预览窗口（Crystal 报表查看器）。没有 .rpt 版式，窗口列出报表各节已填的文本对象。
	/// </summary>
	public class PreviewDlg : Form
	{
		public PreviewDlg(object report)
		{
			ReportDocument rep = (ReportDocument)report;
			this.Text = "打印预览 - " + rep.ResourceName;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(560, 420);

			ListView list = new ListView();
			list.Name = "listTexts";
			list.View = View.Details;
			list.FullRowSelect = true;
			list.GridLines = true;
			list.Dock = DockStyle.Fill;
			list.Columns.Add("对象", 140, HorizontalAlignment.Left);
			list.Columns.Add("内容", 400, HorizontalAlignment.Left);
			foreach (Section section in rep.ReportDefinition.Sections)
				foreach (ReportObject o in section.ReportObjects)
				{
					TextObject t = o as TextObject;
					if (t != null)
						list.Items.Add(new ListViewItem(new string[] { t.Name, t.Text }));
				}

			Button close = new Button();
			close.Text = "关闭";
			close.DialogResult = DialogResult.Cancel;
			close.Dock = DockStyle.Bottom;
			this.CancelButton = close;
			this.Controls.Add(list);
			this.Controls.Add(close);
		}
	}
}
