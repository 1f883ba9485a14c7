namespace Renlera.COP.UI
{
	/// <summary>
	/// 与 CopRepInfo 同样的五节报表，取自 CopEntMes.rpt
	/// </summary>
	public class CopEntMes : CopRepInfo
	{
		public CopEntMes()
		{}

		public override string ResourceName 
		{
			get { return "CopEntMes.rpt"; }
			set
			{}
		}
	}
}
