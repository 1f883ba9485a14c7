/*
 * Edits the customs-broker settings kept in the registry section COP: the constructor reads the
 * stored values into four text boxes and a print-mode list, and OK writes all five back together.
 * The dialog returns OK only after saving, which is what MainForm checks before rebuilding its
 * screens.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Renlera.Common;

namespace Renlera.Shell
{
	/// <summary>
	/// 报关行设置：写入注册表 COP 节
	/// </summary>
	public class SettingsForm : Form
	{
		/// <summary>
		/// Each row is registry key and label text; the order sets the row on screen and the index
		/// into textBoxes.
		/// </summary>
		private static readonly string[,] FIELDS = new string[,] {
			{ "BGH_CODE", "报关行代码" },
			{ "BGH_NAME", "报关行名称" },
			{ "BGH_TEL", "联系电话" },
			{ "BGH_DAY", "回执日期" }
		};

		public TextBox[] textBoxes = new TextBox[4];
		public ComboBox comboBoxBGH_MOD = new ComboBox();

		public SettingsForm()
		{
			this.Text = "设置报关行";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ClientSize = new System.Drawing.Size(360, 220);

			Hashtable values = RegEdit.GetRegistry("COP");
			for (int i = 0; i < 4; i++)
			{
				AddLabel(FIELDS[i, 1], i);
				textBoxes[i] = new TextBox();
				textBoxes[i].Name = "textBox" + FIELDS[i, 0];
				// Rows are 30 pixels apart: row 2 puts its box at 75 and its label at 78, and row
				// 4 places the print-mode list at 135.
				textBoxes[i].SetBounds(120, 15 + i * 30, 220, 22);
				// A key missing from the registry gives null, which leaves the box empty.
				textBoxes[i].Text = (string)values[FIELDS[i, 0]];
				this.Controls.Add(textBoxes[i]);
			}
			AddLabel("打印格式", 4);
			comboBoxBGH_MOD.DropDownStyle = ComboBoxStyle.DropDownList;
			comboBoxBGH_MOD.Items.AddRange(new object[] { "广州模式", "北京模式" });
			comboBoxBGH_MOD.SetBounds(120, 135, 220, 22);
			// With no stored mode the first layout is preselected.
			comboBoxBGH_MOD.SelectedItem = values["BGH_MOD"] == null ? "广州模式" : values["BGH_MOD"];
			this.Controls.Add(comboBoxBGH_MOD);

			Button ok = new Button();
			ok.Text = "确定";
			ok.SetBounds(160, 180, 80, 26);
			ok.Click += new EventHandler(Ok_Click);
			Button cancel = new Button();
			cancel.Text = "取消";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(260, 180, 80, 26);
			this.Controls.Add(ok);
			this.Controls.Add(cancel);
			this.AcceptButton = ok;
			this.CancelButton = cancel;
		}

		private void AddLabel(string text, int row)
		{
			Label label = new Label();
			label.Text = text;
			label.SetBounds(15, 18 + row * 30, 100, 20);
			this.Controls.Add(label);
		}

		private void Ok_Click(object sender, EventArgs e)
		{
			Hashtable values = new Hashtable();
			for (int i = 0; i < 4; i++)
				values[FIELDS[i, 0]] = textBoxes[i].Text.Trim();
			values["BGH_MOD"] = comboBoxBGH_MOD.SelectedItem;
			RegEdit.SetRegistry("COP", values);
			// Setting DialogResult closes the modal dialog; Cancel closes through its own
			// DialogResult without writing.
			this.DialogResult = DialogResult.OK;
		}
	}
}
