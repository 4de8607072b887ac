/*
 * Exposes ReportFour to a report cache as a component that creates report instances and answers
 * caching questions. Each CreateReport call returns a new ReportFour that carries this component's
 * site. The cache settings are hard-coded: cacheable, the common default timeout, and logon info
 * not shared. Assigning to them has no effect.
 */
namespace Business.Print
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedReportFour : Component, ICachedReport
    {
        public CachedReportFour()
        {
        }

        public virtual ReportDocument CreateReport()
        {
            ReportFour report = new ReportFour();
            // The report takes this component's site, which is null if the component has none.
            report.Site = base.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null whatever the request holds, so no request-specific key is produced.
            string str = null;
            return str;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, and the empty setter keeps it that way.
                return true;
            }
            set
            {
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
    }
}
