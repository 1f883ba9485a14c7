/*
 * Runs a query statement supplied by the screen, after OuterJoin.Rewrite has turned its (+) outer
 * joins into left joins, and returns the rows.
 */
using System;
using System.Data;
using MySqlConnector;
using Renlera.Common.Data;

namespace Renlera.COP.Blls
{
	/// <summary>
	/// 查询界面的业务：执行界面拼出的查询语句（Oracle 写法）
	/// </summary>
	public class CopQryBll
	{
		private CopQryBll()
		{
		}

		/// <summary>
		/// query：args[0] 为查询语句，其中的 (+) 外连接先改写为 left join。返回 { 0, DataTable }
		/// </summary>
		public static object[] query(object[] args)
		{
			DataTable dt = new DataTable();
			using (MySqlConnection conn = Db.Open())
			{
				MySqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = OuterJoin.Rewrite((string)args[0]);
				// The table has no schema yet, so Fill creates its columns from the result set.
				new MySqlDataAdapter(cmd).Fill(dt);
			}
			return new object[] { 0, dt };
		}
	}
}
