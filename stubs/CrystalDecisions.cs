// Stand-in for Crystal Reports (CrystalDecisions.*), a report renderer that needs its Windows runtime and .rpt files:
// only the members this program calls. The report keeps its data source and the viewer shows that data in a grid;
// export to a file needs the real runtime and is refused.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ExportOptions exportOptions = new ExportOptions();
        private readonly ReportDefinition reportDefinition = new ReportDefinition();

        // The .rpt file named by Load; its layout is not read.
        private string fileName;

        internal DataSet DataSource { get; private set; }

        public ExportOptions ExportOptions
        {
            get { return exportOptions; }
        }

        public ReportDefinition ReportDefinition
        {
            get { return reportDefinition; }
        }

        public void Load(string filename)
        {
            fileName = filename;
        }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        public void SetDataSource(DataTable dataTable)
        {
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable.Copy());
            DataSource = dataSet;
        }

        public void Export()
        {
            throw new NotSupportedException("Crystal Reports 运行库不可用，无法导出报表：" + fileName);
        }
    }

    /// <summary>A report compiled into the program; it names its .rpt resource.</summary>
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly List<Section> sections = new List<Section>();

        /// <summary>
        /// This list is always empty in this stub because no .rpt layout is read, whereas the real
        /// ReportDefinition lists the report's sections.
        /// </summary>
        public List<Section> Sections
        {
            get { return sections; }
        }
    }

    public class Section
    {
    }
}

namespace CrystalDecisions.Shared
{
    public enum ExportDestinationType
    {
        NoDestination = 0,
        DiskFile = 1,
    }

    public enum ExportFormatType
    {
        NoFormat = 0,
        PortableDocFormat = 5,
    }

    public class ExportOptions
    {
        public object DestinationOptions { get; set; }

        public ExportDestinationType ExportDestinationType { get; set; }

        public ExportFormatType ExportFormatType { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows the first table of the report's data source, read-only.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            Controls.Add(grid);
        }

        public int ActiveViewIndex { get; set; }

        /// <summary>
        /// Only stored in this stub and never applied, whereas the real viewer filters the report's
        /// records with this formula.
        /// </summary>
        public string SelectionFormula { get; set; }

        public string ViewTimeSelectionFormula { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                DataSet data = report == null ? null : report.DataSource;
                grid.DataSource = data != null && data.Tables.Count > 0 ? data.Tables[0] : null;
            }
        }
    }
}
