/*
 * Moves values between a DataTable's current row and the text boxes of a form. BuildList maps
 * column names to boxes, and Entity2View and View2Entity then copy values in either direction.
 * Both rely on CurrentRow, which takes the position from CommBindingContext or uses row 0 when it
 * is null.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Renlera.Common.SmartControl;

namespace Renlera.Common
{
	/// <summary>
	/// 界面与实体之间的公用转换函数
	/// </summary>
	public class CommFunc
	{
		/// <summary>
		/// 当前界面的绑定上下文，实体与界面转换时用它取当前行
		/// </summary>
		public static BindingContext CommBindingContext = null;

		private CommFunc()
		{
		}

		/// <summary>
		/// 收集容器中名称以 textBox 开头（不分大小写）的控件，键为其余部分即列名，查找不分大小写；
		/// 设计时即禁用的框（只显示操作类型）不收，ClearList 不清它
		/// </summary>
		public static Hashtable BuildList(Control container)
		{
			Hashtable list = new Hashtable(StringComparer.OrdinalIgnoreCase);
			// Only direct children of the container are scanned, not controls nested inside
			// panels.
			foreach (Control ctrl in container.Controls)
			{
				string name = ctrl.Name;
				// Example: "textBoxNAME_SAIC" gives the key "NAME_SAIC". A control named just
				// "textBox" fails the length test and is skipped.
				if (name != null && name.Length > 7 && name.Substring(0, 7).ToLower() == "textbox" && ctrl is TextBox && ctrl.Enabled)
					list[name.Substring(7)] = ctrl;
			}
			return list;
		}

		/// <summary>
		/// 清空控件内容
		/// </summary>
		public static void ClearList(Hashtable controlList)
		{
			foreach (DictionaryEntry de in controlList)
			{
				// The code and date boxes are cleared through their own properties rather than
				// through Text.
				if (de.Value is scCodeTextBox)
					((scCodeTextBox)de.Value).Code = "";
				else if (de.Value is scDateTextBox)
					((scDateTextBox)de.Value).Value = "";
				else
					((Control)de.Value).Text = "";
			}
		}

		/// <summary>
		/// 绑定上下文当前位置的行（未设上下文时为第一行）；没有时为 null
		/// </summary>
		private static DataRow CurrentRow(DataTable table)
		{
			// The position indexes the DefaultView, so sorting or filtering changes which
			// underlying row is returned.
			int pos = CommBindingContext == null ? 0 : CommBindingContext[table].Position;
			if (pos < 0 || pos >= table.DefaultView.Count) return null;
			return table.DefaultView[pos].Row;
		}

		/// <summary>
		/// 实体→界面：把当前行的各列显示到对应控件；数值不带多余的小数零
		/// </summary>
		public static void Entity2View(Hashtable controlList, DataTable table)
		{
			DataRow row = CurrentRow(table);
			if (row == null) return;
			foreach (DictionaryEntry de in controlList)
			{
				string column = de.Key.ToString();
				if (!table.Columns.Contains(column)) continue;
				object v = row[column];
				if (de.Value is scCodeTextBox)
					((scCodeTextBox)de.Value).Code = v == DBNull.Value ? "" : v.ToString();
				else if (de.Value is scDateTextBox)
					((scDateTextBox)de.Value).Value = v == DBNull.Value ? "" : (v is DateTime ? ((DateTime)v).ToString("yyyyMMdd") : v.ToString());
				else if (v is decimal)
					((Control)de.Value).Text = ((decimal)v).ToString("0.##");
				else
					((Control)de.Value).Text = v == DBNull.Value ? "" : v.ToString();
			}
		}

		/// <summary>
		/// 界面→实体：把控件内容写入绑定上下文当前位置的行
		/// </summary>
		public static void View2Entity(Hashtable controlList, DataTable table)
		{
			DataRow row = CurrentRow(table);
			if (row == null) return;
			foreach (DictionaryEntry de in controlList)
			{
				string column = de.Key.ToString();
				if (!table.Columns.Contains(column)) continue;
				object obj = de.Value;
				string text;
				if (obj is scCodeTextBox)
					text = ((scCodeTextBox)obj).Code;
				else if (obj is scScaleTextBox)
					text = ((scScaleTextBox)obj).Value;
				else if (obj is scDateTextBox)
					text = ((scDateTextBox)obj).Value;
				else
					text = ((Control)obj).Text;

				// The conversion depends on the column type. Any parse failure, including empty
				// text for a number or date, stores DBNull.
				Type type = table.Columns[column].DataType;
				try
				{
					if (type == typeof(decimal))
						row[column] = decimal.Parse(text);
					else if (type == typeof(DateTime))
						row[column] = DateTime.Parse(text);
					else if (obj is scDateTextBox)
						row[column] = DateTime.Parse(text).ToString("yyyyMMddHHmmss000");
					else
						row[column] = text;
				}
				catch
				{
					row[column] = DBNull.Value;
				}
			}
		}

		/// <summary>
		/// 按列名取控件
		/// </summary>
		public static Control FindControl(Hashtable controlList, string fieldName)
		{
			return (Control)controlList[fieldName];
		}

		/// <summary>
		/// 切换控件的可编辑状态
		/// </summary>
		public static void SwitchControl(scTextBox ctrl, bool flag)
		{
			ctrl.ReadOnly = !flag;
			ctrl.TabStop = flag;
			ctrl.BackColor = flag ? System.Drawing.SystemColors.Window : System.Drawing.Color.FromArgb(225, 225, 225);
		}
	}
}
