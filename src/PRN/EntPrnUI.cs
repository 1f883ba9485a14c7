/*
 * Modal dialog for choosing one of six enterprise forms plus an administrator number in textBox1;
 * the buttons close it through their DialogResult values, and the caller reads the public radio
 * buttons and text box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Renlera.COP.UI.PRN
{
	/// <summary>
	/// 企业打印选择：预览返回 Yes，打印返回 OK，取消返回 Cancel
	/// </summary>
	public class EntPrnUI : Form
	{
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		public RadioButton radioButton3;
		public RadioButton radioButton4;
		public RadioButton radioButton5;
		public RadioButton radioButton6;
		public TextBox textBox1;
		private Label label1;
		private Button btnPreview;
		private Button btnPrint;
		private Button btnCancel;

		public EntPrnUI()
		{
			InitializeComponent();
		}

		/// <summary>
		/// radioFlag 每个字符对应一个选项，"0" 的选项不可选
		/// </summary>
		public EntPrnUI(string radioFlag)
		{
			InitializeComponent();
			RadioButton[] radios=new RadioButton[]{radioButton1,radioButton2,radioButton3,radioButton4,radioButton5,radioButton6};
			// Only the character 0 disables: 110000 keeps the first two options and greys out the
			// other four, and a shorter string leaves the rest enabled.
			for (int i=0;i<radioFlag.Length && i<radios.Length;i++)
				radios[i].Enabled=radioFlag[i]!='0';
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.textBox1 = new TextBox();
			this.label1 = new Label();
			this.btnPreview = new Button();
			this.btnPrint = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// radioButton1 .. radioButton6
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(24, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(300, 24);
			this.radioButton1.Text = "企业对外贸易备案登记表（手印）";
			this.radioButton2.Location = new Point(24, 44);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(300, 24);
			this.radioButton2.Text = "企业对外贸易备案登记表（签名）";
			this.radioButton3.Location = new Point(24, 72);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(300, 24);
			this.radioButton3.Text = "企业备案成功回执";
			this.radioButton4.Location = new Point(24, 100);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(300, 24);
			this.radioButton4.Text = "企业报关登记申请表";
			this.radioButton5.Location = new Point(24, 128);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(300, 24);
			this.radioButton5.Text = "企业管理员情况申请表（手印）";
			this.radioButton6.Location = new Point(24, 156);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(300, 24);
			this.radioButton6.Text = "企业管理员情况申请表（签名）";
			// 
			// label1
			// 
			this.label1.Location = new Point(42, 190);
			this.label1.Name = "label1";
			this.label1.Size = new Size(110, 20);
			this.label1.Text = "管理员序号：";
			// 
			// textBox1
			// 
			this.textBox1.Location = new Point(156, 188);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(80, 21);
			// 
			// btnPreview
			// 
			this.btnPreview.DialogResult = DialogResult.Yes;
			this.btnPreview.Location = new Point(24, 228);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new Size(84, 26);
			this.btnPreview.Text = "预览(&V)";
			// 
			// btnPrint
			// 
			this.btnPrint.DialogResult = DialogResult.OK;
			this.btnPrint.Location = new Point(124, 228);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(84, 26);
			this.btnPrint.Text = "打印(&P)";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(224, 228);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(84, 26);
			this.btnCancel.Text = "取消(&C)";
			// 
			// EntPrnUI
			// 
			this.AcceptButton = this.btnPreview;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(336, 272);
			this.Controls.AddRange(new Control[] {
				this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4,
				this.radioButton5, this.radioButton6, this.label1, this.textBox1,
				this.btnPreview, this.btnPrint, this.btnCancel});
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EntPrnUI";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "企业打印";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
