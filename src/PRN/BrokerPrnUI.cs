using System;
using System.Windows.Forms;

namespace Renlera.COP.UI.PRN
{
	/// <summary>
	/// 报关员打印选择
	/// </summary>
	public class BrokerPrnUI : Form
	{
		public RadioButton radioButton1;
		public RadioButton radioButton2;
		public RadioButton radioButton3;
		public RadioButton radioButton4;

		public BrokerPrnUI()
		{
			throw new NotImplementedException("BrokerPrnUI: delivered by the issue \"Printing\"");
		}

		public BrokerPrnUI(string radioFlag)
		{
			throw new NotImplementedException("BrokerPrnUI: delivered by the issue \"Printing\"");
		}
	}
}
