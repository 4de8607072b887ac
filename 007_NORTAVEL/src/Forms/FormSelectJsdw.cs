using System;
using System.Drawing;
using System.Windows.Forms;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 选择建设单位：按名称查企业（qymc、jgdm、qybh），调用者用 GetSelectedText 取选中行
    /// </summary>
    public class FormSelectJsdw : Base.Forms.FormSelectOne
    {
        private TextBox txtQymc;

        public FormSelectJsdw()
        {
            Label label1 = new Label();
            label1.Text = "单位名称";
            label1.Location = new Point(12, 22);
            label1.AutoSize = true;
            txtQymc = new TextBox();
            txtQymc.Location = new Point(80, 18);
            txtQymc.Size = new Size(300, 21);
            Button btnSearch = new Button();
            btnSearch.Text = "查  询";
            btnSearch.Location = new Point(400, 17);
            btnSearch.Click += delegate { DoSearch(); };
            pnlFind.Controls.Add(label1);
            pnlFind.Controls.Add(txtQymc);
            pnlFind.Controls.Add(btnSearch);
            ClientSize = new Size(610, 338);
            Text = "选择建设单位";
            DoSearch();
        }

        public override void DoSearch()
        {
            dgResult.DataSource = CommonSrv.ExecuteQuery("select qymc, jgdm, qybh from qy_list where qybh not like 'DL%' and qymc like @qymc order by qymc",
                new Pair[] { new Pair("@qymc", "%" + txtQymc.Text.Trim() + "%") });
            foreach (DataGridViewColumn c in dgResult.Columns)
            {
                c.ReadOnly = true;
                c.HeaderText = c.Name == "qymc" ? "单位名称" : c.Name == "jgdm" ? "组织机构代码" : "企业编号";
            }
        }
    }
}
