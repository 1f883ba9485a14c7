/*
 * Runs whole declarations through the input screens. Each test opens a screen by type name, fills
 * text boxes by name, presses buttons and checks the messages shown. It then checks the stored
 * signature and the declared state through Signed and Declaring. Dialog answers are handed over
 * with each press, and each test instance owns a Broker that Dispose releases before Db.Clean.
 */
using System;
using System.Windows.Forms;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	public class DeclareTests : IDisposable
	{
		private Broker broker = new Broker(Db.BROKER);

		public void Dispose()
		{
			broker.Dispose();
			Db.Clean();
		}

		/// <summary>
		/// Answers a declaration's dialogs in order: Yes to the confirmation, keyAnswer to the key
		/// retry prompt, OK to the last message. The result joins every shown message as
		/// title|text, separated by ";". In the no-key case that gives three messages, the last
		/// with an empty title.
		/// </summary>
		private static string Declare(BaseUserControl screen, DialogResult keyAnswer)
		{
			return Declaring.Press(screen, "申报", DialogResult.Yes, keyAnswer, DialogResult.OK);
		}

		[Fact]
		public void EntDeclaresWithManager()
		{
			string typName = "Renlera.COP.UI.CopEntInput";
			// Null arguments open the screen empty; new object[] { no, null } loads the record
			// with that number.
			BaseUserControl screen = Ui.Open(typName, null);
			// Fill takes alternating box names and values.
			Declaring.Fill(Ui.Find(screen, "copEntBase"), new string[] { "textBoxREG_DATE", "20200102", "textBoxDEP_CODE_CHG", "2200", "textBoxNAME_SAIC", "上海测试有限公司",
				"textBoxNAME_CGAC", "上海测试", "textBoxADDRESS_SAIC", "上海市黄浦区", "textBoxPOSTCODE", "200001", "textBoxEN_FULL_CO", "SHANGHAI TEST CO",
				"textBoxEN_ADDR_CO", "HUANGPU SHANGHAI", "textBoxRG_FUND", "500", "textBoxCURR_CODE", "142", "textBoxAPPR_DEP", "3", "textBoxAPPR_ID", "沪商001",
				"textBoxCO_TYPE", "6", "textBoxACCO_BANKNM", "工商银行", "textBoxACCO_NO", "1001", "textBoxLAW_MAN", "赵六", "textBoxID_NUMBER", "310101199001011234",
				"textBoxLAW_MAN_TEL", "021-11112222", "textBoxCONTAC_NAME", "钱七", "textBoxCONTACT_TEL", "021-33334444", "textBoxBROKER_TYPE", "3",
				"textBoxTAXY_RG_NO", "310101000000001", "textBoxLICENSE_ID", "3101010000001", "textBoxSAIC_SYS_NO", "123456788", "textBoxSAIC_AVAIL_DATE", "20300101",
				"textBoxDEAL_SCOPE_1", "进出口贸易", "textBoxMAIN_PRO", "服装" });
			Control inv = Ui.Find(screen, "copEntInv");
			Declaring.Fill(inv, new string[] { "textBoxINV_CO", "甲公司", "textBoxINV_FUND", "100", "textBoxACT_FUND", "80" });
			inv.GetType().GetMethod("lvUpdate").Invoke(inv, null);
			Assert.Contains("暂存成功", Declaring.Press(screen, "暂存"));
			// The number assigned by the first save is read back from the screen.
			string no = Ui.Find(screen, "textBoxPRE_SEQ_NO").Text;
			// Without a manager row the declaration stops at once with one untitled message,
			// before any confirmation. A manager row is therefore added through the child
			// control's lvUpdate, called by reflection because the test holds it only as a
			// Control.
			Assert.Equal("|至少要有一条管理人员的记录！", Declaring.Press(screen, "申报"));
			Control man = Ui.Find(screen, "copEntMan");
			Declaring.Fill(man, new string[] { "textBoxMANAG_NAME", "张三" });
			man.GetType().GetMethod("lvUpdate").Invoke(man, null);
			Assert.Contains("暂存成功", Declaring.Press(screen, "暂存"));
			// INPUT_DATE is changed directly in the table, then the same type is opened again on
			// the same screen so it reloads the record; Ui.Answer takes any dialog the reload
			// shows.
			Db.Scalar("update PRE_B_CUS_BASE set INPUT_DATE = '2020-01-01' where PRE_SEQ_NO = @0", no);
			Ui.Answer(delegate { Ui.Open(typName, new object[] { no, null }); });
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			// Entity field, table list and bill type vary by screen: entEntity over three tables
			// and 030 here, declEntity and 120, frgEntity and 031, entEntity with one table and
			// 032 or 034.
			Signed.Assert(screen, "entEntity", "copEntBase,copEntInv,copEntMan", no);
			Declaring.AssertDeclared(screen, typName, no, "030", "textBoxNAME_SAIC");
		}

		[Fact]
		public void DeclDeclares()
		{
			string typName = "Renlera.COP.UI.CopDeclInput";
			string no = Declaring.Draft(typName, "textBoxPRE_SEQ_NO", new string[] { "textBoxREG_CO_CGAC", "3122460001", "textBoxENT_NAME", "上海测试有限公司",
				"textBoxDECL_NAME", "王五", "textBoxDEP_CODE_CHG", "2200", "textBoxDECL_TYPE", "3", "textBoxID_NUMBER", "310101199001011234",
				"textBoxDECL_ZG_CODE", "123456", "textBoxSEX", "1", "textBoxOP_ACADEMY", "2", "textBoxTEL_CODE", "021-12345678", "textBoxREG_DATE", "20200102" });
			Db.Scalar("update PRE_B_DECL_BASE set INPUT_DATE = '2020-01-01' where PRE_SEQ_NO = @0", no);
			BaseUserControl screen = Ui.Open(typName, new object[] { no, null });
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			Signed.Assert(screen, "declEntity", "copDeclBase", no);
			Declaring.AssertDeclared(screen, typName, no, "120", "textBoxDECL_NAME");
		}

		/// <summary>
		/// 未插钥匙：提示重试，选否则签名错误，什么也不发送；插上后再申报，签名行随之更新
		/// </summary>
		[Fact]
		public void FrgDeclaresOnlyWithKey()
		{
			string typName = "Renlera.COP.UI.CopFrgInput";
			string no = Declaring.Draft(typName, "textBoxPRE_SEQ_NO", new string[] { "textBoxDEP_CODE_CHG", "2200", "textBoxNAME_SAIC", "外商测试有限公司",
				"textBoxNAME_CGAC", "外商测试", "textBoxADDRESS_SAIC", "上海市浦东新区", "textBoxPOSTCODE", "200120", "textBoxAPPR_DEP", "2", "textBoxAPPR_ID", "沪外资002",
				"textBoxACCO_BANKNM", "中国银行", "textBoxACCO_NO", "2002", "textBoxLAW_MAN", "孙八", "textBoxID_NUMBER", "310101199001011234",
				"textBoxLAW_MAN_TEL", "021-55556666", "textBoxCONTAC_NAME", "周九", "textBoxCONTACT_TEL", "021-77778888",
				"textBoxLICENSE_ID", "3101150000002", "textBoxSAIC_AVAIL_DATE", "20300101" });
			Db.Scalar("update PRE_B_CUS_BASE set INPUT_DATE = '2020-01-02' where PRE_SEQ_NO = @0", no);
			BaseUserControl screen = Ui.Open(typName, new object[] { no, null });
			// With No given at the key prompt, the retry ends and the declaration fails with a
			// signature error. The state stays U and no MQ_B_SEND row is written; back outside
			// WithoutKey, the same screen declares with the key.
			Declaring.WithoutKey(delegate
			{
				Assert.Equal("提示|确定要申报吗？;使用IKEY加签错误|未插IKEY，是否已插入正确的IKEY;|申报失败，签名错误！", Declare(screen, DialogResult.No));
			});
			Assert.Equal("U", Declaring.State(no));
			Assert.Equal(0L, Db.Scalar("select count(*) from MQ_B_SEND where PRE_SEQ_NO = @0", no));
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			Signed.Assert(screen, "frgEntity", "copEntBase", no);
			Declaring.AssertDeclared(screen, typName, no, "031", "textBoxNAME_SAIC");
		}

		/// <summary>
		/// 缺申报必填项时列出该项，不申报；补上后申报
		/// </summary>
		[Fact]
		public void EmbDeclaresOnlyWithRequiredFields()
		{
			string typName = "Renlera.COP.UI.CopEmbInput";
			// This screen names its boxes in mixed case, such as textBoxPre_Seq_No, unlike the
			// upper-case names on the Ent, Frg and Decl screens.
			string no = Declaring.Draft(typName, "textBoxPre_Seq_No", new string[] { "textBoxDep_Code_Chg", "2225", "textBoxReg_Date", "20200102",
				"textBoxName_Saic", "外高桥测试公司", "textBoxAddress_Saic", "上海市浦东新区" });
			Db.Scalar("update PRE_B_CUS_BASE set INPUT_DATE = '2020-01-02' where PRE_SEQ_NO = @0", no);
			BaseUserControl screen = Ui.Open(typName, new object[] { no, null });
			// With the contact phone empty, the declaration names that field under its section and
			// leaves the state at U. Filling it on the same screen then lets the declaration
			// through.
			Assert.Contains("企业注册基本信息:\n[联系电话] 字段不能为空,请检查", Declare(screen, DialogResult.OK));
			Assert.Equal("U", Declaring.State(no));
			Declaring.Fill(screen, new string[] { "textBoxContact_Tel", "021-87654321" });
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			Signed.Assert(screen, "entEntity", "copEntBase", no);
			Declaring.AssertDeclared(screen, typName, no, "032", "textBoxName_Saic");
		}

		/// <summary>
		/// 海关退单（状态 E）后可改可再申报，签名与发送记录仍各一条
		/// </summary>
		[Fact]
		public void TmpDeclaresAgainAfterReturn()
		{
			string typName = "Renlera.COP.UI.CopTmpInput";
			string no = Declaring.Draft(typName, "textBoxPre_Seq_No", new string[] { "textBoxDep_Code_Chg", "2200", "textBoxReg_Date", "20200102",
				"textBoxName_Saic", "临时测试公司", "textBoxName_Cgac", "临时测试", "textBoxSaic_Avail_Date", "20300101" });
			Db.Scalar("update PRE_B_CUS_BASE set INPUT_DATE = '2020-01-02' where PRE_SEQ_NO = @0", no);
			BaseUserControl screen = Ui.Open(typName, new object[] { no, null });
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			Signed.Assert(screen, "entEntity", "copEntBase", no);
			// Marking the send record E and the status T with a note puts the record into the
			// returned state. Reopening then shows a title starting with the return text.
			Db.Scalar("update MQ_B_SEND set STAT = 'E' where PRE_SEQ_NO = @0", no);
			Db.Scalar("update MESS_B_ENT_STAT set DEAL_FLAG = 'T', NOTE = '名称有误' where PRE_SEQ_NO = @0", no);
			Ui.Answer(delegate { Ui.Open(typName, new object[] { no, null }); });
			Assert.StartsWith("[驳回退单] 海关退单", screen.Title);
			Assert.Contains("申报成功", Declare(screen, DialogResult.OK));
			Declaring.AssertDeclared(screen, typName, no, "034", "textBoxName_Saic");
			// After the second declaration there is still one MQ_B_SEND row and one B_ENT_SIGN
			// row, so declaring again does not add a second of either.
			Assert.Equal("1/1", Db.Scalar("select concat((select count(*) from MQ_B_SEND where PRE_SEQ_NO = @0), '/', (select count(*) from B_ENT_SIGN where PRE_SEQ_NO = @0))", no));
		}
	}
}
