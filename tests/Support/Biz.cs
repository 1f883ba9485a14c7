/*
 * Swaps one entry in Mapping's private static methods table for Refuse, which returns -1 and
 * MESSAGE instead of running the call. Dispose puts the saved entry back. Nested uses on the same
 * name must be disposed in reverse order.
 */
using System;
using System.Collections;
using System.Reflection;
using Renlera.Common;

namespace Renlera.Tests
{
	/// <summary>
	/// 在测试期间让某个业务调用按返回码失败（不抛异常），结束时恢复
	/// </summary>
	public class Biz : IDisposable
	{
		/// <summary>
		/// 失败的业务调用所带的消息
		/// </summary>
		public const string MESSAGE = "测试：业务调用失败";

		private Hashtable methods;
		private string name;
		private object saved;

		public Biz(string bizName)
		{
			Mapping.DealBiz("");
			methods = (Hashtable)typeof(Mapping).GetField("methods", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			name = bizName;
			saved = methods[name];
			methods[name] = typeof(Biz).GetMethod("Refuse");
		}

		public static object[] Refuse(object[] args)
		{
			return new object[] { -1, MESSAGE };
		}

		public void Dispose()
		{
			methods[name] = saved;
		}
	}
}
