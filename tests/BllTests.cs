/*
 * Drives the business layer through Mapping.DealBiz, which takes a call name and its arguments and
 * returns an array whose element 0 is a result code and element 1 the value, and checks what lands
 * in the database. xUnit makes a new instance for each test, so Dispose runs Db.Clean after every
 * one.
 */
using System;
using System.Collections;
using System.Data;
using Renlera.Common;
using Renlera.COP;
using Xunit;

namespace Renlera.Tests
{
	/// <summary>
	/// 录入界面所依的业务规则：状态、号码、变更中
	/// </summary>
	public class BllTests : IDisposable
	{
		public void Dispose()
		{
			Db.Clean();
		}

		/// <summary>
		/// 一票企业备案：基本信息与报文状态各一行
		/// </summary>
		private static CopEntEntity NewEnt(string no, string entSeqNo, string operType)
		{
			CopEntEntity entity = new CopEntEntity();
			DataRow row = entity.copEntBase.NewRow();
			row["PRE_SEQ_NO"] = no;
			row["ENT_SEQ_NO"] = entSeqNo;
			row["NAME_SAIC"] = "测试";
			entity.copEntBase.Rows.Add(row);
			// The copMess row is filled by position, so its values must follow that table's column
			// order; the third value is operType, "00" here for a new record and "20" for a
			// change.
			entity.copMess.Rows.Add(new object[] { no, "030", operType, "Y", "", "3122480001" });
			return entity;
		}

		private static string Stat(string no)
		{
			// Element 1 of QryStat is a string array of four fields, joined with commas, e.g.
			// "00,Y,U," with the last field empty.
			return string.Join(",", (string[])Mapping.DealBiz("QryStat", no)[1]);
		}

		[Fact]
		public void QryStatFollowsSaveSendQueueAndApproval()
		{
			string no = (string)Mapping.DealBiz("getCopSeqNo", "ENT", Db.BROKER)[1];
			// A number that has only been issued has no rows yet, so QryStat gives code 1 and four
			// empty fields, ",,,".
			Assert.Equal(1, (int)Mapping.DealBiz("QryStat", no)[0]);
			Assert.Equal(",,,", Stat(no));
			CopEntEntity entity = NewEnt(no, "", "00");
			Assert.Equal(0, (int)Mapping.DealBiz("Save", entity)[0]);
			// After the first save the fields read the operType 00, then Y, then U, with the
			// fourth still empty.
			Assert.Equal("00,Y,U,", Stat(no));
			entity.copMqSend.Rows.Add(new object[] { no, "030", "00", "0", "0", DateTime.Now });
			Mapping.DealBiz("Save", entity);
			// Saving a copMqSend row for the number turns the third field from U into "0".
			Assert.Equal("00,Y,0,", Stat(no));
			Db.Scalar("update MESS_B_ENT_STAT set DEAL_FLAG = 'Z', NOTE = '审批通过' where PRE_SEQ_NO = @0", no);
			// Setting DEAL_FLAG to Z in the database shows Z, turns the third field into G and
			// brings NOTE out as the fourth field.
			Assert.Equal("00,Z,G,审批通过", Stat(no));
		}

		[Fact]
		public void NumbersAreUniquePerPrefixAndBrokerCode()
		{
			ArrayList numbers = new ArrayList();
			foreach (string prefix in new string[] { "ENT", "ENT", "FRG", "EMB", "DECL", "DECL" })
			{
				string no = (string)Mapping.DealBiz("getCopSeqNo", prefix, Db.BROKER)[1];
				// Each number has 18 characters, beginning with the prefix and the broker code;
				// "ENT" and "DECL" are asked for twice to show that repeated calls still give new
				// numbers.
				Assert.Equal(18, no.Length);
				Assert.StartsWith(prefix + Db.BROKER, no);
				Assert.DoesNotContain(no, numbers.ToArray());
				numbers.Add(no);
			}
			// A broker code six characters longer gives "-1" instead of a number, and an unknown
			// call name gives a non-zero code.
			Assert.Equal("-1", Mapping.DealBiz("getCopSeqNo", "DECL", Db.BROKER + "123456")[1]);
			Assert.NotEqual(0, (int)Mapping.DealBiz("noSuchCall", "x")[0]);
		}

		[Fact]
		public void SaveStampsChildRowsAndRemovesDeletedOnes()
		{
			string no = (string)Mapping.DealBiz("getCopSeqNo", "ENT", Db.BROKER)[1];
			CopEntEntity entity = NewEnt(no, "", "00");
			for (int i = 1; i <= 3; i++)
				entity.copEntInv.Rows.Add(new object[] { "", i, "投资者" + i });
			Mapping.DealBiz("Save", entity);
			entity = (CopEntEntity)Mapping.DealBiz("qryByPreSeqNo", no, "PRE")[1];
			// Loading an enterprise record by "PRE" leaves copDeclBase empty.
			Assert.Equal(0, entity.copDeclBase.Rows.Count);
			// Deleting the first investor row in the reloaded entity and saving again removes it
			// from the table, leaving 投资者2 and 投资者3 in ORDER_NO order.
			entity.copEntInv.Rows[0].Delete();
			entity.copMess.Rows.Add(new object[] { no, "030", "00", "Y", "", "3122480001" });
			Mapping.DealBiz("Save", entity);
			Assert.Equal("投资者2,投资者3", Db.Scalar("select group_concat(INV_CO order by ORDER_NO) from PRE_B_CUS_INV where PRE_SEQ_NO = @0", no));
		}

		[Fact]
		public void ChangeIsPendingUntilApproved()
		{
			string entSeqNo = "ENTSEQ" + Db.BROKER;
			// Element 1 of qryBg is false while no change is saved for this ENT_SEQ_NO. Saving one
			// with operType "20" makes it true, and DEAL_FLAG Z makes it false again.
			Assert.False((bool)Mapping.DealBiz("qryBg", entSeqNo)[1]);
			string no = (string)Mapping.DealBiz("getCopSeqNo", "ENT", Db.BROKER)[1];
			Mapping.DealBiz("Save", NewEnt(no, entSeqNo, "20"));
			Assert.True((bool)Mapping.DealBiz("qryBg", entSeqNo)[1]);
			Db.Scalar("update MESS_B_ENT_STAT set DEAL_FLAG = 'Z' where PRE_SEQ_NO = @0", no);
			Assert.False((bool)Mapping.DealBiz("qryBg", entSeqNo)[1]);
		}
	}
}
