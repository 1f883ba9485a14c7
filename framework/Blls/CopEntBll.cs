/*
 * Serves the enterprise and declarant filing screens: reading status and records, saving,
 * deleting, numbering and checking for pending changes. Each public method opens its own
 * connection through Db.Open and returns an object array whose first element is the result code.
 * Writes go through Replace and Insert, which delete by pre-entry number and re-insert every
 * non-deleted row of a DataTable column by column; CopDownBll reuses both. Save and delete wrap
 * all of their table writes in one transaction per call.
 */
using System;
using System.Data;
using MySqlConnector;

namespace Renlera.COP.Blls
{
	/// <summary>
	/// 企业、报关员备案录入界面的业务调用（经 Mapping.DealBiz 按名调用）：
	/// QryStat、qryByPreSeqNo、qryDecl、Save、delete、getCopSeqNo、qryBg、qryDeclBg、getEntName。
	/// 返回 object[] { (int)0 成功 / 非零失败, 结果 }。
	/// </summary>
	public class CopEntBll
	{
		private CopEntBll()
		{
		}

		/// <summary>
		/// 单据状态：{ 操作类型 OPER_TYPE, 删改标志 DEAL_FLAG, 处理状态, 处理结果 NOTE }。
		/// 处理状态：审核通过（Z）为 G；有发送记录时为其 STAT；否则 U（暂存）。查无此单返回 1。
		/// </summary>
		public static object[] QryStat(object[] args)
		{
			string[] stat = new string[] { "", "", "", "" };
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				// The left join keeps a status that has no send record. If several send rows
				// exist, only the first one read is used.
				cmd.CommandText = "select E.OPER_TYPE, E.DEAL_FLAG, F.STAT, E.NOTE from MESS_B_ENT_STAT E left join MQ_B_SEND F on F.PRE_SEQ_NO = E.PRE_SEQ_NO where E.PRE_SEQ_NO = @no";
				cmd.Parameters.AddWithValue("@no", args[0].ToString());
				using (MySqlDataReader reader = cmd.ExecuteReader())
				{
					if (!reader.Read())
						return new object[] { 1, stat };
					stat[0] = reader[0].ToString();
					stat[1] = reader[1].ToString();
					// An approved record reports G whatever its send state, a missing send row
					// gives U, and otherwise the send STAT is passed through. Example: DEAL_FLAG
					// other than Z with a NULL STAT gives U.
					if (stat[1] == "Z")
						stat[2] = "G";
					else if (reader.IsDBNull(2))
						stat[2] = "U";
					else
						stat[2] = reader[2].ToString();
					stat[3] = reader[3].ToString();
				}
			}
			return new object[] { 0, stat };
		}

		/// <summary>
		/// 企业备案：{ 预录入号, "PRE"|"CUR" } 取预录入或审核通过的一份，含投资者、管理人员
		/// </summary>
		public static object[] qryByPreSeqNo(object[] args)
		{
			CopEntEntity entity = new CopEntEntity();
			// Any second argument other than "CUR" reads the pre-entry tables.
			string prefix = args[1].ToString() == "CUR" ? "CUR_" : "PRE_";
			using (MySqlConnection conn = Db.Open())
			{
				Fill(conn, entity.copEntBase, "select * from " + prefix + "B_CUS_BASE where PRE_SEQ_NO = @no", args[0]);
				// The child tables are read only when the base record exists; a missing record
				// returns code 1 and null.
				if (entity.copEntBase.Rows.Count == 0)
					return new object[] { 1, null };
				Fill(conn, entity.copEntInv, "select * from " + prefix + "B_CUS_INV where PRE_SEQ_NO = @no order by ORDER_NO", args[0]);
				Fill(conn, entity.copEntMan, "select * from " + prefix + "B_CUS_MAN where PRE_SEQ_NO = @no order by ORDER_NO", args[0]);
			}
			return new object[] { 0, entity };
		}

		/// <summary>
		/// 报关员备案：{ 预录入号, "PRE"|"CUR" }
		/// </summary>
		public static object[] qryDecl(object[] args)
		{
			CopEntEntity entity = new CopEntEntity();
			string prefix = args[1].ToString() == "CUR" ? "CUR_" : "PRE_";
			using (MySqlConnection conn = Db.Open())
			{
				Fill(conn, entity.copDeclBase, "select * from " + prefix + "B_DECL_BASE where PRE_SEQ_NO = @no", args[0]);
			}
			if (entity.copDeclBase.Rows.Count == 0)
				return new object[] { 1, null };
			return new object[] { 0, entity };
		}

