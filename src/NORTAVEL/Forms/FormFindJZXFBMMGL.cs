/*
 * Search form that hosts ucFindJZXFBMMGL1 as its UCFind and relays the control's found-changed
 * events straight to DoOnFoundChanged. InitData prepares the control and runs a search at once.
 * The selected row is identified by its id column.
 */
using System.Windows.Forms;
using Base.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using NORTAVEL.Forms;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 竞争性发包密码查询（或人员管理）
    /// </summary>
    public partial class FormFindJZXFBMMGL : FormFindBase
    {
        public FormFindJZXFBMMGL()
        {
            InitializeComponent();

            // UCFind must be assigned before AddWhere is set, since the setter below dereferences
            // it.
            UCFind = ucFindJZXFBMMGL1;
            ucFindJZXFBMMGL1.OnFoundChanged += new FoundChangedHandler(DoOnFoundChanged);
        }

        /// <summary>
        /// 前面的查询字段
        /// </summary>
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // Clearing first means the conditions are replaced rather than appended, so
                // setting AddWhere twice leaves only the second set.
                UCFind.AddWhere.Clear();
                UCFind.AddWhere.AddRange(AddWhereList);
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public override void InitData()
        {
            // The control's own InitData runs first, then the search.
            ucFindJZXFBMMGL1.InitData();
            ucFindJZXFBMMGL1.DoSearch();
        }

        public override string SelectedPK
        {
            get
            {
                return UCGUIHelper.GetColumnByName(dgResult, "id");
            }
        }
    }
}
