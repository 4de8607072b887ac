/*
 * Deletes one penalty-approval row from the Cfsp table by Id and declares this module's delete
 * right; it succeeds only if the delete removed a row.
 */
using Base;
using Base.Forms;
using System;
using System.Windows.Forms;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using JALNENIA;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
	public class CFSPListDelCommand : BaseFormRightListDelCommand
	{
        private static RightInfo rightInfo = new BaseRightInfo("招投标管理_处罚审批", "删除处罚审批", "删除", "删除");
		protected override RightInfo RightInfo
		{
			get
			{
				return rightInfo;
			}
		}

	    protected override bool DoDelete(string id)
		{
            // Doubling quotes keeps an Id such as a'b inside one SQL literal as a''b; a null Id
            // formats as an empty literal.
            string safeId = id == null ? null : id.Replace("'", "''");
            string sql = string.Format("delete from {0} where Id = '{1}'", "Cfsp", safeId);
            int n = CommonSrv.ExecuteNonQuery(sql);
            return n > 0;
        }
	}
}
