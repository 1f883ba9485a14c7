using System;
using System.Windows.Forms;

namespace Renlera.COP.UI.PRN
{
	/// <summary>
	/// 企业打印选择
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

		public EntPrnUI()
		{
			throw new NotImplementedException("EntPrnUI: delivered by the issue \"Printing\"");
		}

		public EntPrnUI(string radioFlag)
		{
			throw new NotImplementedException("EntPrnUI: delivered by the issue \"Printing\"");
		}
	}
}
