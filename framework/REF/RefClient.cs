using System;

namespace Renlera.REF
{
	/// <summary>
	/// 备案数据下载服务的客户端
	/// </summary>
	public class RefClient
	{
		private RefClient()
		{
		}

		public static string DealServlet(string name, string method, string message, ref string result)
		{
			throw new NotImplementedException("RefClient.DealServlet: delivered by the issue \"Change (变更) lookups and downloads\"");
		}
	}
}
