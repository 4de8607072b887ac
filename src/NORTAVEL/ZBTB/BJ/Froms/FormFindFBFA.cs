/*
 * Search window for package-plan records. The constructor makes the embedded UCFindFBFA the active
 * UCFind and routes its OnFoundChanged to DoOnFoundChanged. On Load, LoadData queries FindName
 * (set to "v_fbfa_all" in the designer) through FBBLL.FindFBFAAll. It then binds the table to the
 * grid and applies the header captions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base.Forms;
using BL_ZBTB.Forms.Controls;
using NORTAVEL.BIZ;
using JALNENIA;
using JALNENIA.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    /// <summary>
    /// 发包方案基本信息查找
    /// </summary>
    public partial class FormFindFBFA : FormFindBase
    {
        public FormFindFBFA()
        {
            InitializeComponent();
            this.UCFind = this.ucFindFBFA1;
            ucFindFBFA1.OnFoundChanged += DoOnFoundChanged;
        }

        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // The list is cleared first, so each assignment replaces the old conditions
                // instead of adding to them.
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }
        private void FormFindFBFA_Load(object sender, EventArgs e)
        {
            this.LoadData(this.FindName);
        }

        private void ucFindAjsp1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            this.DoOnFoundChanged(sender, e);
        }


        public override void LoadData(string tableName)
        {
            DataTable dt = FBBLL.FindFBFAAll(tableName);
            dgResult.DataSource = dt;
            // "+=" appends the count to the existing label text. For example, 12 rows add "：12 条".
            lblResult.Text += "：" + dt.Rows.Count.ToString() + " 条";
            ChangeShowHeader(dt.TableName, dgResult);
        }

    }
}
