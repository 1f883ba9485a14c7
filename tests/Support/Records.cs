/*
 * Seeds and removes a fixed set of query-test bills and drives the query screen. Seed saves six
 * bills per bill type through the application's Save. It then edits the database to mark one bill
 * returned and to move one approved bill from PRE_ to CUR_ tables. Query sets a status and one
 * condition, then searches and returns only numbers with this process's PREFIX. Open double-clicks
 * the first result.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Renlera.COP;
using Renlera.Common;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	/// <summary>
	/// 查询测试的单据与查询界面的操作。单据按单证类型各存一套：暂存经 Save（申报时连同发送队列行），
	/// 退单与审核通过按海关一方的写法改库；另有一票属于其他单位。预录入号以 PREFIX 开头（每个测试进程各用一个）。
	/// </summary>
	public class Records
	{
		public const string OTHER_UNIT = "1111111111";
		/// <summary>
		/// Drops the leading 99 of BROKER, so 9900001234 gives QRY00001234.
		/// </summary>
		public static readonly string PREFIX = "QRY" + Db.BROKER.Substring(2);
		public static readonly string[] NAMES = new string[] { "测试O'Brien草稿", "测试申报包含企业名称", "测试回执", "测试退单", "测试O'Brien通过", "测试O'Brien他单位" };

		/// <summary>
		/// 第 i 票的预录入号（i 为 NAMES 的下标）
		/// </summary>
		public static string Number(string billType, int i)
		{
			// For example, prefix QRY00001234 with bill type 120 and i = 3 gives QRY000012341203.
			return PREFIX + billType + i;
		}

		/// <summary>
		/// 存一套单据：草稿、已申报、等待回执、驳回、审核通过，及其他单位的草稿
		/// </summary>
		public static void Seed(string billType, string unit)
		{
			// Indexed like NAMES. Bills 1 to 3 get a send-queue row with the listed status, and
			// the others get none.
			string[] mqStats = new string[] { null, "0", "1", "E", null, null };
			for (int i = 0; i < NAMES.Length; i++)
			{
				string number = Number(billType, i);
				CopEntEntity entity = new CopEntEntity();
				// Type 120 fills the declaration table and its column names. Every other type
				// fills the enterprise base table.
				bool decl = billType == "120";
				DataTable table = decl ? entity.copDeclBase : entity.copEntBase;
				DataRow row = table.NewRow();
				row["PRE_SEQ_NO"] = number;
				row["REG_CO_CGAC"] = "312248000" + i;
				row[decl ? "DECL_NAME" : "NAME_SAIC"] = NAMES[i];
				row[decl ? "DECL_ZG_CODE" : "NAME_CGAC"] = "简称" + i;
				row["REG_DATE"] = new DateTime(2024, 5, 6);
				// Index 5 is the bill that belongs to the other unit.
				row["UNIT_CODE"] = i == 5 ? OTHER_UNIT : unit;
				table.Rows.Add(row);
				entity.copMess.Rows.Add(new object[] { number, billType, "00", "Y", "", row["UNIT_CODE"] });
				if (mqStats[i] != null)
					entity.copMqSend.Rows.Add(new object[] { number, billType, "00", mqStats[i], "0", DateTime.Now });
				// Save must report 0 for each bill, or the test fails here.
				Assert.Equal(0, (int)Mapping.DealBiz("Save", entity)[0]);
			}
			string pre = billType == "120" ? "PRE_B_DECL_BASE" : "PRE_B_CUS_BASE";
			// After Save, index 3 is flagged returned and index 4 approved directly in the status
			// table.
			Db.Scalar("update MESS_B_ENT_STAT set DEAL_FLAG = 'T', NOTE = '海关退单' where PRE_SEQ_NO = @0", Number(billType, 3));
			Db.Scalar("update MESS_B_ENT_STAT set DEAL_FLAG = 'Z', NOTE = '审批通过' where PRE_SEQ_NO = @0", Number(billType, 4));
			// Copies bill 4's base row into the matching CUR_ table before deleting the PRE_ row.
			// Deleting first would leave nothing to copy.
			Db.Scalar("insert into " + pre.Replace("PRE_", "CUR_") + " select * from " + pre + " where PRE_SEQ_NO = @0", Number(billType, 4));
			Db.Scalar("delete from " + pre + " where PRE_SEQ_NO = @0", Number(billType, 4));
		}

		public static void Clean()
		{
			foreach (string t in new string[] { "PRE_B_CUS_BASE", "CUR_B_CUS_BASE", "PRE_B_DECL_BASE", "CUR_B_DECL_BASE", "MESS_B_ENT_STAT", "MQ_B_SEND" })
				Db.Scalar("delete from " + t + " where PRE_SEQ_NO like @0", PREFIX + "%");
		}

		/// <summary>
		/// 在查询界面选状态，添加一个条件，开始查找；返回列出的本测试单据（PREFIX 开头）的预录入号
		/// </summary>
		public static ArrayList Query(BaseUserControl screen, string status, string field, string op, string value)
		{
			return Query(screen, status, field, op, value, new ArrayList());
		}

		/// <summary>
		/// 同上；开始查找时弹出的各消息“标题|正文”加入 shown
		/// </summary>
		public static ArrayList Query(BaseUserControl screen, string status, string field, string op, string value, ArrayList shown)
		{
			foreach (Control c in Ui.Find(screen, "groupBox4").Controls)
				((RadioButton)c).Checked = c.Text == status;
			ComboBox fields = (ComboBox)Ui.Find(screen, "comboBox1");
			ComboBox ops = (ComboBox)Ui.Find(screen, "comboBox2");
			// IndexOf gives -1 for text not in the list, which clears the selection.
			fields.SelectedIndex = fields.Items.IndexOf(field);
			ops.SelectedIndex = ops.Items.IndexOf(op);
			Ui.Find(screen, "textBox1").Text = value;
			((Button)Ui.Find(screen, "Btclearcon")).PerformClick();
			((Button)Ui.Find(screen, "Btaddcon")).PerformClick();
			// Dialogs raised by the search are answered OK and appended to shown.
			shown.AddRange(Ui.Answer(delegate { ((Button)Ui.Find(screen, "Btbgnqry")).PerformClick(); }));
			ArrayList numbers = new ArrayList();
			foreach (ListViewItem item in ((ListView)Ui.Find(screen, "listViewTh1")).Items)
				if (item.Text.StartsWith(PREFIX)) numbers.Add(item.Text);
			return numbers;
		}

		/// <summary>
		/// 双击结果列表的第一行，返回主窗口打开的界面
		/// </summary>
		public static BaseUserControl Open(BaseUserControl screen)
		{
			ListView list = (ListView)Ui.Find(screen, "listViewTh1");
			list.Items[0].Selected = true;
			typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
			// Returns the screen in the first panel whose first child is a BaseUserControl, or
			// null.
			foreach (Control panel in Ui.Shell.Controls)
				if (panel.Controls.Count > 0 && panel.Controls[0] is BaseUserControl)
					return (BaseUserControl)panel.Controls[0];
			return null;
		}
	}
}
