// 替身：代替 Oracle 服务器的外连接语法 (+)。MariaDB 没有 (+)，执行前把
// “from 表 别名,… where X.c=Y.c(+) and …” 改写为 “from … left join 表 Y on X.c=Y.c where …”：
// 带 (+) 的条件成为其表的连接条件，其余条件仍留在 where 中。
using System;
using System.Collections;
using System.Text;

namespace Renlera.Common.Data
{
	public class OuterJoin
	{
		private OuterJoin()
		{
		}

		/// <summary>
		/// 改写 select … from … where … 中的 (+)；没有 (+) 的语句原样返回
		/// </summary>
		public static string Rewrite(string sql)
		{
			// A (+) inside quotes or parentheses, for example in a subquery, is not found here, so
			// such a statement comes back unchanged, while Oracle would still outer-join it.
			if (Find(sql, "(+)", 0, false) < 0) return sql;
			int from = Find(sql, "from", 0, true);
			int where = from < 0 ? -1 : Find(sql, "where", from, true);
			if (where < 0) return sql;

			ArrayList tables = Split(sql.Substring(from + 4, where - from - 4), ",", false);
			ArrayList conditions = Split(sql.Substring(where + 5), "and", true);
			Hashtable joins = new Hashtable();
			ArrayList rest = new ArrayList();
			foreach (string condition in conditions)
			{
				int mark = Find(condition, "(+)", 0, false);
				if (mark < 0)
				{
					rest.Add(condition);
					continue;
				}
				string column = condition.Substring(0, mark).TrimEnd();
				int start = column.Length;
				while (start > 0 && (Char.IsLetterOrDigit(column[start - 1]) || column[start - 1] == '_' || column[start - 1] == '.')) start--;
				string alias = column.Substring(start).Split('.')[0].ToUpper();
				string on = condition.Remove(mark, 3);
				joins[alias] = joins[alias] == null ? on : joins[alias] + " and " + on;
			}

			StringBuilder inner = new StringBuilder();
			StringBuilder outer = new StringBuilder();
			foreach (string table in tables)
			{
				string[] words = table.Split(new char[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				string on = (string)joins[words[words.Length - 1].ToUpper()];
				if (on != null)
					outer.Append(" left join " + table + " on " + on);
				else
					inner.Append((inner.Length == 0 ? "" : " cross join ") + table);
			}
			// Unmarked tables come first, joined by cross join, and marked ones follow as left
			// joins, so the from order can differ from the statement as written.
			string result = sql.Substring(0, from) + "from " + inner.ToString() + outer.ToString();
			if (rest.Count > 0)
				result += " where " + String.Join(" and ", (string[])rest.ToArray(typeof(string)));
			return result;
		}

		/// <summary>
		/// 在引号与括号之外查找 text（word 为真时按整词、不分大小写）
		/// </summary>
		private static int Find(string sql, string text, int start, bool word)
		{
			bool quoted = false;
			int depth = 0;
			for (int i = start; i < sql.Length; i++)
			{
				char c = sql[i];
				if (c == '\'') quoted = !quoted;
				if (quoted) continue;
				if (String.Compare(sql, i, text, 0, text.Length, true) == 0 && depth == 0
					&& (!word || (IsBoundary(sql, i - 1) && IsBoundary(sql, i + text.Length))))
					return i;
				if (c == '(') depth++;
				if (c == ')') depth--;
			}
			return -1;
		}

		private static bool IsBoundary(string sql, int i)
		{
			return i < 0 || i >= sql.Length || !(Char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '.');
		}

		/// <summary>
		/// 在引号与括号之外按分隔符切分，各段去掉首尾空白
		/// </summary>
		private static ArrayList Split(string text, string separator, bool word)
		{
			ArrayList parts = new ArrayList();
			int start = 0;
			int at;
			while ((at = Find(text, separator, start, word)) >= 0)
			{
				parts.Add(text.Substring(start, at - start).Trim());
				start = at + separator.Length;
			}
			parts.Add(text.Substring(start).Trim());
			return parts;
		}
	}
}
