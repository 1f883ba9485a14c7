/*
 * Drives the Ent, Decl, Frg, Emb and Tmp entry screens through the shell as a user would: fill
 * boxes, add grid rows, save, read back the 18-character number, reopen by that number, check the
 * values, then delete. Helpers find controls by name through Ui, and they call grid methods and
 * the protected OnEnter by reflection. Biz makes one named business call fail for the length of a
 * using block. This lets the same flows check how save and reopen react when that call is refused.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	public class EditorTests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test runs under its own Broker, and
		/// Dispose tears it down after that test.
		/// </summary>
		private Broker broker = new Broker(Db.BROKER);

		public void Dispose()
		{
			broker.Dispose();
			Db.Clean();
		}

		/// <summary>
		/// 经主窗口打开界面，其间的消息框都以确定关闭
		/// </summary>
		private static BaseUserControl Open(string typName, object[] parameter)
		{
			BaseUserControl screen = null;
			Ui.Answer(delegate { screen = Ui.Open(typName, parameter); });
			return screen;
		}

		private static void Set(Control screen, string name, string text)
		{
			Ui.Find(screen, name).Text = text;
		}

		private static string Get(Control screen, string name)
		{
			return Ui.Find(screen, name).Text;
		}

		/// <summary>
		/// 光标进入字段（引发其 Enter 事件）
		/// </summary>
		private static void Enter(Control screen, string name)
		{
			// OnEnter is protected on Control, so it is found by reflection and invoked to raise
			// Enter without moving focus. The tests raise it on a box before reading that box back
			// after a reopen.
			typeof(Control).GetMethod("OnEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ui.Find(screen, name), new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// 暂存，返回弹出的消息
		/// </summary>
		private static string Save(BaseUserControl screen)
		{
			// Ui.Answer returns the messages raised while the button is pressed, and they are
			// joined with ';'. A single message comes back unchanged, so the exact-match asserts
			// below only pass when just one message appears.
			return string.Join(";", (string[])Ui.Answer(delegate { Ui.Press(screen, "暂存"); }).ToArray(typeof(string)));
		}

		private static void AddRow(Control panel, string method, string[] fields)
		{
			// fields holds name/value pairs; an odd length throws IndexOutOfRangeException when it
			// reads the value after the last name.
			for (int i = 0; i < fields.Length; i += 2)
				Set(panel, fields[i], fields[i + 1]);
			// GetMethod by name finds only a public method, and Invoke passes no arguments, so the
			// grid action must be public and parameterless. A name that is not found gives null,
			// and the call then throws NullReferenceException.
			panel.GetType().GetMethod(method).Invoke(panel, null);
		}

		[Fact]
		public void EntSavesReopensChangesAndDeletes()
		{
			BaseUserControl screen = Open("Renlera.COP.UI.CopEntInput", null);
			Set(screen, "textBoxNAME_SAIC", "上海测试有限公司");
			Set(screen, "textBoxNAME_CGAC", "上海测试");
			Set(screen, "textBoxREG_DATE", "20200102");
			Set(screen, "textBoxRG_FUND", "500");
			Set(screen, "textBoxIN_RATIO", "30");
			// The investor and manager grids are child controls, so their boxes and lists are
			// looked up inside them rather than on the screen.
			Control inv = Ui.Find(screen, "copEntInv");
			Control man = Ui.Find(screen, "copEntMan");
			AddRow(inv, "lvUpdate", new string[] { "textBoxINV_CO", "甲公司", "textBoxINV_FUND", "100", "textBoxACT_FUND", "80" });
			AddRow(inv, "lvUpdate", new string[] { "textBoxINV_CO", "乙公司", "textBoxINV_FUND", "200", "textBoxACT_FUND", "150" });
			AddRow(man, "lvUpdate", new string[] { "textBoxMANAG_NAME", "张三" });
			AddRow(man, "lvUpdate", new string[] { "textBoxMANAG_NAME", "李四" });
			Assert.Contains("暂存成功", Save(screen));
			string no = Get(screen, "textBoxPRE_SEQ_NO");
			Assert.Equal(18, no.Length);
			Assert.Equal("[预录入表] 已暂存", screen.Title);

			// The returned control is dropped and the asserts keep using screen. This works
			// because the shell hands back the already open instance for a type, as ShellTests
			// checks.
			Open("Renlera.COP.UI.CopEntInput", new object[] { no, null });
			Assert.Equal("[预录入表] 已暂存", screen.Title);
			Assert.Equal("上海测试有限公司", Get(screen, "textBoxNAME_SAIC"));
			foreach (string box in new string[] { "textBoxNAME_CGAC", "textBoxREG_DATE" })
				Enter(screen, box);
			Assert.Equal("上海测试/20200102", Get(screen, "textBoxNAME_CGAC") + "/" + Get(screen, "textBoxREG_DATE"));
			Assert.Equal("500", Get(screen, "textBoxRG_FUND"));
			Assert.Equal(2, ((ListView)Ui.Find(inv, "lvInvList")).Items.Count);
			Assert.Equal(2, ((ListView)Ui.Find(man, "lvManList")).Items.Count);

			Set(screen, "textBoxNAME_SAIC", "上海测试二有限公司");
			((ListView)Ui.Find(inv, "lvInvList")).Items[1].Selected = true;
			AddRow(inv, "lvUpdate", new string[] { "textBoxINV_FUND", "300" });
			((ListView)Ui.Find(inv, "lvInvList")).Items[0].Selected = true;
			inv.GetType().GetMethod("lvDelete").Invoke(inv, null);
			Assert.Contains("暂存成功", Save(screen));
			Open("Renlera.COP.UI.CopEntInput", new object[] { no, null });
			Assert.Equal("上海测试二有限公司", Get(screen, "textBoxNAME_SAIC"));
			Assert.Equal("乙公司", Db.Scalar("select group_concat(INV_CO) from PRE_B_CUS_INV where PRE_SEQ_NO = @0", no));
			// The base totals follow the one remaining row: investment 300 after the edit, actual
			// 150 unchanged, both stored with two decimals.
			Assert.Equal("300.00/150.00", Db.Scalar("select concat(INV_TOLTAL, '/', ACT_FUND) from PRE_B_CUS_BASE where PRE_SEQ_NO = @0", no));
			// While qryByPreSeqNo is refused, opening by number must fall back to a blank new
			// record.
			using (new Biz("qryByPreSeqNo"))
				Open("Renlera.COP.UI.CopEntInput", new object[] { no, null });
			Assert.Equal("[预录入表] 新记录", screen.Title);
			Assert.Equal("", Get(screen, "textBoxNAME_SAIC"));
			// The record is reopened normally so that it is on screen again before it is deleted.
			Open("Renlera.COP.UI.CopEntInput", new object[] { no, null });

			// The delete confirmation is answered Yes and the message after it OK; after that, no
			// rows for the number may remain.
			Ui.Answer(delegate { Ui.Press(screen, "删除"); }, DialogResult.Yes, DialogResult.OK);
			Assert.Equal(0, Db.Count(no));
		}

		/// <summary>
		/// 十个以上的投资方与管理人员：列表按录入顺序排列，选中序号 10 显示的是第十条
		/// </summary>
		[Fact]
		public void EntListsTenInvestorsAndManagersInEntryOrder()
		{
			BaseUserControl screen = Open("Renlera.COP.UI.CopEntInput", null);
			Control inv = Ui.Find(screen, "copEntInv");
			Control man = Ui.Find(screen, "copEntMan");
			// Ten rows go into each grid so that the sequence numbers reach two digits.
			for (int i = 1; i <= 10; i++)
			{
				AddRow(inv, "lvUpdate", new string[] { "textBoxINV_CO", "公司" + i, "textBoxINV_FUND", "1", "textBoxACT_FUND", "1" });
				AddRow(man, "lvUpdate", new string[] { "textBoxMANAG_NAME", "人" + i });
			}
			// Each array names the grid panel, its list, the edit box that shows the selected row,
			// and the value the tenth row must put in that box.
			foreach (string[] list in new string[][] { new string[] { "copEntInv", "lvInvList", "textBoxINV_CO", "公司10" }, new string[] { "copEntMan", "lvManList", "textBoxMANAG_NAME", "人10" } })
			{
				Control panel = Ui.Find(screen, list[0]);
				foreach (ListViewItem item in ((ListView)Ui.Find(panel, list[1])).Items)
					item.Selected = item.Text == "10";
				Assert.Equal(list[3], Get(panel, list[2]));
			}
		}

		/// <summary>
		/// 新增、填必填项、暂存，按号码经主窗口重新打开，显示所存的值；再删除
		/// </summary>
		private static void SaveAndReopen(string typName, string numberBox, string[] fields)
		{
			BaseUserControl screen = Open(typName, null);
			for (int i = 0; i < fields.Length; i += 2)
				Set(screen, fields[i], fields[i + 1]);
			Assert.Contains("暂存成功", Save(screen));
			Assert.Equal("[预录入表] 已暂存", screen.Title);
			string no = Get(screen, numberBox);
			Assert.Equal(18, no.Length);
			// A blank record is opened first so that the values checked below must come from the
			// reopen by number, not from what was still on the screen.
			Open(typName, null);
			Open(typName, new object[] { no, null });
			Assert.Equal("[预录入表] 已暂存", screen.Title);
			Assert.Equal(no, Get(screen, numberBox));
			for (int i = 0; i < fields.Length; i += 2)
			{
				// Enter is raised on each box before it is read, as in the enterprise test.
				Enter(screen, fields[i]);
				Assert.Equal(fields[i + 1], Get(screen, fields[i]));
			}
			Ui.Answer(delegate { Ui.Press(screen, "删除"); }, DialogResult.Yes, DialogResult.OK);
			Assert.Equal(0, Db.Count(no));
		}

		/// <summary>
		/// 取号失败时暂存提示错误、不存单据；failing 所列的查询（状态、单据）失败时按号码打开的是空白新记录
		/// </summary>
		private static void FailedCalls(string typName, string numberBox, string nameBox, params string[] failing)
		{
			BaseUserControl screen = Open(typName, null);
			// Appending the broker code makes the name unique to this run, so the count below sees
			// only rows that this save could have written.
			string name = "取号失败" + Db.BROKER;
			Set(screen, nameBox, name);
			using (new Biz("getCopSeqNo"))
				Assert.Equal("|产生预录入号错误！", Save(screen));
			Assert.Equal("", Get(screen, numberBox));
			// Depending on the screen, the name goes into NAME_SAIC or DECL_NAME, so both base
			// tables are counted. The sum comes back as a long, hence 0L.
			Assert.Equal(0L, Db.Scalar("select (select count(*) from PRE_B_CUS_BASE where NAME_SAIC = @0) + (select count(*) from PRE_B_DECL_BASE where DECL_NAME = @0)", name));
			// Once the number call is restored, the same screen saves. That gives a number to
			// reopen while each listed query fails.
			Assert.Contains("暂存成功", Save(screen));
			string no = Get(screen, numberBox);
			foreach (string biz in failing)
			{
				using (new Biz(biz))
					Open(typName, new object[] { no, null });
				Assert.Equal("[预录入表] 新记录", screen.Title);
				Assert.Equal("", Get(screen, nameBox));
			}
		}

		[Fact]
		public void DeclSavesAndReopens()
		{
			// The Decl screen is also expected to open blank when qryDecl fails; the other screens
			// are checked only with QryStat failing.
			FailedCalls("Renlera.COP.UI.CopDeclInput", "textBoxPRE_SEQ_NO", "textBoxDECL_NAME", "QryStat", "qryDecl");
			SaveAndReopen("Renlera.COP.UI.CopDeclInput", "textBoxPRE_SEQ_NO", new string[] { "textBoxDECL_NAME", "王五", "textBoxTEL_CODE", "021-12345678", "textBoxREG_DATE", "20200102" });
		}

		[Fact]
		public void FrgSavesAndReopens()
		{
			FailedCalls("Renlera.COP.UI.CopFrgInput", "textBoxPRE_SEQ_NO", "textBoxNAME_SAIC", "QryStat");
			SaveAndReopen("Renlera.COP.UI.CopFrgInput", "textBoxPRE_SEQ_NO", new string[] { "textBoxNAME_SAIC", "外商测试公司", "textBoxNAME_CGAC", "外商简称", "textBoxREG_DATE", "20200102", "textBoxADDRESS_SAIC", "上海市浦东新区" });
		}

		[Fact]
		public void EmbSavesAndReopens()
		{
			FailedCalls("Renlera.COP.UI.CopEmbInput", "textBoxPre_Seq_No", "textBoxName_Saic", "QryStat");
			SaveAndReopen("Renlera.COP.UI.CopEmbInput", "textBoxPre_Seq_No", new string[] { "textBoxName_Saic", "外高桥测试公司", "textBoxReg_Date", "20200102", "textBoxContact_Tel", "021-87654321" });
		}

		[Fact]
		public void TmpSavesAndReopens()
		{
			FailedCalls("Renlera.COP.UI.CopTmpInput", "textBoxPre_Seq_No", "textBoxName_Saic", "QryStat");
			SaveAndReopen("Renlera.COP.UI.CopTmpInput", "textBoxPre_Seq_No", new string[] { "textBoxName_Saic", "临时测试公司", "textBoxName_Cgac", "临时简称", "textBoxReg_Date", "20200102", "textBoxNote", "备注" });
		}
	}
}
