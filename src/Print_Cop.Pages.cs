using System;
using System.Drawing.Printing;

namespace Renlera.COP.UI
{
	/// <summary>
	/// 登记表与申请表的逐页绘制
	/// </summary>
	public partial class Print_Cop
	{
		private void OnPrintPageBase(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageBase: delivered by the issue \"Printing\"");
		}

		private void OnPrintPageSelfApp(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageSelfApp: delivered by the issue \"Printing\"");
		}

		private void OnPrintPageSelfAppBJ(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageSelfAppBJ: delivered by the issue \"Printing\"");
		}

		private void OnPrintPageExpApp(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageExpApp: delivered by the issue \"Printing\"");
		}

		private void OnPrintPageAgentApp(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageAgentApp: delivered by the issue \"Printing\"");
		}

		private void OnPrintPageAgentAppBJ(object sender, PrintPageEventArgs e)
		{
			throw new NotImplementedException("Print_Cop.OnPrintPageAgentAppBJ: delivered by the issue \"Printing\"");
		}
	}
}
