using System;

namespace Renlera.COP.UI.QRY
{
	/// <summary>
	/// 外高桥企业备案（032）查询：同 CopFrgQry，双击打开 CopEmbInput
	/// </summary>
	public class CopEmbQry : CopFrgQry
	{
		public CopEmbQry()
		{
			billType = "032";
			inputTypName = "Renlera.COP.UI.CopEmbInput";
		}
	}
}
