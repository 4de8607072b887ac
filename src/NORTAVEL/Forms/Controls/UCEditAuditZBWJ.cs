/*
 * Edit control for one DMNZBWJ record's room, time and date fields. BindData(string) records the
 * id as PK or FK depending on PKBindMode and loads the entity through CommonSrv only in PK mode.
 * It then passes the result to BindData(DMNBase), which fills the fields and sets HasData. GetData
 * builds a new DMNZBWJ from the field texts.
 */
using System;
using System.Windows.Forms;
using LZ.Common;
using NORTAVEL.SRV;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using BL.KB;
using Base;
using Base.Forms;
using LZTools.Forms;
using NORTAVEL.Forms.UI;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditAuditZBWJ : UCEditBase, IUCEdit
    {
        public UCEditAuditZBWJ()
            : base()
        {
            InitializeComponent();
            CommFun.SetAlianX(gbClient);

            // Today's date and 09:00 are shown until BindData overwrites them.
            ucKbrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucKbsj.Text = "09:00";
        }

        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// 2012-07-30 添加基准表单编辑绑定工具绑定方法,记录主键
        /// </summary>
        /// <param name="Id"></param>
        public void BindData(string Id)
        {
            DMNZBWJ zjfb = null;
            if (PKBindMode)
            {
                PK = Id;
                zjfb = new DMNZBWJ();
                zjfb.Id = PK;
                // The as-cast leaves zjfb null when the loaded entity is not a DMNZBWJ, so HasData
                // becomes false.
                zjfb = CommonSrv.LoadEntity(zjfb) as DMNZBWJ;
            }
            else
            {
                // In FK mode nothing is loaded and null is bound, so HasData is false and the
                // fields keep their current values.
                FK = Id;
            }
            BindData(zjfb);
        }

        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            DMNZBWJ pAdmin = dmn as DMNZBWJ;
            if (pAdmin != null)
            {
                HasData = true;
                this.ucKbs.Text = pAdmin.Kbs;

                this.ucKbsj.Text = pAdmin.Kbsj == "" ? "09:00" : pAdmin.Kbsj;

                this.ucKbrq.Text = pAdmin.Kbrq.ToString("yyyy-MM-dd");
            }
            else
                HasData = false;
        }

        public JALNENIA.IIdentifiedBase GetData()
        {
            DMNZBWJ admin = new DMNZBWJ();

            admin.Kbs = ucKbs.Text;
            admin.Kbsj = ucKbsj.Text;
            // DateTime.Parse throws FormatException when the date text cannot be parsed.
            admin.Kbrq = DateTime.Parse(ucKbrq.Text);

            return admin;
        }

        public void Clear()
        {
            // The date field is not reset here.
            ucKbs.Clear();
            ucKbsj.Clear();
        }

        public void ClearButFK()
        {

        }

        #region Changed
        protected override void ChangedAction(bool readOnly)
        {
        }
        #endregion


        #region IUCEdit 成员
        /// <summary>
        /// 启用编辑控件
        /// </summary>
        public virtual void InitData()
        {
            UCGUIHelper.BindComboBox("开标室", ucKbs);

            EnableCombox.Add(ucKbs);
            ComboxIsEnable();
        }
        #endregion
    }
}
