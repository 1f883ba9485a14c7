namespace Renlera.COP.UI
{
	/// <summary>
	/// 与 CopRepInfo 同样的五节报表，取自 CopManMes.rpt
	/// </summary>
	public class CopManMes : CopRepInfo
	{
		public CopManMes()
		{}

		public override string ResourceName 
		{
			get { return "CopManMes.rpt"; }
			set
			{}
		}
	}
}
