/*
 * Reads and writes string values under a per-section subkey of HKEY_CURRENT_USER, closing each
 * opened key in finally.
 */
using System;
using System.Collections;
using Microsoft.Win32;

namespace Renlera.Common
{
	/// <summary>
	/// 注册表设置：HKEY_CURRENT_USER\Software\Renlera\&lt;节名&gt;
	/// </summary>
	public class RegEdit
	{
		private const string ROOT = "Software\\Renlera\\";

		private RegEdit()
		{
		}

		/// <summary>
		/// 读取一节的全部取值，只含已设置的值
		/// </summary>
		public static Hashtable GetRegistry(string key)
		{
			Hashtable values = new Hashtable();
			RegistryKey reg = Registry.CurrentUser.OpenSubKey(ROOT + key);
			// A missing section yields an empty table rather than an error.
			if (reg == null) return values;
			try
			{
				foreach (string name in reg.GetValueNames())
				{
					object v = reg.GetValue(name);
					// Non-string values are returned as their ToString text, and empty values are
					// left out.
					if (v != null && v.ToString() != "") values[name] = v.ToString();
				}
			}
			finally
			{
				reg.Close();
			}
			return values;
		}

		/// <summary>
		/// 写入一节的取值；空值删除该项
		/// </summary>
		public static void SetRegistry(string key, Hashtable values)
		{
			RegistryKey reg = Registry.CurrentUser.CreateSubKey(ROOT + key);
			try
			{
				foreach (DictionaryEntry de in values)
				{
					string name = de.Key.ToString();
					if (de.Value == null || de.Value.ToString() == "")
						reg.DeleteValue(name, false);
					else
						reg.SetValue(name, de.Value.ToString());
				}
			}
			finally
			{
				reg.Close();
			}
		}
	}
}