		/// <summary>
		/// 保存（一个事务）：基本信息（企业或报关员）、投资者、管理人员（以基本信息的预录入号重写，
		/// 界面删去的行随之删去）、报文状态，以及有行时的发送记录与签名
		/// </summary>
		public static object[] Save(object[] args)
		{
			CopEntEntity entity = (CopEntEntity)args[0];
			// A declarant save is recognised by rows in copDeclBase. Otherwise the enterprise base
			// and its two child tables are written.
			bool decl = entity.copDeclBase.Rows.Count > 0;
			DataTable baseTable = decl ? entity.copDeclBase : entity.copEntBase;
			// Every table is rewritten under this number. Insert overwrites PRE_SEQ_NO in each
			// row, so child rows need not carry it beforehand.
			string no = baseTable.Rows[0]["PRE_SEQ_NO"].ToString();
			using (MySqlConnection conn = Db.Open())
			{
				MySqlTransaction tran = conn.BeginTransaction();
				if (decl)
					Replace(conn, tran, "PRE_B_DECL_BASE", baseTable, no);
				else
				{
					Replace(conn, tran, "PRE_B_CUS_BASE", baseTable, no);
					Replace(conn, tran, "PRE_B_CUS_INV", entity.copEntInv, no);
					Replace(conn, tran, "PRE_B_CUS_MAN", entity.copEntMan, no);
				}
				// The status row is always replaced. The send and signature tables are touched
				// only when they have rows, so an empty one leaves its stored rows in place.
				Replace(conn, tran, "MESS_B_ENT_STAT", entity.copMess, no);
				if (entity.copMqSend.Rows.Count > 0)
					Replace(conn, tran, "MQ_B_SEND", entity.copMqSend, no);
				if (entity.copSign.Rows.Count > 0)
					Replace(conn, tran, "B_ENT_SIGN", entity.copSign, no);
				tran.Commit();
			}
			return new object[] { 0, no };
		}

		/// <summary>
		/// 删除该预录入号下保存的全部数据
		/// </summary>
		public static object[] delete(object[] args)
		{
			CopEntEntity entity = (CopEntEntity)args[0];
			DataTable baseTable = entity.copDeclBase.Rows.Count > 0 ? entity.copDeclBase : entity.copEntBase;
			string no = baseTable.Rows[0]["PRE_SEQ_NO"].ToString();
			// Both the PRE and CUR copies and every related table are cleared, whatever kind of
			// record this is.
			string[] tables = new string[] { "PRE_B_CUS_BASE", "CUR_B_CUS_BASE", "PRE_B_CUS_INV", "CUR_B_CUS_INV", "PRE_B_CUS_MAN", "CUR_B_CUS_MAN",
				"PRE_B_DECL_BASE", "CUR_B_DECL_BASE", "MESS_B_ENT_STAT", "MQ_B_SEND", "B_ENT_SIGN" };
			using (MySqlConnection conn = Db.Open())
			{
				MySqlTransaction tran = conn.BeginTransaction();
				foreach (string table in tables)
					Execute(conn, tran, "delete from " + table + " where PRE_SEQ_NO = @no", no);
				tran.Commit();
			}
			return new object[] { 0, no };
		}

