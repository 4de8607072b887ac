/*
 * Builds the filter list for the bid-opening summary on the view "V_Kbsj_TjAll": a required day
 * range on "kbrq", plus optional project category, contracting mode and, only for 公开招标, the
 * qualification-review mode. The review box is enabled only while 公开招标 is selected. DoSearch
 * always clears chkPage before searching. DoExportExcel renames columns on a copy before passing
 * it to the base export.
 */
using Base.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LZTools.Forms;
using LZ.Common;
using System.Data;
using LZTools.Dal;
using LZTools.Forms.Data;
using JALNENIA;
using ICSharpCode.Core;
using NORTAVEL.Forms;
using LZTools.Dal.Core;
using NORTAVEL.Entity;

namespace NORTAVEL.ContractStatistics
{
    public partial class UCFindKbtjAll : UCFindBase
    {
        public UCFindKbtjAll()
        {         
            // It is set before InitializeComponent and reset in GetData, so queries always target
            // this view.
            this.FindName = "V_Kbsj_TjAll";  
            InitializeComponent();
            this.ucEndTime.Value = System.DateTime.Now;
            this.ucBeginTime.Value = System.DateTime.Now;
            UCGUIHelper.BindComboBox("工程类别",this.ucGclb);
            // The empty first entry means "no filter": text that is blank after trimming adds no
            // "fbfs" condition.
            this.ucFbfs.Items.Add("");
            this.ucFbfs.Items.Add("公开招标");
            this.ucFbfs.Items.Add("竞争性发包");
            this.ucFbfs.Items.Add("邀请招标");
        }

        protected override List<FindEntity> GetData()
        {
            this.FindName = "V_Kbsj_TjAll";  
            List<FindEntity> list = base.GetData();
            // The range runs from the start of the first day up to, but not including, the start of
            // the day after the last day.
            DateTime beginDate = DateTime.Parse(this.ucBeginTime.Text+" 00:00");
            DateTime endDate = DateTime.Parse(this.ucEndTime.Text+" 00:00").AddDays(1);
            // Both bounds are sent as DateTime.ToString() text in the current culture's format.
            list.Add(new FindEntity("kbrq", beginDate.ToString(), FindEntityAction.GreaterThanOrEqual));
            list.Add(new FindEntity("kbrq", endDate.ToString(), FindEntityAction.LessThan));
            // Whitespace-only text adds no filter, but non-blank text is sent untrimmed.
            if (this.ucGclb.Text.Trim().Length > 0)
            {
                list.Add(new FindEntity("bdlb", this.ucGclb.Text));
            }
            if (this.ucFbfs.Text.Trim().Length > 0)
            {
                list.Add(new FindEntity("fbfs", this.ucFbfs.Text));
            }

            // If the user picks a review mode and then switches away from 公开招标, the box is
            // disabled but keeps its text, and the contracting-mode check makes this filter ignore
            // it. 资格后审 matches iswszb = "1" and 资格预审 matches every other value.
            if (ucScfs.Text != "" && ucFbfs.Text == "公开招标")
            {
                if(ucScfs.Text == "资格后审")
                    list.Add(new FindEntity("iswszb", "1"));
                else if(ucScfs.Text == "资格预审")
                    list.Add(new FindEntity("iswszb", "1",FindEntityAction.NotEqual));
            }


            return list;
        }



        private void ucFbfs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps the review box usable only where the GetData review filter can take effect.
            if (ucFbfs.Text == "公开招标")
                ucScfs.Enabled = true;
            else
                ucScfs.Enabled = false;
        }

        public override void DoExportExcel(System.Data.DataTable dt)
        {
            // Works on a copy so the grid's bound table keeps its field names for
            // ChangeShowHeader. Each indexed column must exist: a missing one returns null and the
            // rename throws.
            DataTable dt1 = dt.Copy();
            dt1.Columns["bdbm"].ColumnName = "招标公告";
            dt1.Columns["zbrmc"].ColumnName = "建设单位";
            dt1.Columns["xmmc"].ColumnName = "项目名称";
            dt1.Columns["gcdd"].ColumnName = "工程地点";
            dt1.Columns["bdlb"].ColumnName = "类别";
            dt1.Columns["gcgm"].ColumnName = "工程规模";
            dt1.Columns["dljgmc"].ColumnName = "代理公司";
            dt1.Columns["dljgkbr"].ColumnName = "专职";
            dt1.Columns["createdate"].ColumnName = "报建日";
            dt1.Columns["kbrq"].ColumnName = "开标时间";
            dt1.Columns["sfgz"].ColumnName = "公正处";
            dt1.Columns["scfs"].ColumnName = "审查方式";
            dt1.Columns["fbdw"].ColumnName = "发布单位";
            dt1.Columns["kbdd"].ColumnName = "开标地点";
            dt1.Columns.Remove("dljgbbr");
            dt1.Columns.Remove("iswszb");
            dt1.Columns["fbfs"].ColumnName = "发包方式";
            base.DoExportExcel(dt1);
        }

        /// <summary>
        /// Clears chkPage before the base search runs, whatever the user had chosen.
        /// </summary>
        public override void DoSearch()
        {
            this.chkPage.Checked = false;
            base.DoSearch();
        }



    }
}
