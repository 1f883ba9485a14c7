using System;
using System.Windows.Forms;

namespace Renlera.Common
{
	/// <summary>
	/// 替身：代替报表预览窗口（Crystal 报表查看器）。
	/// </summary>
	public class PreviewDlg : Form
	{
		public PreviewDlg(object report)
		{
			throw new NotImplementedException("PreviewDlg: delivered by the issue \"Printing\"");
		}
	}
}
