/*
 * Deletes an fbfa row by id under its static delete rightInfo, but only when no zbgg row shares
 * that row's bjbh.
 */
using System.Windows.Forms;
using JALNENIA;
using Base;
using Base.Forms;
using System.Data.Common;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 发包方案删除
    /// </summary>
    public class FBFAListDelCommand : BaseFormRightListDelCommand
    {
        static Base.RightInfo rightInfo = new BaseRightInfo("招投标管理_发包方案", "删除发包方案基本信息", "4", "删除");
        protected override RightInfo RightInfo
        {
            get { return FBFAListDelCommand.rightInfo; }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        protected override bool DoDelete(string id)
        {
            string bjbh = BaseBLL.ExecuteScalarStr("fbfa", "bjbh", "id", id);
            // The bjbh read from fbfa is used to look up a zbgg id.
            string zbggid = BaseBLL.ExecuteScalarStr("zbgg", "id", "bjbh", bjbh);
            // If a zbgg id is found, nothing is deleted and false is returned; otherwise FBBLL
            // receives both the bjbh and the id.
            if (string.IsNullOrEmpty(zbggid))
            {
                return FBBLL.DeleteFBFA_BJ_FBFAList(bjbh,id);
            }
            return false;
        }

    }
}
