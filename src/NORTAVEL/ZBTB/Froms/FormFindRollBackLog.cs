/*
 * Search form that hosts ucFindRollBackLog1 as its UCFind and forwards its found-changed events
 * through a small handler to DoOnFoundChanged. AddWhere pushes the form's conditions down to the
 * control, and InitData runs a search. The selected row's key depends on which column is filled.
 */
using System.Windows.Forms;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using NORTAVEL.Forms;

namespace NORTAVEL.ZBTB.Froms
{
    /// <summary>
    /// 退回历史记录
    /// </summary>
    public partial class FormFindRollBackLog : FormFindBase
    {
        public FormFindRollBackLog()
        {
            InitializeComponent();

            // UCFind must be assigned before AddWhere is set, because the setter reads
            // UCFind.AddWhere.
            UCFind = ucFindRollBackLog1;
            ucFindRollBackLog1.OnFoundChanged += new JALNENIA.FoundChangedHandler(ucFindRollBackLog1_OnFoundChanged);
        }

        /// <summary>
        /// The event arrives here and is passed on unchanged to the base form's DoOnFoundChanged.
        /// </summary>
        private void ucFindRollBackLog1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            DoOnFoundChanged(sender, e);
        }

        /// <summary>
        /// 前面的查询条件
        /// </summary>
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // Conditions from AddWhereList replace the control's list instead of being added
                // to it.
                UCFind.AddWhere.Clear();
                UCFind.AddWhere.AddRange(AddWhereList);//传查询条件
            }
        }

        /// <summary>
        /// 初始化数据
        /// 
        /// </summary>
        public override void InitData()
        {
            // Only starts a search; the control's own InitData is not called first.
            ucFindRollBackLog1.DoSearch();
        }

        public override string SelectedPK
        {
            get
            {
                // Prefers ggbh and falls back to bjbh only when ggbh is the empty string: a row
                // with ggbh '' and bjbh B yields B, while a row with ggbh G yields G.
                if (UCGUIHelper.GetColumnByName(dgResult, "ggbh") == "")
                {
                    return UCGUIHelper.GetColumnByName(dgResult, "bjbh");
                }
                else
                {
                    return UCGUIHelper.GetColumnByName(dgResult, "ggbh");
                } 
            }
        }
    }
}
