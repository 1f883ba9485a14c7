/*
 * Exercises the shell and shared controls on the Ent entry screen. The tests cover opening a
 * screen by type name, the settings dialog writing the COP registry section, and the code box
 * resolving a code. They also cover the base panel's field checks and the investor and manager
 * grids. Each test runs under a Broker, and Says searches the collected messages for a fragment.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.SmartControl;
using Renlera.COP.UI;
using Renlera.Framework;
using Renlera.Shell;
using Xunit;

namespace Renlera.Tests
{
	public class ShellTests
	{
		/// <summary>
		/// Matches by substring. Every element of seen must be a string, or the foreach cast throws
		/// InvalidCastException.
		/// </summary>
		private static bool Says(ArrayList seen, string text)
		{
			foreach (string s in seen)
				if (s.IndexOf(text) >= 0) return true;
			return false;
		}

		[Fact]
		public void OpensScreenByNameAndLocksWithoutBrokerCode()
		{
			// With an empty broker code, opening the screen asks for the code and leaves the base
			// panel disabled.
			using (new Broker(""))
			{
				BaseUserControl screen = null;
				BaseUserControl again = null;
				// Opening the same type twice must return the same instance.
				ArrayList seen = Ui.Answer(delegate { screen = Ui.Open("Renlera.COP.UI.CopEntInput", null); again = Ui.Open("Renlera.COP.UI.CopEntInput", null); });
				Assert.Equal("Renlera.COP.UI.CopEntInput", screen.GetType().FullName);
				Assert.Same(screen, again);
				Assert.True(Says(seen, "请先设置报关行代码"), string.Join(";", (string[])seen.ToArray(typeof(string))));
				Assert.False(Ui.Find(screen, "copEntBase").Enabled);
			}
		}

		[Fact]
		public void SettingsDialogWritesRegistrySection()
		{
			using (new Broker())
			{
				SettingsForm form = new SettingsForm();
				form.textBoxes[0].Text = "2201980002";
				form.textBoxes[1].Text = "浦江报关行";
				// The empty telephone box leaves BGH_TEL without a value, so the lookup returns
				// null.
				form.textBoxes[2].Text = "";
				form.comboBoxBGH_MOD.SelectedItem = "北京模式";
				form.Show();
				((IButtonControl)form.AcceptButton).PerformClick();
				form.Close();
				Hashtable values = RegEdit.GetRegistry("COP");
				Assert.Equal("2201980002", values["BGH_CODE"]);
				Assert.Equal("浦江报关行", values["BGH_NAME"]);
				Assert.Null(values["BGH_TEL"]);
				Assert.Equal("北京模式", values["BGH_MOD"]);
			}
		}

		[Fact]
		public void CodeBoxResolvesTypedCode()
		{
			using (new Broker())
			{
				BaseUserControl screen = Ui.Open("Renlera.COP.UI.CopEntInput", null);
				scCodeTextBox box = (scCodeTextBox)Ui.Find(screen, "textBoxDEP_CODE_CHG");
				box.Text = "0100";
				// For a known code, Code keeps the code while Text shows its name; an unknown code
				// stays as typed in both.
				Assert.Equal("0100", box.Code);
				Assert.Equal("北京关区", box.Text);
				box.Text = "9999";
				Assert.Equal(box.Text, box.Code);
			}
		}

		[Fact]
		public void FieldCheckReportsEachRule()
		{
			using (new Broker())
			{
				BaseUserControl screen = Ui.Open("Renlera.COP.UI.CopEntInput", null);
				CopEntBase panel = (CopEntBase)Ui.Find(screen, "copEntBase");
				Control name = Ui.Find(panel, "textBoxNAME_SAIC");
				Control date = Ui.Find(panel, "textBoxREG_DATE");
				Control fund = Ui.Find(panel, "textBoxRG_FUND");
				Control customs = Ui.Find(panel, "textBoxDEP_CODE_CHG");
				// There is one fault per rule: an over-long name, an impossible date, a 19-digit
				// amount and an unknown code. After each failed check the loop repairs the field
				// just reported, so the next rule's message must appear. The code box is repaired
				// last, outside the loop.
				string[] expected = new string[] { "字段超长", "日期字段", "17位整数", "无与'9999'相对应的代码" };
				name.Text = new string('名', 101);
				date.Text = "20230231";
				fund.Text = "1234567890123456789";
				customs.Text = "9999";
				for (int i = 0; i < expected.Length; i++)
				{
					bool ok = true;
					ArrayList seen = Ui.Answer(delegate { ok = panel.fieldCheck(); });
					Assert.False(ok);
					Assert.True(Says(seen, expected[i]), expected[i]);
					if (i == 0) name.Text = "上海示例贸易有限公司";
					if (i == 1) date.Text = "20230228";
					if (i == 2) fund.Text = "100.5";
				}
				customs.Text = "0100";
				Assert.True(panel.fieldCheck());
			}
		}

		[Fact]
		public void InvestorAndManagerGridsAddEditDelete()
		{
			using (new Broker())
			{
				BaseUserControl screen = Ui.Open("Renlera.COP.UI.CopEntInput", null);
				CopEntInv inv = (CopEntInv)Ui.Find(screen, "copEntInv");
				CopEntMan man = (CopEntMan)Ui.Find(screen, "copEntMan");
				string[] names = new string[] { "甲公司", "乙公司" };
				foreach (string n in names)
				{
					Ui.Find(inv, "textBoxINV_CO").Text = n;
					// The country code is shown by name in the third column of the investor list.
					Ui.Find(inv, "textBoxINV_COUNTRY").Text = "502";
					Ui.Find(inv, "textBoxINV_FUND").Text = "10";
					inv.lvUpdate();
					Ui.Find(man, "textBoxMANAG_NAME").Text = "经理" + n;
					Ui.Find(man, "textBoxMANAG_SEX").Text = "1";
					man.lvUpdate();
				}
				Assert.Equal(2, inv.lvInvList.Items.Count);
				Assert.Equal("美国", inv.lvInvList.Items[1].SubItems[2].Text);
				Assert.Equal(2, man.lvManList.Items.Count);

				// With a row selected, lvUpdate changes that row instead of adding one, so the
				// count stays at 2.
				inv.lvInvList.Items[0].Selected = true;
				Ui.Find(inv, "textBoxINV_FUND").Text = "25";
				inv.lvUpdate();
				Assert.Equal(25m, inv.cop_ent_inv.DefaultView[0]["INV_FUND"]);
				Assert.Equal(2, inv.cop_ent_inv.DefaultView.Count);

				inv.lvInvList.Items[0].Selected = true;
				// The first context-menu item deletes the selected row. The investor that remains
				// is renumbered to order 1.
				inv.lvInvList.ContextMenu.MenuItems[0].PerformClick();
				man.lvManList.Items[0].Selected = true;
				man.lvManList.ContextMenu.MenuItems[0].PerformClick();
				Assert.Equal(1, inv.cop_ent_inv.DefaultView.Count);
				Assert.Equal("乙公司", inv.cop_ent_inv.DefaultView[0]["INV_CO"]);
				Assert.Equal(1m, inv.cop_ent_inv.DefaultView[0]["ORDER_NO"]);
				Assert.Equal(1, man.lvManList.Items.Count);
				Assert.Equal("经理乙公司", man.cop_ent_man.DefaultView[0]["MANAG_NAME"]);
			}
		}
	}
}
