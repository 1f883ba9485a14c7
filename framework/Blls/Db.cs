using System;
using System.Configuration;
using MySqlConnector;

namespace Renlera.COP.Blls
{
	/// <summary>
	/// 数据库连接：配置中名为 "COP" 的连接串（MariaDB，客户端 MySqlConnector）。
	/// Db.Open() 返回已打开、已设置 sql_mode=ORACLE 的连接，用后由调用者 Dispose（using）。
	/// 例：using (MySqlConnection conn = Db.Open()) { MySqlCommand cmd = conn.CreateCommand(); ... }
	/// </summary>
	public class Db
	{
		private Db()
		{
		}

		public static MySqlConnection Open()
		{
			MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["COP"].ConnectionString);
			conn.Open();
			MySqlCommand cmd = conn.CreateCommand();
			cmd.CommandText = "SET SESSION sql_mode='ORACLE'";
			cmd.ExecuteNonQuery();
			return conn;
		}
	}
}