		/// <summary>
		/// 新预录入号：前缀（ENT/FRG/EMB/DECL）+ 报关行代码 + 序号，共18位；
		/// 序号按前缀与报关行代码分别递增。位数不够时返回 "-1"。
		/// </summary>
		public static object[] getCopSeqNo(object[] args)
		{
			string head = args[0].ToString() + args[1].ToString();
			// Example: prefix "ENT" with a 10-character code gives a head length of 13 and a width
			// of 5, so sequence 7 yields the head followed by "00007", 18 characters in all.
			int width = 18 - head.Length;
			if (width < 1)
				return new object[] { 0, "-1" };
			decimal seq;
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				// The upsert increments LAST_NO per PREFIX and BGH_CODE, and LAST_INSERT_ID(expr)
				// records the new value for this connection; a first insert starts at 1. The
				// update branch runs only when the insert collides on a unique key.
				cmd.CommandText = "insert into COP_SEQ_NO (PREFIX, BGH_CODE, LAST_NO) values (@prefix, @code, LAST_INSERT_ID(1)) on duplicate key update LAST_NO = LAST_INSERT_ID(LAST_NO + 1)";
				cmd.Parameters.AddWithValue("@prefix", args[0].ToString());
				cmd.Parameters.AddWithValue("@code", args[1].ToString());
				cmd.ExecuteNonQuery();
				// This runs on the same connection, so it returns the value set by the statement
				// above even while other sessions are numbering.
				cmd.CommandText = "select LAST_INSERT_ID()";
				seq = Convert.ToDecimal(cmd.ExecuteScalar());
			}
			string s = seq.ToString();
			// A sequence longer than the width cannot fit. "-1" is then returned with code 0, so
			// callers must test the value as well as the code.
			if (s.Length > width)
				return new object[] { 0, "-1" };
			return new object[] { 0, head + s.PadLeft(width, '0') };
		}

		/// <summary>
		/// 该企业（ENT_SEQ_NO）是否有已暂存而未审核通过的变更
		/// </summary>
		public static object[] qryBg(object[] args)
		{
			return Pending("select count(*) from PRE_B_CUS_BASE A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and A.ENT_SEQ_NO = @no and E.OPER_TYPE = '20' and E.DEAL_FLAG <> 'Z'", args[0]);
		}

		/// <summary>
		/// 该报关员（OP_SEQ_NO）是否有已暂存而未审核通过的变更
		/// </summary>
		public static object[] qryDeclBg(object[] args)
		{
			return Pending("select count(*) from PRE_B_DECL_BASE A, MESS_B_ENT_STAT E where E.PRE_SEQ_NO = A.PRE_SEQ_NO and A.OP_SEQ_NO = @no and E.OPER_TYPE = '20' and E.DEAL_FLAG <> 'Z'", args[0]);
		}

		/// <summary>
		/// 按海关注册编码取企业名称（工商注册全称），先取审核通过的，再取预录入的；查无返回 1
		/// </summary>
		public static object[] getEntName(object[] args)
		{
			using (MySqlConnection conn = Db.Open())
			{
				// Approved data comes first. The pre-entry table is searched only when the
				// approved one has no non-null name for the code.
				foreach (string table in new string[] { "CUR_B_CUS_BASE", "PRE_B_CUS_BASE" })
				{
					MySqlCommand cmd = conn.CreateCommand();
					cmd.CommandText = "select NAME_SAIC from " + table + " where REG_CO_CGAC = @code and NAME_SAIC is not null";
					cmd.Parameters.AddWithValue("@code", args[0].ToString());
					// ExecuteScalar returns null when no row matches, which moves the search on to
					// the next table.
					object name = cmd.ExecuteScalar();
					if (name != null)
						return new object[] { 0, name.ToString() };
				}
			}
			return new object[] { 1, "" };
		}

		private static object[] Pending(string sql, object no)
		{
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				cmd.Parameters.AddWithValue("@no", no.ToString());
				// True when at least one pending change exists, meaning operation type 20 and not
				// yet approved.
				return new object[] { 0, Convert.ToInt32(cmd.ExecuteScalar()) > 0 };
			}
		}

		private static void Fill(MySqlConnection conn, DataTable table, string sql, object no)
		{
			MySqlCommand cmd = conn.CreateCommand();
			cmd.CommandText = sql;
			cmd.Parameters.AddWithValue("@no", no.ToString());
			new MySqlDataAdapter(cmd).Fill(table);
		}

		private static void Execute(MySqlConnection conn, MySqlTransaction tran, string sql, string no)
		{
			MySqlCommand cmd = conn.CreateCommand();
			cmd.Transaction = tran;
			cmd.CommandText = sql;
			cmd.Parameters.AddWithValue("@no", no);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// 以表中未删除的行替换库中该预录入号的行，各行的预录入号改为 no
		/// </summary>
		internal static void Replace(MySqlConnection conn, MySqlTransaction tran, string tableName, DataTable table, string no)
		{
			// Deleting first makes rows removed on screen disappear from the database too.
			Execute(conn, tran, "delete from " + tableName + " where PRE_SEQ_NO = @no", no);
			Insert(conn, tran, tableName, table, no);
		}

		/// <summary>
		/// 插入表中未删除的行，各行的预录入号改为 no
		/// </summary>
		internal static void Insert(MySqlConnection conn, MySqlTransaction tran, string tableName, DataTable table, string no)
		{
			foreach (DataRow row in table.Rows)
			{
				// Rows marked Deleted cannot be read through the normal indexer, so they are
				// skipped. The delete in Replace has already removed them.
				if (row.RowState == DataRowState.Deleted) continue;
				// The number is written back into the caller's row, so the DataTable ends up
				// carrying it.
				row["PRE_SEQ_NO"] = no;
				MySqlCommand cmd = conn.CreateCommand();
				cmd.Transaction = tran;
				string columns = "";
				string values = "";
				// Every DataTable column is inserted in column order as @p0, @p1 and so on, so
				// each of these columns must exist in the database table.
				for (int i = 0; i < table.Columns.Count; i++)
				{
					columns += (i == 0 ? "" : ", ") + table.Columns[i].ColumnName;
					values += (i == 0 ? "@p" : ", @p") + i;
					cmd.Parameters.AddWithValue("@p" + i, row[i]);
				}
				cmd.CommandText = "insert into " + tableName + " (" + columns + ") values (" + values + ")";
				cmd.ExecuteNonQuery();
			}
		}
	}
}
