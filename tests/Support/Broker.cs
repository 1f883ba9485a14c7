/*
 * Sets the COP registry section's BGH_CODE to a test value on construction and writes five saved
 * keys back on Dispose. After each write it calls the shell's ApplySettings, so the running UI
 * picks up the change.
 */
using System;
using System.Collections;
using Renlera.Common;

namespace Renlera.Tests
{
	/// <summary>
	/// 在测试期间设置注册表 COP 节（报关行代码等），结束时恢复原值
	/// </summary>
	public class Broker : IDisposable
	{
		public const string CODE = "2201980001";
		private Hashtable saved;

		public Broker() : this(CODE)
		{
		}

		public Broker(string code)
		{
			// The snapshot is taken before the write, and Dispose restores only five of its keys.
			saved = RegEdit.GetRegistry("COP");
			Hashtable values = new Hashtable();
			values["BGH_CODE"] = code;
			RegEdit.SetRegistry("COP", values);
			Ui.Shell.ApplySettings();
		}

		public void Dispose()
		{
			Hashtable restore = new Hashtable();
			foreach (string key in new string[] { "BGH_CODE", "BGH_NAME", "BGH_TEL", "BGH_DAY", "BGH_MOD" })
				restore[key] = saved[key];
			RegEdit.SetRegistry("COP", restore);
			Ui.Shell.ApplySettings();
		}
	}
}
