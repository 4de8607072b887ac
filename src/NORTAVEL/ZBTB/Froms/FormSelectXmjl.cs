/*
 * Lists the project leaders of one enterprise in a FormSelectOne, with the search panel hidden and
 * one query run on Load, and titles the grid's columns in Chinese.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Base.Forms;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL.ZBTB.Froms
{
    /// <summary>
    /// 选择项目负责人：列出一个企业的项目负责人（v_YQZBTbbmXmjl），取编号（xmjlbh）和姓名（xm）
    /// </summary>
    public class FormSelectXmjl : FormSelectOne
    {
        private readonly string qybh;

        public FormSelectXmjl(string qybh)
        {
            // Kept for DoSearch, which filters by it on every call.
            this.qybh = qybh;
            Text = "选择项目负责人";
            Size = new Size(620, 460);
            pnlFind.Visible = false;
            Load += delegate { DoSearch(); };
        }

        public override void DoSearch()
        {
            // qybh is passed as the @qybh parameter and is not spliced into the SQL text.
            DataTable dt = CommonSrv.ExecuteQuery("select xmjlbh, xm, zzdj, zzzsh from v_YQZBTbbmXmjl where qybh = @qybh order by xm",
                new Pair[] { new Pair("@qybh", qybh) });
            dgResult.DataSource = dt;
            dgResult.Columns["xmjlbh"].HeaderText = "编号";
            dgResult.Columns["xm"].HeaderText = "姓名";
            dgResult.Columns["zzdj"].HeaderText = "资质等级";
            dgResult.Columns["zzzsh"].HeaderText = "证书号";
            lblResult.Text = string.Format("共{0}条记录", dt.Rows.Count);
        }
    }
}
