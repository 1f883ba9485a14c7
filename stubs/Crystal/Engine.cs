// 替身：代替 Crystal Reports 报表引擎（CrystalDecisions.*）。这里没有 .rpt 版式，
// 报表只保存程序填入的文本对象；打印与预览只输出这些文本。
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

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

	/// <summary>
	/// 打印选项：打印机名（空为默认打印机）
	/// </summary>
	public class PrintOptions
	{
		private string printerName = "";

		public string PrinterName
		{
			get { return printerName; }
			set { printerName = value; }
		}
	}

	public class ReportDocument : Component
	{
		private ReportDefinition reportDefinition = new ReportDefinition();
		private PrintOptions printOptions = new PrintOptions();

		public PrintOptions PrintOptions
		{
			get { return printOptions; }
		}

		public virtual string ResourceName
		{
			get { return ""; }
			set { }
		}

		public ReportDefinition ReportDefinition
		{
			get { return reportDefinition; }
		}

		/// <summary>
		/// 在 PrintOptions 所选（未选即默认）的打印机上印出各节已填的文本（一页；startPageN、endPageN 不用）
		/// </summary>
		public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
		{
			PrintDocument doc = new PrintDocument();
			if (printOptions.PrinterName != "")
				doc.PrinterSettings.PrinterName = printOptions.PrinterName;
			doc.DocumentName = ResourceName;
			doc.PrinterSettings.Copies = (short)nCopies;
			doc.PrinterSettings.Collate = collated;
			doc.PrintPage += new PrintPageEventHandler(PrintTexts);
			doc.Print();
		}

		/// <summary>
		/// Unlike the real engine, which renders the report's layout and data, this handler draws
		/// the ResourceName as a heading and then one "name：text" line for each text object. The
		/// lines follow section order, then the order in which each name was first asked for. Text
		/// past the bottom margin is cut off, since HasMorePages is always false.
		/// </summary>
		private void PrintTexts(object sender, PrintPageEventArgs e)
		{
			Font font = new Font("宋体", 12);
			float y = e.MarginBounds.Top;
			e.Graphics.DrawString(ResourceName, new Font("黑体", 16), Brushes.Black, e.MarginBounds.Left, y);
			y += 40;
			foreach (Section section in ReportDefinition.Sections)
				foreach (ReportObject o in section.ReportObjects)
				{
					TextObject t = o as TextObject;
					if (t == null) continue;
					string line = t.Name + "：" + t.Text;
					e.Graphics.DrawString(line, font, Brushes.Black, new RectangleF(e.MarginBounds.Left, y, e.MarginBounds.Width, e.MarginBounds.Bottom - y));
					y += e.Graphics.MeasureString(line, font, e.MarginBounds.Width).Height + 8;
				}
			e.HasMorePages = false;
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
