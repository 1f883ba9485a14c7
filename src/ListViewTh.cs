using System;

namespace Renlera.COP.UI
{
	/// <summary>
	/// 查询结果列表：以 DataTable 为数据源，同 scListView
	/// </summary>
	public class ListViewTh : Renlera.Common.SmartControl.scListView
	{
		public ListViewTh()
		{
		}
	}
}
