/*
 * Re-audit form for competitive negotiation notices. Its message id comes from the Messages row
 * whose IsTemplate is "5". TBBM_Click first runs the base handling and then sets state_zgsc and
 * state_rwfs to '1' in both tbbm and tbbm_list for the rows matching the given ggbh and bdbh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base;
using JALNENIA;
using LZTools;
using JALNENIA.DMN;
using NORTAVEL.SRV;
using NORTAVEL.SRV.Helper;
using NORTAVEL.UIHelper;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 竞争性谈判招标公告复审
    /// </summary>
    public partial class FormEditZBGGJZXFBAudit : FormEditZBGGAudit
    {
        public FormEditZBGGJZXFBAudit()
        {
            InitializeComponent();
        }
        public FormEditZBGGJZXFBAudit(string id)
        {
            InitializeComponent();
            // The id goes to FirstEdit.PK rather than to the form's own PK.
            FirstEdit.PK = id;
        }

        public override string GetMessageId()
        {
            JALNENIA.DMN.DMNZBGG _data = this.ucEditZBGG1.GetData() as JALNENIA.DMN.DMNZBGG;
            return NORTAVEL.DMN.BaseBLL.ExecuteScalarStr("Messages", "id", "IsTemplate", "5");
        }

        public override void TBBM_Click(string ggbh, string bdbh, string xmmc, string messageid, string bjbh)
        {
            base.TBBM_Click(ggbh, bdbh, xmmc, messageid, bjbh);
            // Doubling single quotes keeps each value inside its SQL string literal; a null value
            // formats as an empty string, so it matches only rows whose column is empty.
            string safeGgbh = ggbh == null ? null : ggbh.Replace("'", "''");
            string safeBdbh = bdbh == null ? null : bdbh.Replace("'", "''");
           
            string sql = string.Format("update tbbm set state_zgsc='1',state_rwfs='1' where ggbh='{0}' and bdbh='{1}' ", safeGgbh, safeBdbh);
            CommonSrv.ExecuteNonQuery(sql);
            string sql1 = string.Format("update tbbm_list set state_zgsc='1',state_rwfs='1' where ggbh='{0}' and bdbh='{1}' ", safeGgbh, safeBdbh);
            CommonSrv.ExecuteNonQuery(sql1);
        }
    }
}
