using System;
using System.Data;
using System.Reflection;
using Renlera.Common.IKey;
using Renlera.Framework;

namespace Renlera.Tests
{
	/// <summary>
	/// 签名核对：按 fillSign 的拼法（表头各行各列的值依次相接）由界面自己的实体重算签名，与库中的签名比较
	/// </summary>
	public class Signed
	{
		/// <summary>
		/// screen 的私有字段 entityField（CopEntEntity）中表 table（如 copEntBase、copDeclBase）的签名串，
		/// 以钥匙签名后应等于库中该单的 B_ENT_SIGN.SIGN
		/// </summary>
		public static void Assert(BaseUserControl screen, string entityField, string table, string no)
		{
			object entity = screen.GetType().GetField(entityField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);
			DataTable rows = (DataTable)entity.GetType().GetField(table).GetValue(entity);
			string data = "";
			foreach (DataRow row in rows.Rows)
				foreach (DataColumn col in rows.Columns)
					data += row[col].ToString();
			string sign = "";
			Xunit.Assert.Equal(0, IKeyAPI.InitKey());
			Xunit.Assert.Equal(0, IKeyAPI.SignData(data, ref sign));
			IKeyAPI.CloseKey();
			Xunit.Assert.Equal(sign, Db.Scalar("select SIGN from B_ENT_SIGN where PRE_SEQ_NO = @0", no));
		}
	}
}
