using System;

namespace Renlera.COP.UI.QRY
{
	/// <summary>
	/// 临时企业备案（034）查询：同 CopFrgQry，双击打开 CopTmpInput
	/// </summary>
	public class CopTmpQry : CopFrgQry
	{
		public CopTmpQry()
		{
			billType = "034";
			inputTypName = "Renlera.COP.UI.CopTmpInput";
		}
	}
}
