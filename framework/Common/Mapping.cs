/*
 * Dispatches business calls by name. The first call scans this assembly for public static methods
 * in Renlera.COP.Blls that take and return object[], then caches them by method name under a lock.
 */
using System;
using System.Collections;
using System.Reflection;

namespace Renlera.Common
{
	/// <summary>
	/// 业务调用的分派：按业务名调用 Renlera.COP.Blls 中同名的公共静态方法 (object[] args)。
	/// 返回 object[] { (int)0 成功 / 非零失败, 结果 }。
	/// </summary>
	public class Mapping
	{
		private static Hashtable methods = null;

		private Mapping()
		{
		}

		private static MethodInfo Find(string bizName)
		{
			lock (typeof(Mapping))
			{
				if (methods == null)
				{
					methods = new Hashtable();
					foreach (Type t in typeof(Mapping).Assembly.GetTypes())
					{
						// Only types in this assembly are searched, and names are case-sensitive.
						// If two classes share a method name, the one scanned later replaces the
						// earlier.
						if (t.Namespace != "Renlera.COP.Blls") continue;
						foreach (MethodInfo m in t.GetMethods(BindingFlags.Public | BindingFlags.Static))
						{
							ParameterInfo[] ps = m.GetParameters();
							if (ps.Length == 1 && ps[0].ParameterType == typeof(object[]) && m.ReturnType == typeof(object[]))
								methods[m.Name] = m;
						}
					}
				}
				return (MethodInfo)methods[bizName];
			}
		}

		public static object[] DealBiz(string bizName, params object[] args)
		{
			MethodInfo m = Find(bizName);
			if (m == null) return new object[] { -1, "未知的业务：" + bizName };
			try
			{
				// args is wrapped so that the method receives it as its single object[] parameter.
				// An exception thrown inside the method comes back as code -1 with its message.
				return (object[])m.Invoke(null, new object[] { args });
			}
			catch (TargetInvocationException ex)
			{
				return new object[] { -1, ex.InnerException.Message };
			}
		}
	}
}
