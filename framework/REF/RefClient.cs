/*
 * Posts a UTF-8 parameter string as a form-encoded body to the configured base address joined with
 * name and method, and returns the reply decoded as UTF-8.
 */
using System;
using System.Configuration;
using System.Net;
using System.Text;

namespace Renlera.REF
{
	/// <summary>
	/// 备案数据下载服务的客户端：把参数串以 POST 发往配置 RefServiceUrl 下的 name/method，返回应答文本。
	/// 连接或服务的错误以异常抛给调用者。
	/// </summary>
	public class RefClient
	{
		private RefClient()
		{
		}

		public static string DealServlet(string name, string method, string message, ref string result)
		{
			WebClient client = new WebClient();
			client.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
			// The setting is joined directly, so it must end with a separator; name A and method B
			// give the base followed by A/B.
			string url = ConfigurationManager.AppSettings["RefServiceUrl"] + name + "/" + method;
			byte[] reply = client.UploadData(url, "POST", Encoding.UTF8.GetBytes(message));
			return Encoding.UTF8.GetString(reply);
		}
	}
}
