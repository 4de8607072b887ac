/*
 * Read-only view of workflow history. BindData queries WorkflowHistory for rows whose MessageId
 * equals the given ID, shows the row count in the header label and binds the table to the grid.
 * After binding, only five columns stay visible, each with a Chinese header. The other IUCEdit
 * members do nothing, or, for GetData, return a new DMNZBGG, so no value from the grid leaves the
 * control through them.
 */
using System.Data;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.SRV;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditFlow : Base.Forms.UCEditBase, Base.IUCEdit
    {
        #region Init & Methods
        public UCEditFlow()
        {
            InitializeComponent();
        }

        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(string Id)
        {
            // Single quotes in the ID are doubled so it stays inside the SQL string literal, e.g.
            // a'b becomes 'a''b'; a null ID becomes an empty string and matches rows whose
            // MessageId is ''.
            string strSql = string.Format("select  * from WorkflowHistory  where MessageId='{0}' ", (Id ?? "").Replace("'", "''"));
            DataTable ds = CommonSrv.ExecuteQuery(strSql);
            // The count covers every returned row, e.g. 3 rows puts 共3条记录 in the label's
            // parentheses.
            label1.Text = "操作记录(共" + ds.Rows.Count.ToString() + "条记录)";
            // Binding replaces any table bound by an earlier call, so the grid always shows the
            // latest ID's history.
            dgvFlow.DataSource = ds;
            // Columns are generated when the table is bound, so this loop must run after
            // DataSource is set. Column names compare without case. Only the five listed columns stay visible, read-only and get
            // Chinese headers; every other column is hidden.
            for (int i = 0; i < dgvFlow.Columns.Count; i++)
            {
                switch (dgvFlow.Columns[i].Name.ToLower())
                {
                    case "nodename":
                        dgvFlow.Columns[i].HeaderText = "结点名称";
                        dgvFlow.Columns[i].ReadOnly = true;
                        break;
                    case "nodecode":
                        dgvFlow.Columns[i].HeaderText = "节点编号";
                        dgvFlow.Columns[i].ReadOnly = true;
                        break;
                    case "handledby":
                        dgvFlow.Columns[i].HeaderText = "提交人";
                        dgvFlow.Columns[i].ReadOnly = true;
                        break;
                    case "handledtime":
                        dgvFlow.Columns[i].HeaderText = "提交时间";
                        dgvFlow.Columns[i].ReadOnly = true;
                        break;
                    case "note":
                        dgvFlow.Columns[i].HeaderText = "注释";
                        dgvFlow.Columns[i].ReadOnly = true;
                        break;
                    default:
                        dgvFlow.Columns[i].Visible = false;
                        break;
                }
            }
        }

        public void BindData(JALNENIA.DMNBase dmn)
        {}

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            // Returns a new DMNZBGG with no fields set; nothing read from the grid goes into it.
            DMNZBGG entity = new DMNZBGG();

            return entity;
        }

        public void Clear()
        {}

        public void ClearButFK()
        {}

        protected override void ChangedAction(bool readOnly)
        {}

        /// <summary>
        /// Does nothing; the grid is filled only by BindData(string).
        /// </summary>
        public virtual void InitData()
        {
        }
        #endregion
    }
}
