/*
 * Opens the shared FBFA edit form to add a record. Run returns silently unless the owner is a list
 * and the form is an edit form. An empty HasRight answer allows the add, and any other answer is
 * shown as an error. On success the form is set to Add mode, its PK and FK are cleared, and it is
 * initialised and shown, then loaded with a new id from CommonSrv.GetID.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA;
using Base;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    public class FBFANewCommand : FBFAViewCommand
    {
        static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_发包方案", "新增发包方案基本信息", "2", "添加");
        protected override RightInfo RightInfo
        {
            get { return FBFANewCommand.rightInfo; }
        }
        public override void Run()
        {
            Base.IListBase ilist = this.Owner as Base.IListBase;

            Base.IFormEdit iForm = this.Instance as Base.IFormEdit;

            if (iForm == null || ilist == null)
            {
                return;
            }

            string right = iForm.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);

            if ("" == right)
            {
                iForm.Owner = this.Owner as Base.Forms.FormDoc;

                // m_instance is the same form that Instance returned above, so setting its
                // WorkMode affects iForm.
                m_instance.WorkMode = AppWorkMode.Add;

                //获取新的主键
                string lbPk = SRV.CommonSrv.GetID();
                //初始化公共数据
                iForm.FK = "";
                iForm.PK = "";
                iForm.InitData();
                iForm.CurrentModule = RightInfo;
                iForm.ShowDoc();
                iForm.LoadDataPK(lbPk, "Add");

                iForm.UpdateData();
            }
            else
            {
                UCGUIHelper.MessageToUserError(right);
            }
        }
    }
}
