/*
 * Tests the change screens, whose type names end in Bg, and the declarant download screen.
 * Down.Lookup chooses a search option and key on a screen; the record is then opened in an input
 * screen or, when several match, listed. Down.Current gives the screen shown afterwards, and
 * lookups return an empty string on success or the shown messages otherwise. The last test calls
 * DealDownData directly with a reply from RefClient.DealServlet. Each test owns a Broker and
 * cleans the database on Dispose.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Renlera.COP;
using Renlera.Common;
using Renlera.Framework;
using Renlera.REF;
using Xunit;

namespace Renlera.Tests
{
	public class DownloadTests : IDisposable
	{
		private Broker broker = new Broker(Db.BROKER);

		public DownloadTests()
		{
			// The seven numbers passed to Down.Forget are the ENT_SEQ_NO and OP_SEQ_NO values that
			// these tests download.
			Down.Forget("000000000000100001,000000000000100003,000000000000200003,000000000000300003,000000000000200004,000000000000500001,000000000000500002");
		}

		public void Dispose()
		{
			broker.Dispose();
			Db.Clean();
		}

		private static string Save(BaseUserControl screen)
		{
			// Presses 暂存 and returns the messages shown, gathered by Down.Messages.
			return Down.Messages(delegate { Ui.Press(screen, "暂存"); });
		}

		private static string Box(Control screen, string name)
		{
			return Ui.Find(screen, name).Text;
		}

		/// <summary>
		/// While a Biz for a call name is alive in a using block, lookups that reach that call
		/// return this string: one untitled message holding Biz.MESSAGE.
		/// </summary>
		private const string FAILED = "|" + Biz.MESSAGE;

		[Fact]
		public void EntChangeDownloadsSavesAsChangeAndReopensTheDraft()
		{
			BaseUserControl bg = Ui.Open("Renlera.COP.UI.CopEntInputBg", null);
			// The first lookup of this code opens a new CopEntInput titled as an unsaved change.
			// Saving it stores OPER_TYPE 20 together with the downloaded ENT_SEQ_NO.
			Assert.Equal("", Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122240011"));
			BaseUserControl editor = Down.Current();
			Assert.Equal("Renlera.COP.UI.CopEntInput", editor.GetType().FullName);
			Assert.Equal("[变更] 未暂存", editor.Title);
			Assert.Contains("暂存成功", Save(editor));
			string no = Box(editor, "textBoxPRE_SEQ_NO");
			Assert.Equal("20/000000000000100001", Db.Scalar("select concat(E.OPER_TYPE, '/', A.ENT_SEQ_NO) from PRE_B_CUS_BASE A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and A.PRE_SEQ_NO = @0", no));

			// Opening the same type again returns the same screen instance. A second lookup of the
			// code now opens the saved draft under the same number, titled as the stored pre-entry
			// with type 变更.
			Assert.Same(bg, Ui.Open("Renlera.COP.UI.CopEntInputBg", null));
			Assert.Equal("", Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122240011"));
			editor = Down.Current();
			Assert.Equal(no, Box(editor, "textBoxPRE_SEQ_NO"));
			Assert.Equal("[预录入表] 已暂存/变更", editor.Title + "/" + Box(editor, "textBoxOPER_TYPE"));

			// 本地查找失败：报错，不打开上次查到的一票
			Assert.Same(bg, Ui.Open("Renlera.COP.UI.CopEntInputBg", null));
			using (new Biz("ModQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122240011"));
			Assert.Same(bg, Down.Current());
		}

		[Fact]
		public void FrgChangeByUnifiedNumberDownloadsAgainWhileUnsaved()
		{
			BaseUserControl bg = Ui.Open("Renlera.COP.UI.CopFrgInputBg", null);
			using (new Biz("ModQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbEntSeqNo", "tEntSeqNo", "200004"));
			Assert.Equal("", Down.Lookup(bg, "rbEntSeqNo", "tEntSeqNo", "200004"));
			// The six-digit key 200004 is padded on the left with twelve zeros to the 18-digit
			// 000000000000200004, which is written back into the box.
			Assert.Equal("000000000000200004", Box(bg, "tEntSeqNo"));
			Assert.Equal("[变更] 未暂存", Down.Current().Title);
			// While the change is unsaved, looking the same number up again opens a fresh unsaved
			// CopFrgInput rather than a draft.
			Assert.Equal("", Down.Lookup(bg, "rbEntSeqNo", "tEntSeqNo", "200004"));
			Assert.Equal("Renlera.COP.UI.CopFrgInput", Down.Current().GetType().FullName);
			Assert.Equal("[变更] 未暂存", Down.Current().Title);
			using (new Biz("ModQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbEntSeqNo", "tEntSeqNo", "200004"));
		}

		[Fact]
		public void EmbChangeListsSeveralAndShowsServiceMessage()
		{
			BaseUserControl bg = Ui.Open("Renlera.COP.UI.CopEmbInputBg", null);
			using (new Biz("ModQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122260033"));
			// An unknown code returns the service's message. A code matching several records fills
			// scListView1 with three rows instead of opening a screen.
			Assert.Contains("备案数据中没有该企业！", Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122269999"));
			Assert.Equal("", Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122260033"));
			Assert.Equal(3, ((ListView)Ui.Find(bg, "scListView1")).Items.Count);
			string no = (string)Db.Scalar("select PRE_SEQ_NO from CUR_B_CUS_BASE where ENT_SEQ_NO = '000000000000300003'");
			// Down.Open chooses a listed record by PRE_SEQ_NO. An empty number is refused with a
			// message, while the number of the 300003 record opens it as an unsaved change in
			// CopEmbInput.
			Assert.Contains("没有该类型企业的数据！", Down.Open(bg, ""));
			Assert.Equal("", Down.Open(bg, no));
			Assert.Equal("Renlera.COP.UI.CopEmbInput", Down.Current().GetType().FullName);
			Assert.Equal("[变更] 未暂存", Down.Current().Title);
			using (new Biz("ModQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbRegCoCgac", "tRegCoCgac", "3122260033"));
			// A failed lookup also empties the list.
			Assert.Equal(0, ((ListView)Ui.Find(bg, "scListView1")).Items.Count);
		}

		[Fact]
		public void DeclChangeByDeclarantCardSavedThenDownloadedAgainIsRefused()
		{
			BaseUserControl bg = Ui.Open("Renlera.COP.UI.CopDeclInputBg", null);
			using (new Biz("ModDeclQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbDeclCo", "tDeclCo", "31220001"));
			Assert.Equal("", Down.Lookup(bg, "rbDeclCo", "tDeclCo", "31220001"));
			BaseUserControl editor = Down.Current();
			Assert.Equal("Renlera.COP.UI.CopDeclInput", editor.GetType().FullName);
			Assert.Equal("[变更] 未暂存", editor.Title);
			Assert.Equal("000000000000500001", Box(editor, "textBoxOP_SEQ_NO"));
			Assert.Equal("王芳", Box(editor, "textBoxDECL_NAME"));
			Assert.Contains("暂存成功", Save(editor));
			using (new Biz("ModDeclQryItm"))
				Assert.Equal(FAILED, Down.Lookup(bg, "rbDeclCo", "tDeclCo", "31220001"));

			// The declarant download screen opens the already saved card as another unsaved
			// change, but saving that copy is refused because the record is already being changed.
			BaseUserControl screen = Ui.Open("Renlera.COP.UI.CopQPDclDown", null);
			Assert.Equal("", Down.Lookup(screen, "rbDeclCo", "tDeclCo", "31220001"));
			Assert.Equal("[变更] 未暂存", Down.Current().Title);
			Assert.Contains("此票数据正在变更，你无法变更！", Save(Down.Current()));
		}

		[Fact]
		public void DeclarantDownloadSignsWithTheKeyAndOpensChange()
		{
			BaseUserControl screen = Ui.Open("Renlera.COP.UI.CopQPDclDown", null);
			// A lookup by DeclZgCo on the declarant download screen opens a change in
			// CopDeclInput.
			Assert.Equal("", Down.Lookup(screen, "rbDeclZgCo", "tDeclZgCo", "100001"));
			Assert.Equal("Renlera.COP.UI.CopDeclInput", Down.Current().GetType().FullName);
			Assert.Equal("[变更] 未暂存", Down.Current().Title);

			// Without the key the lookup reports the missing IKEY, and nothing is stored in
			// CUR_B_DECL_BASE for that declarant.
			Declaring.WithoutKey(delegate
			{
				screen = Ui.Open("Renlera.COP.UI.CopQPDclDown", null);
				Assert.Contains("未插IKEY", Down.Lookup(screen, "rbDeclCo", "tDeclCo", "31220002"));
			});
			Assert.Null(Db.Scalar("select PRE_SEQ_NO from CUR_B_DECL_BASE where OP_SEQ_NO = '000000000000500002'"));
		}

		/// <summary>
		/// 本单位与另一单位都在变更同一备案：列出两票，双击另一单位的一票不打开
		/// </summary>
		[Theory]
		[InlineData("Renlera.COP.UI.CopEntInputBg", "030", "rbRegCoCgac", "tRegCoCgac", "3122990077")]
		[InlineData("Renlera.COP.UI.CopFrgInputBg", "031", "rbRegCoCgac", "tRegCoCgac", "3122990077")]
		[InlineData("Renlera.COP.UI.CopEmbInputBg", "032", "rbRegCoCgac", "tRegCoCgac", "3122990077")]
		[InlineData("Renlera.COP.UI.CopDeclInputBg", "120", "rbDeclCo", "tDeclCo", "31229977")]
		public void ListedChangeOfAnotherUnitIsNotOpened(string typName, string billType, string radio, string box, string key)
		{
			// For both the screen's own unit and OTHER_UNIT, a pending change (operType 20) for
			// the same key is saved. Its PRE_SEQ_NO is the unit's first three characters plus the
			// broker code, the value later given to Down.Open for the other unit. Declarant
			// records go in copDeclBase under DECL_CARD, the rest in copEntBase under REG_CO_CGAC.
			BaseUserControl bg = Ui.Open(typName, null);
			foreach (string unit in new string[] { bg.Cop_Code, Records.OTHER_UNIT })
			{
				CopEntEntity change = new CopEntEntity();
				DataTable table = billType == "120" ? change.copDeclBase : change.copEntBase;
				DataRow row = table.NewRow();
				row["PRE_SEQ_NO"] = unit.Substring(0, 3) + Db.BROKER;
				row[billType == "120" ? "DECL_CARD" : "REG_CO_CGAC"] = key;
				row["UNIT_CODE"] = unit;
				table.Rows.Add(row);
				change.copMess.Rows.Add(new object[] { row["PRE_SEQ_NO"], billType, "20", "Y", "", unit });
				Assert.Equal(0, (int)Mapping.DealBiz("Save", change)[0]);
			}
			// The lookup lists both changes instead of opening one. Opening the other unit's
			// change is refused, and the change screen stays current.
			Assert.Equal("", Down.Lookup(bg, radio, box, key));
			Assert.Equal(2, ((ListView)Ui.Find(bg, "scListView1")).Items.Count);
			Assert.Equal("|此票数据正在变更！", Down.Open(bg, Records.OTHER_UNIT.Substring(0, 3) + Db.BROKER));
			Assert.Same(bg, Down.Current());
		}

		/// <summary>
		/// 下载服务对企业查询的应答
		/// </summary>
		private static string Reply(string cgac)
		{
			// The query asks for one CGAC code; the token passed by reference starts empty and is
			// not read afterwards.
			string token = "";
			return RefClient.DealServlet("Cop", "Cop_CGAC_DownData", "OPER_TYPE=E&OPER_INFO=3122480001||0001&SAIC_NO=&CGAC_CO=" + cgac + "&SEQ_NO=", ref token);
		}

		[Fact]
		public void DealDownDataStoresOneRecordRefreshesItAndFlagsSeveral()
		{
			// With "0" and a code that has one record, one row comes back: column 0 is pre_seq_no
			// and flag is "1". The record, its investors and managers, and a status row with bill
			// type 030 and DEAL_FLAG Z are stored under that number.
			DataTable dt = (DataTable)Mapping.DealBiz("DealDownData", Reply("3122240011"), "0", Db.BROKER)[1];
			Assert.Equal(1, dt.Rows.Count);
			Assert.Equal("pre_seq_no", dt.Columns[0].ColumnName);
			Assert.Equal("1", dt.Rows[0]["flag"]);
			string no = (string)dt.Rows[0]["pre_seq_no"];
			Assert.Equal("3122480001/000000000000100001/132200119", dt.Rows[0]["UNIT_CODE"] + "/" + dt.Rows[0]["ENT_SEQ_NO"] + "/" + dt.Rows[0]["SAIC_SYS_NO"]);
			Assert.Equal("2005-03-15/500.00/0", Db.Scalar("select concat(REG_DATE, '/', RG_FUND, '/', CURE_ENT_FLAG) from CUR_B_CUS_BASE where PRE_SEQ_NO = @0", no));
			Assert.Equal("东方资本（香港）有限公司/刘洋", Db.Scalar("select concat(I.INV_CO, '/', M.MANAG_NAME) from CUR_B_CUS_INV I, CUR_B_CUS_MAN M where I.PRE_SEQ_NO = @0 and M.PRE_SEQ_NO = @0 and I.ORDER_NO = 2 and M.ORDER_NO = 2", no));
			Assert.Equal("030/Z/3122480001", Db.Scalar("select concat(BILL_TYPE, '/', DEAL_FLAG, '/', UNIT_CODE) from MESS_B_ENT_STAT where PRE_SEQ_NO = @0", no));

			// Downloading the same reply again reuses the number and refreshes the record: still
			// one base row, two investor rows and two manager rows.
			dt = (DataTable)Mapping.DealBiz("DealDownData", Reply("3122240011"), "0", Db.BROKER)[1];
			Assert.Equal("1/" + no, dt.Rows[0]["flag"] + "/" + dt.Rows[0]["pre_seq_no"]);
			Assert.Equal("1/2/2", Db.Scalar("select concat((select count(*) from CUR_B_CUS_BASE where ENT_SEQ_NO = '000000000000100001'), '/', (select count(*) from CUR_B_CUS_INV where PRE_SEQ_NO = @0), '/', (select count(*) from CUR_B_CUS_MAN where PRE_SEQ_NO = @0))", no));

			// With "2" and a code matching three records, three rows come back with flag as the
			// fifth column: the middle record is flagged 1 and the other two 9.
			dt = (DataTable)Mapping.DealBiz("DealDownData", Reply("3122260033"), "2", Db.BROKER)[1];
			Assert.Equal(4, dt.Columns.IndexOf("flag"));
			Assert.Equal("000000000000100003/9 000000000000200003/1 000000000000300003/9",
				dt.Rows[0]["ENT_SEQ_NO"] + "/" + dt.Rows[0]["flag"] + " " + dt.Rows[1]["ENT_SEQ_NO"] + "/" + dt.Rows[1]["flag"] + " " + dt.Rows[2]["ENT_SEQ_NO"] + "/" + dt.Rows[2]["flag"]);
		}
	}
}
