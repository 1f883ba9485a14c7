using System;
using System.Collections;
using System.Windows.Forms;
using Renlera.Common;
using Renlera.Framework;
using Xunit;

namespace Renlera.Tests
{
	public class ShellTests
	{
		[Fact]
		public void OpensScreenByNameAndLocksWithoutBrokerCode()
		{
			Hashtable saved = RegEdit.GetRegistry("COP");
			Hashtable none = new Hashtable();
			none["BGH_CODE"] = "";
			RegEdit.SetRegistry("COP", none);
			Ui.Shell.ApplySettings();
			try
			{
				BaseUserControl screen = null;
				ArrayList seen = Ui.Answer(delegate { screen = Ui.Open("Renlera.COP.UI.CopEntInput", null); });
				Assert.Equal("Renlera.COP.UI.CopEntInput", screen.GetType().FullName);
				Assert.Contains(seen.ToArray(), delegate(object s) { return ((string)s).IndexOf("请先设置报关行代码") >= 0; });
			}
			finally
			{
				RegEdit.SetRegistry("COP", saved);
				Ui.Shell.ApplySettings();
			}
		}
	}
}
