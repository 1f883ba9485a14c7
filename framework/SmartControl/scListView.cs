/*
 * Fills a ListView from a DataTable, one item per row with values from consecutive columns;
 * assigning DataSource refills at once, and the static Fill serves any ListView.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Renlera.Common.SmartControl
{
	/// <summary>
	/// 以 DataTable 为数据源的列表：每行从 BindingStart 列起依次填入各列
	/// </summary>
	public class scListView : ListView
	{
		private DataTable dataSource = null;
		private bool columnSort = false;
		private int bindingStart = 0;

		public scListView()
		{
		}

		public bool ColumnSort
		{
			get { return columnSort; }
			set { columnSort = value; }
		}

		public int BindingStart
		{
			get { return bindingStart; }
			set { bindingStart = value; }
		}

		public DataTable DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				// Reads the current BindingStart, so set that before the data source.
				Fill(this, dataSource, bindingStart);
			}
		}

		/// <summary>
		/// 按表的 DefaultView 重建列表
		/// </summary>
		public static void Fill(ListView list, DataTable table, int start)
		{
			list.BeginUpdate();
			list.Items.Clear();
			if (table != null)
			{
				// At least one column is read, so a list with no columns still shows the first
				// value.
				int count = Math.Max(list.Columns.Count, 1);
				foreach (DataRowView row in table.DefaultView)
				{
					ListViewItem item = null;
					// For start 1 and three list columns, table columns 1 to 3 are read; a
					// three-column table gives only 1 and 2.
					for (int i = start; i < start + count && i < table.Columns.Count; i++)
					{
						string text = row[i] == DBNull.Value ? "" : row[i].ToString();
						if (item == null) item = new ListViewItem(text);
						else item.SubItems.Add(text);
					}
					if (item != null) list.Items.Add(item);
				}
			}
			list.EndUpdate();
		}
	}
}
