// 替身：代替 Crystal Reports 报表引擎（CrystalDecisions.*）。这里没有 .rpt 版式，
// 报表只保存程序填入的文本对象；打印与预览只输出这些文本。
using System;
using System.Collections;
using System.ComponentModel;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportObject
	{
		private string name;

		public ReportObject(string name)
		{
			this.name = name;
		}

		public string Name
		{
			get { return name; }
		}
	}

	public class TextObject : ReportObject
	{
		private string text = "";

		public TextObject(string name) : base(name)
		{
		}

		public string Text
		{
			get { return text; }
			set { text = value; }
		}
	}

	/// <summary>
	/// 一节中的报表对象；按名称取时没有就建一个文本对象
	/// </summary>
	public class ReportObjects : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public ReportObject this[string name]
		{
			get
			{
				foreach (ReportObject o in list)
					if (o.Name == name) return o;
				TextObject t = new TextObject(name);
				list.Add(t);
				return t;
			}
		}

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class Section
	{
		private ReportObjects reportObjects = new ReportObjects();

		public ReportObjects ReportObjects
		{
			get { return reportObjects; }
		}
	}

	public class Sections : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public Section this[int index]
		{
			get
			{
				while (list.Count <= index) list.Add(new Section());
				return (Section)list[index];
			}
		}

		public int Count
		{
			get { return list.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}

	public class ReportDefinition
	{
		private Sections sections = new Sections();

		public Sections Sections
		{
			get { return sections; }
		}
	}

	public class ReportDocument : Component
	{
		private ReportDefinition reportDefinition = new ReportDefinition();

		public virtual string ResourceName
		{
			get { return ""; }
			set { }
		}

		public ReportDefinition ReportDefinition
		{
			get { return reportDefinition; }
		}

		public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
		{
			throw new NotImplementedException("ReportDocument.PrintToPrinter: delivered by the issue \"Printing\"");
		}
	}

	public class ReportClass : ReportDocument
	{
	}
}

namespace CrystalDecisions.ReportSource
{
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;

	public interface ICachedReport
	{
		bool IsCacheable { get; set; }
		bool ShareDBLogonInfo { get; set; }
		TimeSpan CacheTimeOut { get; set; }
		ReportDocument CreateReport();
		string GetCustomizedCacheKey(RequestContext request);
	}

	public class CachedReportConstants
	{
		public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
	}
}

namespace CrystalDecisions.Shared
{
	public class ExportOptions
	{
	}

	public class RequestContext
	{
	}
}
