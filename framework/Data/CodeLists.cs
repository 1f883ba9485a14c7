/*
 * Loads code tables once from the embedded CodeList.xml and looks up codes and names in them. Each
 * List element supplies Code value/name pairs and a comma-separated names attribute, and every one
 * of those names points at the same Hashtable. The CodeLists enum selects tables through its
 * members' integer values.
 */
using System;
using System.Collections;
using System.Xml;

namespace Renlera.Common.Data
{
	/// <summary>
	/// 代码表；同一值的几个名称是同一张表的别名
	/// </summary>
	public enum CodeLists
	{
		/// <summary>
		/// Each alias takes the value of its target, and the next member continues counting from
		/// that value, so the primary members are numbered 0 to 10 in order.
		/// </summary>
		Custom,
		CODE_DEP = Custom,
		HG_CODE = Custom,
		clDepCodeChg = Custom,
		Country,
		CL_Country = Country,
		国家和地区代码 = Country,
		SysCurr,
		clCurrcode = SysCurr,
		AppDep,
		clApprDep = AppDep,
		CoType,
		clCoType = CoType,
		BusiType,
		clBusiType = BusiType,
		BrokerType,
		clBrokerType = BrokerType,
		CODE_BROKER = BrokerType,
		CODE_SEX,
		性别代码 = CODE_SEX,
		CODE_OP_ACADEMY,
		学历代码 = CODE_OP_ACADEMY,
		职务代码,
		CL_Inv_Explains
	}

	/// <summary>
	/// 代码表集合，数据来自随程序发布的 CodeList.xml
	/// </summary>
	public class CodeListSet
	{
		private static CodeListSet cls = null;
		// 表名（不分大小写）→ 代码表（代码→名称）
		private Hashtable lists = new Hashtable(StringComparer.OrdinalIgnoreCase);
		// CodeLists 的值 → 代码表
		private Hashtable byValue = new Hashtable();

		private CodeListSet()
		{
			XmlDocument doc = new XmlDocument();
			using (System.IO.Stream s = typeof(CodeListSet).Assembly.GetManifestResourceStream("CodeList.xml"))
				doc.Load(s);
			foreach (XmlElement list in doc.DocumentElement.SelectNodes("List"))
			{
				Hashtable codes = new Hashtable();
				foreach (XmlElement c in list.SelectNodes("Code"))
					codes[c.GetAttribute("value")] = c.GetAttribute("name");
				foreach (string name in list.GetAttribute("names").Split(','))
					lists[name.Trim()] = codes;
			}
			// Enum names, aliases included, are tried against the file's names. Aliases share a
			// value, so any matching alias fills that value's slot.
			foreach (string name in Enum.GetNames(typeof(CodeLists)))
				if (lists.ContainsKey(name))
					byValue[(int)Enum.Parse(typeof(CodeLists), name)] = lists[name];
		}

		public static CodeListSet CLS
		{
			get
			{
				// Created on first access and then reused.
				if (cls == null) cls = new CodeListSet();
				return cls;
			}
		}

		private Hashtable List(string listName)
		{
			Hashtable codes = (Hashtable)lists[listName];
			// An unknown table name yields an empty table, so lookups return null or an empty
			// string instead of failing.
			return codes == null ? new Hashtable() : codes;
		}

		private Hashtable List(CodeLists codeList)
		{
			Hashtable codes = (Hashtable)byValue[(int)codeList];
			return codes == null ? new Hashtable() : codes;
		}

		/// <summary>
		/// 代码表中与 code 相符的代码；没有时为 null
		/// </summary>
		public string FindCode(CodeLists codeList, string code, bool caseSensitive)
		{
			Hashtable codes = List(codeList);
			if (code == null) return null;
			// An exact match is tried first. When the lookup ignores case, the first key that
			// differs only in case is returned; for example, "cn" finds "CN".
			if (codes.ContainsKey(code)) return code;
			if (!caseSensitive)
				foreach (string key in codes.Keys)
					if (string.Compare(key, code, true) == 0) return key;
			return null;
		}

		/// <summary>
		/// 代码对应的名称；没有时为 null
		/// </summary>
		public string Find(CodeLists codeList, string code, bool caseSensitive)
		{
			string key = FindCode(codeList, code, caseSensitive);
			return key == null ? null : (string)List(codeList)[key];
		}

		/// <summary>
		/// 代码转名称，查不到时返回空串
		/// </summary>
		public string Code2Value(CodeLists codeList, string code)
		{
			return Code2Value(List(codeList), code);
		}

		public string Code2Value(string codeListName, string code)
		{
			return Code2Value(List(codeListName), code);
		}

		private static string Code2Value(Hashtable codes, string code)
		{
			// A null code and an unknown code both give an empty string.
			object name = code == null ? null : codes[code];
			return name == null ? "" : name.ToString();
		}
	}
}
