namespace Renlera.COP.UI
{
	/// <summary>
	/// 与 CopRepInfo 同样的五节报表，取自 CopDeclInfo.rpt
	/// </summary>
	public class CopDeclInfo : CopRepInfo
	{
		public CopDeclInfo()
		{}

		public override string ResourceName 
		{
			get { return "CopDeclInfo.rpt"; }
			set
			{}
		}
	}
}
