/*
 * Two commands built on ZBGGViewCommand that reuse its static FormEditZBGG. ZBGGNewCommandEdit
 * opens the selected notice read-only in "view" mode. ZBGGNewCommand checks its own add right and
 * loads the selected notice in "Add" mode, prompting the user when nothing is selected. Unlike the
 * parent's Run, neither one copies the list's FK onto the form.
 */
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using ICSharpCode.Core;
using System.Windows.Forms;
using NORTAVEL.SRV;
using Base;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    public class ZBGGNewCommandEdit : ZBGGViewCommand
    {
        public override void Run()
        {
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;

            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                string pk = listbase.SelectedPK;
                //设置显示处理类
                formedit.Owner = (this.Owner as FormDoc);
                // m_instance is the parent's shared field, set when Instance was read above; the
                // mode is fixed to read-only whatever list the command came from.
                m_instance.WorkMode = AppWorkMode.WorkFlowView;//设置为不可编辑
                // An empty pk does nothing and shows no message; a null pk is not equal to "", so
                // it still goes on to load.
                if (pk!="")
                {
                    formedit.InitData();
                    formedit.CurrentModule = RightInfo;
                    formedit.ShowDoc();
                    //数据加载
                    formedit.LoadDataPK(pk, "view");
                    formedit.UpdateData();
                }
            }
            else
            {
                UCGUIHelper.MessageToUserError(RightInfos);
            }

        }
    }


    /// <summary>
    /// 添加招标公告
    /// </summary>
    public class ZBGGNewCommand : ZBGGViewCommand
    {
        /// <summary>
        /// Replaces the parent's view right, so this command requires the add right with code "2".
        /// </summary>
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_招标公告", "新增招标公告", "2", "添加");
        protected override RightInfo RightInfo
        {
            get { return rightInfo; }
        }
        
        public override void Run()
        {
            IListBase listbase = this.Owner as IListBase;
            IFormEdit formedit = this.Instance as IFormEdit;
            if (formedit == null || listbase == null) return;

            string RightInfos = formedit.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if ("" == RightInfos)
            {
                string pk = listbase.SelectedPK;
                //设置显示处理类
                formedit.Owner = (this.Owner as FormDoc);
                m_instance.WorkMode = AppWorkMode.WorkFlowView;//设置为不可编辑
                // Unlike ZBGGNewCommandEdit, an empty selection is reported to the user.
                if (pk != "")
                {
                    formedit.InitData();
                    formedit.CurrentModule = RightInfo;
                    formedit.ShowDoc();
                    //数据加载
                    formedit.LoadDataPK(pk, "Add");
                    formedit.UpdateData();
                }
                else
                    UCGUIHelper.MessageToUser("请选择数据！");
            }
            else
            {
                UCGUIHelper.MessageToUserError(RightInfos);
            }
        }
     
    }
}
