using System.Windows.Forms;
using Renlera.Common;
using Renlera.Common.IKey;

namespace Renlera.COP.UI {
	/// <summary>
	/// CopClientCommon 的摘要说明。
	/// </summary>
	public class CopClientCommon {
		private CopClientCommon() {
		}

		#region 数据签名
		/// <summary>
		/// 调用IKEY进行数据签名及读取证书编号
		/// </summary>
		/// <param name="data">需签名的数据</param>
		/// <param name="sign">返回签名</param>
		/// <param name="certNo">返回证书编号</param>
		/// <returns>是否成功</returns>
		public static bool GetSign(string data,out string sign,out string certNo) {
			// sign and certNo stay empty until the step that fills them succeeds.
			string error = string.Empty;
			sign = string.Empty;
			certNo = string.Empty;

			try
			{
				//初始化IKEY
				if(IKeyAPI.InitKey()!=0)
					error = "未插IKEY，是否已插入正确的IKEY";
				else if(IKeyAPI.SignData(data,ref sign)!=0)//数据签名
					error = "IKEY不匹配，是否已插入正确的IKEY";
				else if(IKeyAPI.GetCertNo(ref certNo)!=0)//读取证书编号
					error = "获得证书号时发生错误";
			}
			catch {
				// If an exception is thrown, the method returns false without showing a message.
				IKeyAPI.CloseKey();
				return false;
			}
			finally {
				IKeyAPI.CloseKey();
			}

			// The message box appears only for a nonzero return code.
			if(error == string.Empty)
				return true;
			else {
				MessageBox.Show(error);
				return false;
			}
		}
		#endregion
	}
}
