/*
 * Answers the change-lookup and filing-download business calls for enterprises and customs
 * declarants. The two lookup calls build an equality filter from the non-empty keys and fill a
 * result table straight from the pre-entry and status tables. The download calls split the answer
 * text into CopEntEntity objects with Parse and copy each base row into a result row. Store then
 * writes the CUR tables and a status row in one transaction per entity. Each result row ends with
 * a flag that tells whether that entity was written.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using MySqlConnector;
using Renlera.Common;

namespace Renlera.COP.Blls
{
	/// <summary>
	/// 变更查找与备案数据下载的业务调用（经 Mapping.DealBiz 按名调用）：
	/// ModQryItm、ModDeclQryItm、DealDownData、DealDeclDownDataForBg、DealDeclDownData。
	/// 下载应答以“$$”分段：首段“操作类型||单位代码||操作员代码||记录数”，其后每段一行“表名||列名=值||...”，
	/// 表名为 CopEntEntity 的表名（B_CUS_BASE 起一个企业，随后其 B_CUS_INV、B_CUS_MAN；B_DECL_BASE 一个报关员），日期为 yyyyMMdd。
	/// 结果表：pre_seq_no（第0列）、列表所示各列、flag（1 已入库，2 入库失败，3 本地查找到的变更，9 非该类型企业）、UNIT_CODE。
	/// </summary>
	public class CopDownBll
	{
		/// <summary>
		/// Result table layouts. Their order fixes the column order the caller sees, with
		/// pre_seq_no first. FRG_RESULT omits SAIC_SYS_NO, which only the type "0" query selects.
		/// </summary>
		private const string ENT_RESULT = "pre_seq_no,ENT_SEQ_NO,SAIC_SYS_NO,REG_CO_CGAC,NAME_SAIC,flag,UNIT_CODE";
		private const string FRG_RESULT = "pre_seq_no,ENT_SEQ_NO,REG_CO_CGAC,NAME_SAIC,flag,UNIT_CODE";
		private const string DECL_RESULT = "pre_seq_no,OP_SEQ_NO,DECL_ZG_CODE,DECL_CARD,DECL_NAME,flag,UNIT_CODE";

		private CopDownBll()
		{
		}

		/// <summary>
		/// 本地查找企业：{ string[3]{海关十位编码, 统一编号, 组织机构代码}, 企业类型 "0"|"2"|"3" }，
		/// 正在变更的记录（PRE，操作类型 20，未审核通过），空的条件不计；各行 flag 为 3
		/// </summary>
		public static object[] ModQryItm(object[] args)
		{
			string[] keys = (string[])args[0];
			string type = args[1].ToString();
			// The aliases match the result columns, so Fill places each value by name. The literal
			// '3' marks every returned row as a local pending change.
			string columns = "A.PRE_SEQ_NO pre_seq_no, A.ENT_SEQ_NO ENT_SEQ_NO, " + (type == "0" ? "A.SAIC_SYS_NO SAIC_SYS_NO, " : "")
				+ "A.REG_CO_CGAC REG_CO_CGAC, A.NAME_SAIC NAME_SAIC, '3' flag, E.UNIT_CODE UNIT_CODE";
			// Keys pair up with these columns by position: key 0 filters REG_CO_CGAC, key 1
			// ENT_SEQ_NO and key 2 SAIC_SYS_NO.
			string where = Where(keys, new string[] { "REG_CO_CGAC", "ENT_SEQ_NO", "SAIC_SYS_NO" });
			return Query(type == "0" ? ENT_RESULT : FRG_RESULT,
				"select " + columns + " from PRE_B_CUS_BASE A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and E.OPER_TYPE = '20' and E.DEAL_FLAG <> 'Z' and E.BILL_TYPE = @bill" + where,
				keys, BillType(type));
		}

		/// <summary>
		/// 本地查找报关员：{ string[2]{报关员证号, 统一编号} }，同 ModQryItm
		/// </summary>
		public static object[] ModDeclQryItm(object[] args)
		{
			string[] keys = (string[])args[0];
			string columns = "A.PRE_SEQ_NO pre_seq_no, A.OP_SEQ_NO OP_SEQ_NO, A.DECL_ZG_CODE DECL_ZG_CODE, A.DECL_CARD DECL_CARD, A.DECL_NAME DECL_NAME, '3' flag, E.UNIT_CODE UNIT_CODE";
			string where = Where(keys, new string[] { "DECL_CARD", "OP_SEQ_NO" });
			return Query(DECL_RESULT,
				"select " + columns + " from PRE_B_DECL_BASE A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and E.OPER_TYPE = '20' and E.DEAL_FLAG <> 'Z' and E.BILL_TYPE = @bill" + where,
				keys, "120");
		}

		/// <summary>
		/// 下载的企业入库：{ 应答, 企业类型 "0"|"2"|"3", 报关行代码 }。非该类型的企业 flag 9；
		/// 本地已有审核通过的同一统一编号则以下载数据更新，否则以新预录入号存为审核通过（CUR 与 DEAL_FLAG 'Z'）；flag 1，失败 flag 2
		/// </summary>
		public static object[] DealDownData(object[] args)
		{
			string type = args[1].ToString();
			string unit = "";
			DataTable result = CopEntEntity.NewTable("RESULT", type == "0" ? ENT_RESULT : FRG_RESULT);
			// Parse fills unit from the header segment before the loop body runs, so every row
			// gets the same unit code.
			foreach (CopEntEntity entity in Parse(args[0].ToString(), ref unit))
			{
				DataRow row = result.NewRow();
				// Copy runs first so that rows flagged 9 still show the downloaded identifiers.
				Copy(entity.copEntBase.Rows[0], row);
				// Mapped bill types are compared rather than raw flags, so a downloaded
				// CURE_ENT_FLAG of "1" counts as the same kind as screen type "0". For example,
				// screen type "2" (031) against a downloaded "0" (030) gives flag 9, and nothing
				// is written.
				if (BillType(entity.copEntBase.Rows[0]["CURE_ENT_FLAG"].ToString()) != BillType(type))
					row["flag"] = "9";
				else
					Store(entity, entity.copEntBase, "ENT_SEQ_NO", BillType(type), Prefix(type), args[2].ToString(), unit, row);
				result.Rows.Add(row);
			}
			return new object[] { 0, result };
		}

		/// <summary>
		/// 变更查找下载的报关员入库：{ 应答, 报关行代码 }，同 DealDeclDownData
		/// </summary>
		public static object[] DealDeclDownDataForBg(object[] args)
		{
			return DealDeclDownData(args);
		}

		/// <summary>
		/// 下载的报关员入库：{ 应答, 报关行代码 }。本地已有审核通过的同一统一编号则以下载数据更新，
		/// 否则以新预录入号存为审核通过；flag 1，失败 flag 2
		/// </summary>
		public static object[] DealDeclDownData(object[] args)
		{
			string unit = "";
			DataTable result = CopEntEntity.NewTable("RESULT", DECL_RESULT);
			foreach (CopEntEntity entity in Parse(args[0].ToString(), ref unit))
			{
				DataRow row = result.NewRow();
				Copy(entity.copDeclBase.Rows[0], row);
				// Declarants always use bill type "120" and prefix "DECL", keyed by OP_SEQ_NO.
				Store(entity, entity.copDeclBase, "OP_SEQ_NO", "120", "DECL", args[1].ToString(), unit, row);
				result.Rows.Add(row);
			}
			return new object[] { 0, result };
		}

		/// <summary>
		/// 企业类型（CURE_ENT_FLAG，界面的 "0"/"2"/"3"）对应的报文类型
		/// </summary>
		private static string BillType(string kind)
		{
			// Both "0" and "1" map to "030". Any other value, including empty, maps to an empty
			// string.
			switch (kind)
			{
				case "0":
				case "1":
					return "030";
				case "2":
					return "031";
				case "3":
					return "032";
			}
			return "";
		}

		private static string Prefix(string type)
		{
			// Anything other than "2" or "3", including "0", gets the ENT prefix.
			return type == "2" ? "FRG" : type == "3" ? "EMB" : "ENT";
		}

		private static string Where(string[] keys, string[] names)
		{
			// Example: keys {"", "X", ""} with names {REG_CO_CGAC, ENT_SEQ_NO, SAIC_SYS_NO} give "
			// and A.ENT_SEQ_NO = @k1", and all-empty keys add no filter. keys must be at least as
			// long as names.
			string where = "";
			for (int i = 0; i < names.Length; i++)
				if (keys[i] != "")
					where += " and A." + names[i] + " = @k" + i;
			return where;
		}

		private static object[] Query(string resultColumns, string sql, string[] keys, string bill)
		{
			DataTable result = CopEntEntity.NewTable("RESULT", resultColumns);
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				cmd.Parameters.AddWithValue("@bill", bill);
				// A parameter is added for every key, including the empty ones the filter skipped,
				// so each @k index equals its key position.
				for (int i = 0; i < keys.Length; i++)
					cmd.Parameters.AddWithValue("@k" + i, keys[i]);
				new MySqlDataAdapter(cmd).Fill(result);
			}
			return new object[] { 0, result };
		}

		/// <summary>
		/// 应答拆成实体，每个企业或报关员一个；unit 取首段的单位代码
		/// </summary>
		private static ArrayList Parse(string raw, ref string unit)
		{
			ArrayList entities = new ArrayList();
			// Segment 0 is the header, and its second field is the unit code. Every later segment
			// is one row whose first field names the target table.
			string[] parts = Regex.Split(raw, @"\$\$");
			unit = Regex.Split(parts[0], @"\|\|")[1];
			CopEntEntity entity = null;
			for (int i = 1; i < parts.Length; i++)
			{
				string[] fields = Regex.Split(parts[i], @"\|\|");
				// A base-table segment starts a new entity. The inventory and management segments
				// that follow attach to the most recent one, so their order in the answer matters.
				if (fields[0] == "B_CUS_BASE" || fields[0] == "B_DECL_BASE")
				{
					entity = new CopEntEntity();
					entities.Add(entity);
				}
				DataTable table = null;
				// Tables are matched on the DataTable names set in CopEntEntity; for example,
				// B_CUS_INV goes into copEntInv.
				foreach (DataTable t in new DataTable[] { entity.copEntBase, entity.copDeclBase, entity.copEntInv, entity.copEntMan })
					if (t.TableName == fields[0])
						table = t;
				DataRow row = table.NewRow();
				for (int j = 1; j < fields.Length; j++)
				{
					// The field is split at the first '=', so a value may itself contain '='. The
					// text before it is the column name.
					int eq = fields[j].IndexOf("=");
					string value = fields[j].Substring(eq + 1);
					DataColumn column = table.Columns[fields[j].Substring(0, eq)];
					// Empty values become DBNull. DateTime columns take eight-digit yyyyMMdd text
					// and decimal columns take invariant-culture numbers, so a value that fails to
					// parse throws out of Parse.
					if (value == "")
						row[column] = DBNull.Value;
					else if (column.DataType == typeof(DateTime))
						row[column] = DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);
					else if (column.DataType == typeof(decimal))
						row[column] = decimal.Parse(value, CultureInfo.InvariantCulture);
					else
						row[column] = value;
				}
				table.Rows.Add(row);
			}
			return entities;
		}

		/// <summary>
		/// 结果行取基本信息中同名的列
		/// </summary>
		private static void Copy(DataRow from, DataRow to)
		{
			// DataColumnCollection lookups ignore case when there is no exact match, so the
			// lowercase pre_seq_no result column picks up the downloaded PRE_SEQ_NO. flag has no
			// counterpart and stays empty.
			foreach (DataColumn column in to.Table.Columns)
				if (from.Table.Columns.Contains(column.ColumnName))
					to[column] = from[column.ColumnName];
		}

		/// <summary>
		/// 本地已有审核通过的则沿用其预录入号，否则取新预录入号与报文状态；在一个事务中重写 CUR 各表
		/// </summary>
		private static void Store(CopEntEntity entity, DataTable baseTable, string keyColumn, string bill, string prefix, string bghCode, string unit, DataRow row)
		{
			// The target is chosen by which base table was passed. The inventory and management
			// replaces below also run for declarants, using the empty enterprise child tables.
			string curTable = baseTable == entity.copDeclBase ? "CUR_B_DECL_BASE" : "CUR_B_CUS_BASE";
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				// Looks for an approved (DEAL_FLAG 'Z') record of the same bill type with the same
				// ENT_SEQ_NO or OP_SEQ_NO; if one is found, its pre-entry number is reused.
				cmd.CommandText = "select A.PRE_SEQ_NO from " + curTable + " A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and E.DEAL_FLAG = 'Z' and E.BILL_TYPE = @bill and A." + keyColumn + " = @key";
				cmd.Parameters.AddWithValue("@bill", bill);
				cmd.Parameters.AddWithValue("@key", baseTable.Rows[0][keyColumn].ToString());
				string no = (string)cmd.ExecuteScalar();
				// Set before the try so that failed rows still show the unit code.
				row["UNIT_CODE"] = unit;
				try
				{
					if (no == null)
					{
						// A new number comes from getCopSeqNo through the dispatcher. Either a
						// non-zero code or the "-1" overflow marker aborts the entity with flag 2.
						object[] seq = Mapping.DealBiz("getCopSeqNo", new object[] { prefix, bghCode });
						if ((int)seq[0] != 0 || (string)seq[1] == "-1")
							throw new Exception("产生预录入号错误！");
						no = (string)seq[1];
						// The status row is added only for a new number, with operation type "00"
						// and DEAL_FLAG "Z". For a reused number copMess stays empty, so the
						// Insert below writes nothing and the existing status row is kept.
						entity.copMess.Rows.Add(new object[] { no, bill, "00", "Z", "", unit });
					}
					row["pre_seq_no"] = no;
					baseTable.Rows[0]["UNIT_CODE"] = unit;
					// The four writes share one transaction. Replace deletes all rows for the
					// number before inserting, so the CUR copy becomes exactly the downloaded one.
					MySqlTransaction tran = conn.BeginTransaction();
					CopEntBll.Replace(conn, tran, curTable, baseTable, no);
					CopEntBll.Replace(conn, tran, "CUR_B_CUS_INV", entity.copEntInv, no);
					CopEntBll.Replace(conn, tran, "CUR_B_CUS_MAN", entity.copEntMan, no);
					CopEntBll.Insert(conn, tran, "MESS_B_ENT_STAT", entity.copMess, no);
					tran.Commit();
					row["flag"] = "1";
				}
				catch
				{
					// Any exception inside the try, from numbering or from the writes, is reported
					// only as flag 2.
					row["flag"] = "2";
				}
			}
		}
	}
}
