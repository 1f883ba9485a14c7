// 替身：代替 USB 签名钥匙（IKEY）及其驱动接口。这里没有钥匙设备：程序配置 appSettings 的
// IKeyFile 指明的钥匙文件（相对路径按程序目录）存在即视为钥匙已插入；文件中的 CERT_NO 为证书编号，
// SECRET 为密钥，签名为以密钥对数据（UTF-8）所算的 HMAC-SHA1（Base64），并非真实的加密设备。
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Renlera.Common.IKey
{
	/// <summary>
	/// 替身：代替 USB 签名钥匙（IKEY）的驱动接口。返回 0 表示成功。
	/// </summary>
	public class IKeyAPI
	{
		private static string certNo = null;
		private static string secret = null;

		private IKeyAPI()
		{
		}

		/// <summary>
		/// 打开钥匙：读钥匙文件；文件不存在时返回 -1
		/// </summary>
		public static int InitKey()
		{
			CloseKey();
			string file = ConfigurationManager.AppSettings["IKeyFile"];
			if (file == null || file == "") return -1;
			file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
			if (!File.Exists(file)) return -1;
			foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
			{
				int i = line.IndexOf('=');
				if (line.StartsWith("#") || i < 0) continue;
				string name = line.Substring(0, i).Trim();
				if (name == "CERT_NO") certNo = line.Substring(i + 1).Trim();
				else if (name == "SECRET") secret = line.Substring(i + 1).Trim();
			}
			return 0;
		}

		/// <summary>
		/// 以钥匙的密钥对数据签名；钥匙未打开或无密钥时返回 -1
		/// </summary>
		public static int SignData(string data, ref string sign)
		{
			if (secret == null || secret == "") return -1;
			HMACSHA1 hmac = new HMACSHA1(Encoding.UTF8.GetBytes(secret));
			sign = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(data)));
			hmac.Clear();
			return 0;
		}

		/// <summary>
		/// 读钥匙的证书编号；钥匙未打开或无编号时返回 -1
		/// </summary>
		public static int GetCertNo(ref string certNo)
		{
			if (IKeyAPI.certNo == null || IKeyAPI.certNo == "") return -1;
			certNo = IKeyAPI.certNo;
			return 0;
		}

		/// <summary>
		/// 关闭钥匙，释放读入的证书编号与密钥
		/// </summary>
		public static int CloseKey()
		{
			certNo = null;
			secret = null;
			return 0;
		}
	}
}
