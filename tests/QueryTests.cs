using System;
using Renlera.Common.Data;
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
			Assert.Equal(expected, OuterJoin.Rewrite(oracle));
		}
	}
}
