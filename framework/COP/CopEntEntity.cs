/*
 * Holds one enterprise or declarant filing as seven DataTables. Their names match the table
 * keywords used in download answers, and their columns come from the spec strings below. NewTable
 * turns each comma-separated spec into columns, using the :D and :N suffixes to choose DateTime or
 * decimal and string otherwise.
 */
using System;
using System.Data;

namespace Renlera.COP
{
	/// <summary>
	/// 企业、报关员备案的实体：基本信息、投资者、管理人员、报关员、报文状态、签名与发送队列七张表。
	/// 列的顺序即签名数据的拼接顺序。日期列以“:D”、数值列以“:N”标记。
	/// </summary>
	public class CopEntEntity
	{
		public DataTable copEntBase;
		public DataTable copDeclBase;
		public DataTable copEntInv;
		public DataTable copEntMan;
		public DataTable copSign;
		public DataTable copMqSend;
		public DataTable copMess;

		/// <summary>
		/// The column order here becomes the DataTable column order, which CopEntBll.Insert uses as
		/// its insert column list.
		/// </summary>
		public const string ENT_BASE = "PRE_SEQ_NO,ENT_SEQ_NO,REG_CO_CGAC,REG_DATE:D,NAME_SAIC,DEP_CODE_CHG,NAME_CGAC,ECO_CY,ADDRESS_SAIC,EN_FULL_CO,POSTCODE,EN_ADDR_CO,RG_FUND:N,CURR_CODE,INV_TOLTAL:N,ACT_FUND:N,DUTY_FREE_FUND:N,IN_RATIO:N,APPR_DEP,APPR_ID,CO_TYPE,ACCO_BANKNM,ACCO_NO,BUSI_TYPE,LAW_MAN,ID_NUMBER,LAW_MAN_TEL,CONTAC_NAME,CONTACT_TEL,TAXY_RG_NO,LICENSE_ID,SAIC_SYS_NO,SAIC_AVAIL_DATE:D,IE_ENT_NO,AVAIL_DATE:D,MAIN_PRO,DEAL_SCOPE_1,INPUT_DATE:D,NOTE,UNIT_CODE,BROKER_TYPE,INPUT_MAN,CURE_ENT_FLAG";
		public const string DECL_BASE = "PRE_SEQ_NO,OP_SEQ_NO,ENT_NAME,REG_CO_CGAC,DEP_CODE_CHG,AVAIL_DATE:D,DECL_NAME,SEX,DECL_ZG_CODE,ID_NUMBER,DECL_CARD,TEL_CODE,REG_DATE:D,OP_ACADEMY,INPUT_DATE:D,NOTE,UNIT_CODE,DECL_TYPE,INPUT_MAN,MOBILE_CODE,FAX_CODE,EMAIL,DECL_BIRTHDAY:D";
		public const string ENT_INV = "PRE_SEQ_NO,ORDER_NO:N,INV_CO,INV_COUNTRY,INV_DATE:D,INV_MOD,INV_FUND:N,ACT_FUND:N";
		public const string ENT_MAN = "PRE_SEQ_NO,ORDER_NO:N,MANAG_NAME,MANAG_SEX,MANAG_TITLE,MANAG_BIR:D,MANAG_DEGREE,ID_NUMBER,MANAG_NAT,MANAG_ADDR,MANAG_TEL_BP,REMARK,REG_CO_CGAC";
		public const string SIGN = "PRE_SEQ_NO,ENT_SEQ_NO,FORM_TYPE,DECL_TYPE,SIGN_DATE:D,SIGN,ICCARD_ID,ICCARD_NAME,UNIT_CODE,UNIT_NAME,CERT_SEQ_NO";
		public const string MQ_SEND = "PRE_SEQ_NO,BILL_TYPE,OPER_TYPE,STAT,FLAG,START_DATE:D";
		public const string MESS = "PRE_SEQ_NO,BILL_TYPE,OPER_TYPE,DEAL_FLAG,NOTE,UNIT_CODE";

		public CopEntEntity()
		{
			// Table names carry no PRE_ or CUR_ prefix, so CopDownBll.Parse can match answer
			// segments such as B_CUS_BASE directly.
			copEntBase = NewTable("B_CUS_BASE", ENT_BASE);
			copDeclBase = NewTable("B_DECL_BASE", DECL_BASE);
			copEntInv = NewTable("B_CUS_INV", ENT_INV);
			copEntMan = NewTable("B_CUS_MAN", ENT_MAN);
			copSign = NewTable("B_ENT_SIGN", SIGN);
			copMqSend = NewTable("MQ_B_SEND", MQ_SEND);
			copMess = NewTable("MESS_B_ENT_STAT", MESS);
		}

		/// <summary>
		/// 按列说明建表
		/// </summary>
		public static DataTable NewTable(string name, string columns)
		{
			DataTable table = new DataTable(name);
			foreach (string col in columns.Split(','))
			{
				// Example: "REG_DATE:D" becomes REG_DATE of type DateTime, "RG_FUND:N" becomes
				// RG_FUND of type decimal, and "NAME_SAIC" becomes a string column.
				if (col.EndsWith(":D"))
					table.Columns.Add(col.Substring(0, col.Length - 2), typeof(DateTime));
				else if (col.EndsWith(":N"))
					table.Columns.Add(col.Substring(0, col.Length - 2), typeof(decimal));
				else
					table.Columns.Add(col, typeof(string));
			}
			return table;
		}
	}
}
