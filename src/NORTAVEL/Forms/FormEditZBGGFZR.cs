/*
 * Edit form for the sub-centre audit and re-audit step that changes only the workflow behaviour of
 * its base form. In workflow mode the audit button is disabled, and deleting either removes a
 * notice that is not yet audited or steps back in history. A successful retake returns the form to
 * normal mode. Outside workflow mode the toolbar and delete overrides defer to the base.
 */
using Base.Forms;
using System.Windows.Forms;
using Base;
using JALNENIA.DMN;
using JALNENIA;
using NORTAVEL.DMN;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 分中心审核、复审
    /// </summary>
    public partial class FormEditZBGGFZR : FormEditZBGG
    {
        public FormEditZBGGFZR()
        {
            InitializeComponent();
        }
        public FormEditZBGGFZR(string id)
        {
            InitializeComponent();        
            this.PK = id;

        }
        //编辑状态
        protected override void ChangeToolbarStates(LZDataAction action)
        {
          

            if (WorkModeIsWorkFlow)
            {
                base.ChangeToolbarStates(action);
                // Runs after the base call, so it overrides whatever state the base gave btnAudit.
                btnAudit.Enabled = false;
            }
            else
                base.ChangeToolbarStates(action);

        }
        //删除操作

        protected override bool DoDelete()
        {
            if (WorkModeIsWorkFlow)
            {
                if (isDelete)//删除一次留下谁删除的痕迹
                {
                    // Looks up State in zbgg for this PK; "1" marks an audited notice, and
                    // deleting one is refused with a message.
                    string s = BaseBLL.ExecuteScalarStr("zbgg", "State", "id", this.PK);
                    if (s != "1")//已审不能删除
                    {
                        DeleteLockXmfzr();
                        return ZBGGBLL.DeleteZBGG(this.PK, _wfData.MessageId);
                    }
                    else
                    {
                        base.Message = "已审的数据不能删除！";
                        return false;
                    }
                }
                else//根据历史节点删除数据，仅删除一次
                {
                    bool isFlag = base.BackHistory();
                    if (isFlag)
                        DeleteLockXmfzr();
                    return isFlag;
                }
            }
            else
                return base.DoDelete();
        }
        /// <summary>
        /// 补疑修改
        /// </summary>
        public override bool DoRetake()
        {
            bool flag = base.RetaKe();
            if (flag)
                base.WorkMode = AppWorkMode.Normal;
            return flag;
        
            
        }
    
    }
}
