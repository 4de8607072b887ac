/*
 * Hides report printing behind ILZPrint. The factory returns a Crystal Reports implementation that
 * loads a report file, fills it with a DataTable and shows it in a FormPrint window.
 */
using System;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using NORTAVEL.Forms;

namespace LZTools.Print
{
    /// <summary>
    /// 打印：把数据装入报表文件并预览
    /// </summary>
    public interface ILZPrint
    {
        void BindData(string caption, DataTable data, string reportFile);
    }

    public static class LZPrintFactory
    {
        public static ILZPrint Create()
        {
            return new ReportPrint();
        }

        /// <summary>
        /// 报表文件（程序目录下）装入数据后在 FormPrint 中显示
        /// </summary>
        private class ReportPrint : ILZPrint
        {
            public void BindData(string caption, DataTable data, string reportFile)
            {
                ReportDocument report = new ReportDocument();
                // reportFile is resolved against the application's base directory, not the current
                // working directory.
                report.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, reportFile));
                report.SetDataSource(data);
                FormPrint form = new FormPrint();
                form.Text = caption;
                form.crystalReportViewer1.ReportSource = report;
                // Show is not modal, so BindData returns while the preview stays open.
                form.Show();
            }
        }
    }
}
