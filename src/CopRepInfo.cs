/*
 * Typed Crystal Reports wrappers for the embedded report CopRepInfo.rpt. CopRepInfo is a
 * ReportClass that names the report resource and exposes the report's first five sections by
 * position. CachedCopRepInfo implements ICachedReport, so a caching report host can build fresh
 * CopRepInfo instances through CreateReport.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing;
using System;

namespace Renlera.COP.UI
{
	public class CopRepInfo : ReportClass
	{
		public CopRepInfo()
		{}

		public override string ResourceName 
		{
			// The setter ignores assignments, so the resource name stays fixed.
			get { return "CopRepInfo.rpt"; }
			set
			{}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Sections are read by position, so each of these properties needs the report to have
			// at least that many sections; Section5, for example, needs five.
			get {return ReportDefinition.Sections[0];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get {return ReportDefinition.Sections[1];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get {return ReportDefinition.Sections[2];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get {return ReportDefinition.Sections[3];}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get {return ReportDefinition.Sections[4];}
		}

	}

	[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
	public class CachedCopRepInfo : Component , ICachedReport
	{
	    public CachedCopRepInfo()
	    {}
	    
	    public virtual bool IsCacheable
	    {
	        // Caching is reported as allowed and database logon info as not shared, and the
	        // setters ignore assigned values.
	        get {return true;}
	        set {}
	    }
	    public virtual bool ShareDBLogonInfo
	    {  
	        get {return false;}
	        set {}
	    }
	    public virtual TimeSpan CacheTimeOut
	    {
	        get {return CachedReportConstants.DEFAULT_TIMEOUT;}
	        set {}
	    }      
	    public virtual ReportDocument CreateReport()
	    {          
	        CopRepInfo rpt = new CopRepInfo();
	        // The new report gets this component's Site before it is returned.
	        rpt.Site = this.Site;
	        return rpt;
	    }
	    public virtual string GetCustomizedCacheKey(RequestContext request)   
	    {
	         // Returning null supplies no custom cache key.
	         string key = null;
	         return key;
	    }
	}
}
