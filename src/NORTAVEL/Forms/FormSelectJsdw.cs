/*
 * Lets the user pick a construction unit from QY_LIST by name. The name box and search button sit
 * in the inherited find panel. DoSearch fills the inherited grid with name, organization code and
 * a hidden company number, and shows the row count. The search runs once when the dialog loads and
 * again whenever the button is clicked.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 选择建设单位：按名称查找企业（代理机构除外），取名称和组织机构代码
    /// </summary>
    public class FormSelectJsdw : FormSelectOne
    {
        private readonly LZTools.Forms.UCDataItem ucQymc = new LZTools.Forms.UCDataItem();

        public FormSelectJsdw()
        {
            Text = "选择建设单位";
            Size = new Size(620, 460);
            StartPosition = FormStartPosition.CenterParent;
            ucQymc.LabelText = "单位名称";
            ucQymc.LabelWidth = 60;
            ucQymc.Location = new Point(12, 18);
            ucQymc.Size = new Size(300, 22);
            Button btnSearch = new Button { Text = "查询", Location = new Point(330, 17) };
            btnSearch.Click += delegate { DoSearch(); };
            pnlFind.Controls.Add(ucQymc);
            pnlFind.Controls.Add(btnSearch);
            // Searching on Load with an empty box uses the pattern "%%", so the list opens showing
            // every company the query allows.
            Load += delegate { DoSearch(); };
        }

        public override void DoSearch()
        {
            // Companies whose qybh starts with "DL" are left out. The name is matched anywhere in
            // qymc through a bound parameter, and the results are sorted by name.
            DataTable dt = CommonSrv.ExecuteQuery("select qymc, jgdm, qybh from QY_LIST where qybh not like 'DL%' and qymc like @qymc order by qymc",
                new Pair[] { new Pair("@qymc", "%" + ucQymc.Text.Trim() + "%") });
            dgResult.DataSource = dt;
            dgResult.Columns["qymc"].HeaderText = "单位名称";
            dgResult.Columns["qymc"].Width = 300;
            dgResult.Columns["jgdm"].HeaderText = "组织机构代码";
            // qybh is hidden but stays in the bound rows, so the selected row still carries it.
            dgResult.Columns["qybh"].Visible = false;
            lblResult.Text = string.Format("共{0}条记录", dt.Rows.Count);
        }
    }
}
