namespace Renlera.COP.UI
{
	/// <summary>
	/// 与 CopRepInfo 同样的五节报表，取自 CopManagerInfo.rpt
	/// </summary>
	public class CopManagerInfo : CopRepInfo
	{
		public CopManagerInfo()
		{}

		public override string ResourceName 
		{
			get { return "CopManagerInfo.rpt"; }
			set
			{}
		}
	}
}
