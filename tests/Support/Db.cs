/*
 * Gives tests a one-shot SQL helper and ways to count or delete rows by pre-entry number across
 * the declaration tables. Clean removes rows whose PRE_SEQ_NO contains this process's BROKER code,
 * plus the COP_SEQ_NO rows keyed by it. For example, process id 1234 gives BROKER 9900001234.
 */
using System;
using MySqlConnector;

namespace Renlera.Tests
{
	/// <summary>
	/// 测试用数据库：查数、清除测试写入的单据
	/// </summary>
	public class Db
	{
		/// <summary>
		/// 测试用报关行代码：每个测试进程各用一个，以免同时运行的测试互相清除
		/// </summary>
		public static readonly string BROKER = "99" + System.Diagnostics.Process.GetCurrentProcess().Id.ToString().PadLeft(8, '0');

		/// <summary>
		/// 执行 SQL（参数依次为 @0, @1, ...），返回第一行第一列（无行时 null）
		/// </summary>
		public static object Scalar(string sql, params object[] args)
		{
			// Each call opens a new connection, and the using block closes it even when the
			// command throws.
			using (MySqlConnection conn = Renlera.COP.Blls.Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = sql;
				for (int i = 0; i < args.Length; i++)
					cmd.Parameters.AddWithValue("@" + i, args[i]);
				object v = cmd.ExecuteScalar();
				// DBNull is turned into null, so callers can compare results against null. Count
				// and Forget rely on this.
				return v == DBNull.Value ? null : v;
			}
		}

		/// <summary>
		/// 某预录入号在库中的行数（各表合计）
		/// </summary>
		public static int Count(string preSeqNo)
		{
			int n = 0;
			foreach (string t in new string[] { "PRE_B_CUS_BASE", "PRE_B_CUS_INV", "PRE_B_CUS_MAN", "PRE_B_DECL_BASE", "CUR_B_CUS_BASE", "CUR_B_DECL_BASE", "MESS_B_ENT_STAT", "MQ_B_SEND", "B_ENT_SIGN" })
				n += Convert.ToInt32(Scalar("select count(*) from " + t + " where PRE_SEQ_NO = @0", preSeqNo));
			return n;
		}

		/// <summary>
		/// 清除测试报关行的单据与号码
		/// </summary>
		public static void Clean()
		{
			foreach (string t in new string[] { "PRE_B_CUS_BASE", "PRE_B_CUS_INV", "PRE_B_CUS_MAN", "PRE_B_DECL_BASE", "CUR_B_CUS_BASE", "CUR_B_CUS_INV", "CUR_B_CUS_MAN", "CUR_B_DECL_BASE", "MESS_B_ENT_STAT", "MQ_B_SEND", "B_ENT_SIGN" })
				Scalar("delete from " + t + " where PRE_SEQ_NO like @0", "%" + BROKER + "%");
			Scalar("delete from COP_SEQ_NO where BGH_CODE = @0", BROKER);
		}
	}
}
