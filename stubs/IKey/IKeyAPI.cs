using System;

namespace Renlera.Common.IKey
{
	/// <summary>
	/// 替身：代替 USB 签名钥匙（IKEY）的驱动接口。
	/// </summary>
	public class IKeyAPI
	{
		private IKeyAPI()
		{
		}

		public static int InitKey()
		{
			throw new NotImplementedException("IKeyAPI: delivered by the issue \"Declare (申报)\"");
		}

		public static int SignData(string data, ref string sign)
		{
			throw new NotImplementedException("IKeyAPI: delivered by the issue \"Declare (申报)\"");
		}

		public static int GetCertNo(ref string certNo)
		{
			throw new NotImplementedException("IKeyAPI: delivered by the issue \"Declare (申报)\"");
		}

		public static int CloseKey()
		{
			throw new NotImplementedException("IKeyAPI: delivered by the issue \"Declare (申报)\"");
		}
	}
}
