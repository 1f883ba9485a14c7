/*
 * Runs the print module on an in-memory enterprise record and checks what Prn.Run captures: form
 * data, report texts, the drawing handler, enabled options, messages and rendered pages. The
 * option number picks the form and the order number picks the manager row. Changes that must reach
 * the paper are proved by comparing page images before and after. Tests that switch the COP
 * registry section save its value first and restore it in finally, so later tests see the original
 * setting.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Renlera.COP;
using Renlera.COP.UI;
using Renlera.COP.UI.PRN;
using Renlera.Common;
using Xunit;

namespace Renlera.Tests
{
	public class PrintTests
	{
		/// <summary>
		/// Passed as the state array to print. The options test shows that other state codes change
		/// which print options are enabled.
		/// </summary>
		private static readonly string[] APPROVED = new string[] { "00", "Z", "G", "" };

		/// <summary>
		/// 企业记录，如数据层读出时一样（日期为 DateTime，金额为 decimal）
		/// </summary>
		private static CopEntEntity EntRecord(string brokerType)
		{
			CopEntEntity ent = new CopEntEntity();
			// Values are added by column position, so their order must match the columns of
			// copEntBase; the later columns are set by name below.
			ent.copEntBase.Rows.Add(new object[] { "200000000000000001", "ENT000000000000001", "4401960123", new DateTime(2012, 3, 15), "广州测试贸易有限公司", "5100", "广州测试贸易" });
			DataRow r = ent.copEntBase.Rows[0];
			r["ADDRESS_SAIC"] = "广州市天河区测试路1号";
			r["RG_FUND"] = 100m;
			r["CURR_CODE"] = "142";
			r["LAW_MAN"] = "张三";
			r["BROKER_TYPE"] = brokerType;
			r["DEAL_SCOPE_1"] = "进出口代理";
			ent.copEntInv.Rows.Add(new object[] { "200000000000000001", 1m, "李四", "142", new DateTime(2010, 1, 1), "101", 60m, 60m });
			ent.copEntMan.Rows.Add(new object[] { "200000000000000001", 1m, "王五", "1", "05", new DateTime(1970, 5, 6), "2", "440100197005060011", "142", "广州", "13800000000", "", "4401960123" });
			return ent;
		}

		private static Prn Print(CopEntEntity entity, string[] stat, int option, string orderNo)
		{
			// The last argument is the answer given to the dialog that print raises.
			return Prn.Run(delegate { new CopPrintMod().print(entity, stat); }, option, orderNo, DialogResult.Yes);
		}

		private static string Png(PreviewPageInfo page)
		{
			// Encoding the page as PNG and then as Base64 turns it into a string, so two
			// renderings compare equal only when their encoded bytes match.
			MemoryStream s = new MemoryStream();
			page.Image.Save(s, ImageFormat.Png);
			return Convert.ToBase64String(s.ToArray());
		}

		[Fact]
		public void RegistrationAndApplicationFormsAreDrawnFromTheRecord()
		{
			CopEntEntity ent = EntRecord("2");
			Prn reg = Print(ent, APPROVED, 1, "");
			Assert.Single(reg.Pages);
			// The registration date prints as year, month and day digits taken from the DateTime
			// column, and broker type "2" prints as its text.
			Assert.Equal("20120315", reg.Data[1]);
			Assert.Equal("代理报关", reg.Data[8]);
			ent.copEntBase.Rows[0]["NAME_SAIC"] = "另一家公司";
			Assert.NotEqual(Png(reg.Pages[0]), Png(Print(ent, APPROVED, 1, "").Pages[0]));

			// 备注折成三行，每行都在汉字中间退一字节：末字仍要印出
			string note = "A" + new string('中', 84) + "B" + new string('中', 42) + "C";
			// The two notes differ only in their last character, so different images show that
			// this character is still printed after the note wraps.
			ent.copEntBase.Rows[0]["NOTE"] = note + "甲";
			string first = Png(Print(ent, APPROVED, 1, "").Pages[0]);
			ent.copEntBase.Rows[0]["NOTE"] = note + "乙";
			Assert.NotEqual(first, Png(Print(ent, APPROVED, 1, "").Pages[0]));

			// 同一对象再预览一次
			Print_Cop twice = new Print_Cop(string.Join("####", reg.Data), "", "BASE");
			// The first preview's result is ignored. The second preview on the same object must
			// still give one page, with no pages carried over from the first run.
			Prn.Run(twice.preview, 0, "", DialogResult.OK);
			Assert.Single(Prn.Run(twice.preview, 0, "", DialogResult.OK).Pages);

			// The saved section is written back in finally, so a failed assert cannot leave the
			// mode changed.
			Hashtable saved = RegEdit.GetRegistry("COP");
			Hashtable mode = new Hashtable();
			try
			{
				mode["BGH_MOD"] = "广州模式";
				RegEdit.SetRegistry("COP", mode);
				Prn app = Print(ent, APPROVED, 4, "");
				Assert.Equal("OnPrintPageAgentApp", app.Handler);
				// In this mode the date is split into separate year, month and day fields after
				// the place name.
				Assert.Equal(new string[] { "广州", "2012", "03", "15" }, new string[] { app.Data[1], app.Data[3], app.Data[4], app.Data[5] });
				// 两栏一行的内容框（宽不足 360 的倍数）按宽算容量：80 字节用 8 号字印出
				ent.copEntBase.Rows[0]["LICENSE_ID"] = new string('1', 80);
				Assert.NotEqual(Png(app.Pages[0]), Png(Print(ent, APPROVED, 4, "").Pages[0]));
				mode["BGH_MOD"] = "北京模式";
				RegEdit.SetRegistry("COP", mode);
				app = Print(ent, APPROVED, 4, "");
				// The other mode switches to a different page handler, and its output fits on a
				// single page.
				Assert.Equal("OnPrintPageAgentAppBJ", app.Handler);
				Assert.Single(app.Pages);
			}
			finally
			{
				// Only BGH_MOD is restored, because the hashtable written back holds just that
				// key.
				mode["BGH_MOD"] = saved["BGH_MOD"];
				RegEdit.SetRegistry("COP", mode);
			}
		}

		[Fact]
		public void ReceiptAndInfoSheetFillTheirReports()
		{
			CopEntEntity decl = new CopEntEntity();
			decl.copDeclBase.Rows.Add(new object[] { "200000000000000002", "OP0001", "广州测试报关行", "4401980001", "5100", DBNull.Value, "赵六" });
			Prn receipt = Prn.Run(delegate { new CopPrintMod().print(decl, APPROVED); }, 3, "", DialogResult.Yes);
			Assert.Equal("赵六", receipt.Texts["OPERNAME"]);
			Assert.Equal("200000000000000002", receipt.Texts["PRESEQNO"]);
			Assert.Equal("OP0001", receipt.Texts["DCSEQNO"]);
			// 打印对话框里选的份数
			Prn.Run(delegate { new CopPrintMod().print(decl, APPROVED); }, 3, "", DialogResult.OK, 2);
			Assert.Equal(2, Prn.Copies());

			Hashtable saved = RegEdit.GetRegistry("COP");
			Hashtable day = new Hashtable();
			try
			{
				day["BGH_DAY"] = "5";
				RegEdit.SetRegistry("COP", day);
				// The constructor that takes the entity and the state, followed by print() with no
				// arguments, must still read the working-day value from BGH_DAY.
				Assert.Equal("5", Prn.Run(delegate { new CopPrintMod(decl, APPROVED).print(); }, 3, "", DialogResult.Yes).Texts["WORKDAY"]);
			}
			finally
			{
				day["BGH_DAY"] = saved["BGH_DAY"];
				RegEdit.SetRegistry("COP", day);
			}

			Prn info = Print(EntRecord("2"), APPROVED, 5, "1");
			// The stamp line uses the short company name, not the full registered name.
			Assert.Equal("填表单位 (盖章):广州测试贸易", info.Texts["qz"]);
			Assert.Equal("王五", info.Texts["MANAGNAME"]);
			// Order number "1" picks manager row 1, and its sex code and birth date are printed as
			// text and digits.
			Assert.Equal("男", info.Texts["MANAGSEX"]);
			Assert.Equal("19700506", info.Texts["MANAGBIR"]);
		}

		[Fact]
		public void OptionsFollowTheStateAndMissingDataIsRefused()
		{
			// Only the third state code differs between the two calls, and only the third option
			// changes.
			Assert.Equal(new bool[] { true, true, false, false, true, true }, Print(EntRecord("2"), new string[] { "00", "Y", "U", "" }, 1, "").Enabled);
			Assert.Equal(new bool[] { true, true, true, false, true, true }, Print(EntRecord("2"), new string[] { "00", "Y", "0", "" }, 1, "").Enabled);

			// Order number "9" matches no manager row, so a message is shown and no pages are
			// produced.
			Prn noManager = Print(EntRecord("2"), APPROVED, 5, "9");
			Assert.Equal("|没有该管理员数据！", noManager.Messages[0]);
			Assert.Null(noManager.Pages);
			// With broker type "0", the application form is refused with a message and no pages.
			Prn noRight = Print(EntRecord("0"), APPROVED, 4, "");
			Assert.Equal("|无报关权！", noRight.Messages[0]);
			Assert.Null(noRight.Pages);
		}
	}
}
