/*
 * Covers two things. OuterJoin.Rewrite turns comma-separated from lists with (+) outer-join marks
 * into cross and left joins, and the theory rows cover each shape the query screens build. The
 * remaining tests run each query screen end to end through Check. Check seeds records for the
 * logged-in unit and runs one status plus one condition. It then compares the numbers listed,
 * makes the query call fail before and after a success, and opens a hit in its editor.
 */
using System;
using System.Collections;
using Renlera.Common.Data;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	public class QueryTests
	{
		// 查询界面拼出的各种 from/where 形式（预录入未申报/已申报/等待回执中、驳回/审核、全部数据；企业与报关员）
		[Theory]
		[InlineData(
			"select distinct E.PRE_SEQ_NO,A.NAME_SAIC,E.UNIT_CODE from  PRE_B_CUS_BASE A ,PRE_B_CUS_BASE B ,MESS_B_ENT_STAT E,MQ_B_SEND F where E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) and E.BILL_TYPE='030' and F.FLAG is null and A.NAME_SAIC like '%O''Brien and (+) where%'",
			"select distinct E.PRE_SEQ_NO,A.NAME_SAIC,E.UNIT_CODE from PRE_B_CUS_BASE A cross join PRE_B_CUS_BASE B cross join MESS_B_ENT_STAT E left join MQ_B_SEND F on E.PRE_SEQ_NO=F.PRE_SEQ_NO where E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='030' and F.FLAG is null and A.NAME_SAIC like '%O''Brien and (+) where%'")]
		[InlineData(
			"select E.PRE_SEQ_NO,to_char(A.REG_DATE,'YYYY/MM/DD'),E.UNIT_CODE from  PRE_B_DECL_BASE A ,PRE_B_DECL_BASE B,MESS_B_ENT_STAT E,MQ_B_SEND F where  E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.PRE_SEQ_NO=F.PRE_SEQ_NO(+) and E.BILL_TYPE='120' and F.FLAG ='0'  and F.STAT in ('1','2','3','4','L','E') and E.UNIT_CODE='3122480001'",
			"select E.PRE_SEQ_NO,to_char(A.REG_DATE,'YYYY/MM/DD'),E.UNIT_CODE from PRE_B_DECL_BASE A cross join PRE_B_DECL_BASE B cross join MESS_B_ENT_STAT E left join MQ_B_SEND F on E.PRE_SEQ_NO=F.PRE_SEQ_NO where E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='120' and F.FLAG ='0' and F.STAT in ('1','2','3','4','L','E') and E.UNIT_CODE='3122480001'")]
		[InlineData(
			"select distinct E.PRE_SEQ_NO,decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_CGAC,B.NAME_CGAC),E.UNIT_CODE from PRE_B_CUS_BASE A ,CUR_B_CUS_BASE B ,MESS_B_ENT_STAT E where E.PRE_SEQ_NO=A.PRE_SEQ_NO(+) and E.PRE_SEQ_NO=B.PRE_SEQ_NO(+) and E.BILL_TYPE='031' and (A.NAME_CGAC='x' or B.NAME_CGAC='x')",
			"select distinct E.PRE_SEQ_NO,decode(A.PRE_SEQ_NO,E.PRE_SEQ_NO,A.NAME_CGAC,B.NAME_CGAC),E.UNIT_CODE from MESS_B_ENT_STAT E left join PRE_B_CUS_BASE A on E.PRE_SEQ_NO=A.PRE_SEQ_NO left join CUR_B_CUS_BASE B on E.PRE_SEQ_NO=B.PRE_SEQ_NO where E.BILL_TYPE='031' and (A.NAME_CGAC='x' or B.NAME_CGAC='x')")]
		[InlineData(
			"select distinct E.PRE_SEQ_NO ,E.NOTE,E.UNIT_CODE from  PRE_B_DECL_BASE A ,CUR_B_DECL_BASE B,MESS_B_ENT_STAT E where  E.PRE_SEQ_NO=A.PRE_SEQ_NO(+)  and E.PRE_SEQ_NO=B.PRE_SEQ_NO(+) and E.BILL_TYPE='120'  and E.UNIT_CODE='3122480001'",
			"select distinct E.PRE_SEQ_NO ,E.NOTE,E.UNIT_CODE from MESS_B_ENT_STAT E left join PRE_B_DECL_BASE A on E.PRE_SEQ_NO=A.PRE_SEQ_NO left join CUR_B_DECL_BASE B on E.PRE_SEQ_NO=B.PRE_SEQ_NO where E.BILL_TYPE='120' and E.UNIT_CODE='3122480001'")]
		[InlineData(
			"select distinct E.PRE_SEQ_NO from CUR_B_CUS_BASE A ,CUR_B_CUS_BASE B ,MESS_B_ENT_STAT E where E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='030' and E.DEAL_FLAG='Z' and A.NAME_CGAC='(+)'",
			"select distinct E.PRE_SEQ_NO from CUR_B_CUS_BASE A ,CUR_B_CUS_BASE B ,MESS_B_ENT_STAT E where E.PRE_SEQ_NO=A.PRE_SEQ_NO and A.PRE_SEQ_NO=B.PRE_SEQ_NO and E.BILL_TYPE='030' and E.DEAL_FLAG='Z' and A.NAME_CGAC='(+)'")]
		public void RewritesOuterJoinMarksOfEachShape(string oracle, string expected)
		{
			// Each (+) condition moves into the on clause of a left join, and the other tables
			// become cross joins; when E is outer-joined to both other tables, E moves to the
			// front. Text inside quotes, including (+) and where, is left alone. A query whose
			// only (+) sits inside a literal comes back unchanged, spacing and all.
			Assert.Equal(expected, OuterJoin.Rewrite(oracle));
		}

		// 各查询界面：一个状态加一个条件，只列出登录单位的相应单据；双击在录入界面打开
		[Fact]
		public void EntQueryAllDataMatchesQuotedNameInEitherCopy()
		{
			// Expected "04" means seeded records 0 and 4, and with a null editor no screen is
			// opened.
			Check("030", "Renlera.COP.UI.QRY.CopEntQryCom", "全部数据", "企业名称", "包含", "O'Brien", "04", null);
		}

		[Fact]
		public void FrgQueryDeclaredByNumber()
		{
			// The value is the number of seeded record 1, so an exact match lists only that
			// record.
			Check("031", "Renlera.COP.UI.QRY.CopFrgQry", "预录入已申报", "预录入号", "等于", Records.Number("031", 1), "1", "Renlera.COP.UI.CopFrgInput|已申报发送中");
		}

		[Fact]
		public void EmbQueryApprovedByNameStart()
		{
			Check("032", "Renlera.COP.UI.QRY.CopEmbQry", "审核已通过", "企业名称", "以...开头", "测试", "4", "Renlera.COP.UI.CopEmbInput|海关审批通过");
		}

		[Fact]
		public void TmpQueryDraftsByNameEnd()
		{
			Check("034", "Renlera.COP.UI.QRY.CopTmpQry", "预录入未申报", "企业名称", "以...结尾", "草稿", "0", "Renlera.COP.UI.CopTmpInput|已暂存");
		}

		[Fact]
		public void BrokerQueryReturnedByName()
		{
			Check("120", "Renlera.COP.UI.QRY.CopBrokerQry", "驳回未通过", "姓名", "包含", "退", "3", "Renlera.COP.UI.CopDeclInput|驳回退单");
		}

		// 值中含运算符或字段名的文字时仍按原文比较
		[Fact]
		public void ValueWithOperatorWordsAndFieldCaptionIsMatchedAsText()
		{
			Check("030", "Renlera.COP.UI.QRY.CopEntQryCom", "预录入已申报", "企业名称", "等于", Records.NAMES[1], "1", null);
			Check("031", "Renlera.COP.UI.QRY.CopFrgQry", "预录入已申报", "企业名称", "包含", "包含企业名称", "1", null);
		}

		[Fact]
		public void EmptyConditionIsRefused()
		{
			BaseUserControl screen = Ui.Open("Renlera.COP.UI.QRY.CopEmbQry", null);
			// Clearing the condition box before adding a condition must raise a message and leave
			// the condition list empty.
			Ui.Find(screen, "textBox1").Text = "";
			ArrayList seen = Ui.Answer(delegate { ((System.Windows.Forms.Button)Ui.Find(screen, "Btaddcon")).PerformClick(); });
			Assert.Equal("|输入条件不能为空", seen[0]);
			Assert.Equal(0, ((System.Windows.Forms.ListBox)Ui.Find(screen, "listBox1")).Items.Count);
		}

		/// <summary>
		/// 存一套单据，查询，结果应恰为 expected 所列各票（NAMES 的下标）；editor 为“录入界面类型|标题片段”时双击打开它。
		/// 查询调用失败时（首次及查到之后）报错且不列出任何单据
		/// </summary>
		private static void Check(string billType, string typName, string status, string field, string op, string value, string expected, string editor)
		{
			// A fresh Broker scopes the logged-in unit for this check, and Records.Clean runs in
			// finally even when an assert fails.
			using (new Broker(Db.BROKER))
			{
				try
				{
					BaseUserControl screen = Ui.Open(typName, null);
					// Records are seeded under the screen's own unit code, so the query can list
					// them for that unit.
					Records.Seed(billType, screen.Cop_Code);
					ArrayList numbers = new ArrayList();
					// Each digit of expected is a record index, so "04" gives indexes 0 and 4;
					// only single-digit indexes fit this scheme.
					foreach (char i in expected)
						numbers.Add(Records.Number(billType, i - '0'));
					// The first failure runs on a fresh screen. The failure after a successful
					// query must also empty the list that the successful query filled.
					Assert.Equal(FAILED, Failed(screen, status, field, op, value));
					Assert.Equal(numbers.ToArray(), Records.Query(screen, status, field, op, value).ToArray());
					Assert.Equal(FAILED, Failed(screen, status, field, op, value));
					// The early return still runs Records.Clean in finally.
					if (editor == null) return;
					// The failed query above left the list empty, so the query runs again before a
					// row can be opened.
					Records.Query(screen, status, field, op, value);
					BaseUserControl opened = Records.Open(screen);
					// editor holds the type name and a title fragment, separated by '|'.
					Assert.Equal(editor.Split('|')[0], opened.GetType().FullName);
					Assert.Contains(editor.Split('|')[1], opened.Title);
				}
				finally
				{
					Records.Clean();
				}
			}
		}

		/// <summary>
		/// A refused call's message is shown after the query-error prefix.
		/// </summary>
		private const string FAILED = "|查询错误：" + Biz.MESSAGE;

		/// <summary>
		/// 查询调用按返回码失败时查询；列表应为空，返回弹出的消息
		/// </summary>
		private static string Failed(BaseUserControl screen, string status, string field, string op, string value)
		{
			// The overload that takes shown collects the messages raised during the query.
			ArrayList shown = new ArrayList();
			using (new Biz("query"))
				Records.Query(screen, status, field, op, value, shown);
			Assert.Equal(0, ((System.Windows.Forms.ListView)Ui.Find(screen, "listViewTh1")).Items.Count);
			return string.Join(";", (string[])shown.ToArray(typeof(string)));
		}
	}
}
