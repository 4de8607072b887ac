/*
 * Search form with a find panel on top and a count label above a read-only grid that selects one
 * row. InitData hands the fixed conditions in AddWhereList, which the AddWhere setter also fills,
 * to UCFind and runs its search. Results arrive through DoOnFoundChanged, which binds the table,
 * shows the count and adjusts columns and headers by table name. Double-click runs ViewCommand
 * with this form as Owner, and right-click opens the GridMenuPath popup on the row under the
 * cursor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.Core;
using JALNENIA;
using NORTAVEL.Forms;

namespace Base.Forms
{
    /// <summary>
    /// 查询窗体：上面是查询面板（pnlFind 中的 UCFind），下面是结果表格；双击一行执行 ViewCommand
    /// </summary>
    public class FormFindBase : FormDoc, IListBase, IFormFind, IListSelect
    {
        protected Panel pnlFind;
        protected Label lblResult;
        protected DataGridView dgResult;
        private readonly List<FindEntity> addWhereList = new List<FindEntity>();
        private string addWhere = "";
        private string findName;

        public FormFindBase()
        {
            pnlFind = new Panel();
            pnlFind.Name = "pnlFind";
            pnlFind.Dock = DockStyle.Top;
            pnlFind.Size = new Size(800, 80);
            lblResult = new Label();
            lblResult.Name = "lblResult";
            lblResult.Dock = DockStyle.Top;
            lblResult.Size = new Size(800, 24);
            lblResult.TextAlign = ContentAlignment.MiddleLeft;
            dgResult = new DataGridView();
            dgResult.Name = "dgResult";
            dgResult.Dock = DockStyle.Fill;
            dgResult.ReadOnly = true;
            dgResult.AllowUserToAddRows = false;
            dgResult.AllowUserToDeleteRows = false;
            dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResult.MultiSelect = false;
            dgResult.DoubleClick += delegate { RunViewCommand(); };
            dgResult.MouseDown += delegate(object sender, MouseEventArgs e) { ShowGridMenu(e); };
            dgResult.RowPostPaint += delegate(object sender, DataGridViewRowPostPaintEventArgs e) { RowPostPaint(sender, e); };
            // WinForms docks later-added controls first, so pnlFind ends on top with lblResult
            // under it, and the grid fills the rest.
            Controls.Add(dgResult);
            Controls.Add(lblResult);
            Controls.Add(pnlFind);
        }

        public bool FindVisible
        {
            get { return pnlFind.Visible; }
            set { pnlFind.Visible = value; }
        }

        public UCFindBase UCFind { get; set; }

        /// <summary>附加的固定条件，InitData 时交给 UCFind</summary>
        public List<FindEntity> AddWhereList
        {
            get { return addWhereList; }
        }

        /// <summary>附加条件的文字形式："字段=值 and 字段=值"，设置时加入 AddWhereList</summary>
        public virtual string AddWhere
        {
            get { return addWhere; }
            set
            {
                // Parsing only appends and never clears earlier entries. For example, "a='1' and b
                // = 2" adds (a, 1) and (b, 2); parts with no '=' after the first character are
                // ignored.
                addWhere = value ?? "";
                foreach (string part in System.Text.RegularExpressions.Regex.Split(addWhere, @"\s+and\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    int i = part.IndexOf('=');
                    if (i > 0)
                        addWhereList.Add(new FindEntity(part.Substring(0, i).Trim(), part.Substring(i + 1).Trim().Trim('\'')));
                }
            }
        }

        /// <summary>当前行的主键（id 列）</summary>
        public virtual string SelectedPK
        {
            // Reads the current row's id column through UCGUIHelper.
            get { return UCGUIHelper.GetColumnByName(dgResult, "id"); }
        }

        /// <summary>查询的视图名，设置时交给查询面板</summary>
        public string FindName
        {
            get { return findName; }
            set
            {
                findName = value;
                // UCFind must be set before FindName for the name to reach the panel.
                if (UCFind != null)
                    UCFind.FindName = value;
            }
        }

        public string CommandId { get; set; }

        /// <summary>双击结果行时执行的命令</summary>
        public AbstractCommand ViewCommand { get; set; }

        /// <summary>结果表格的弹出菜单路径</summary>
        public string GridMenuPath { get; set; }

        public string ContentMenuPath { get; set; }

        /// <summary>把附加条件交给查询面板并查询</summary>
        public override void InitData()
        {
            if (UCFind == null)
                return;
            // Clearing first keeps repeated InitData calls from duplicating conditions.
            UCFind.AddWhere.Clear();
            UCFind.AddWhere.AddRange(addWhereList);
            UCFind.DoSearch();
        }

        public virtual void LoadData(string tableName)
        {
        }

        /// <summary>显示查询结果和记录数</summary>
        protected void DoOnFoundChanged(object sender, FoundEventArgs e)
        {
            // A null result shows an empty grid and a count of 0.
            DataTable table = e.Found ?? new DataTable();
            dgResult.DataSource = table;
            // The FoundTitle resource is used as a format string that receives the row count.
            lblResult.Text = string.Format(ResourceService.GetString("Global.FoundTitle"), table.Rows.Count);
            AutoHideColumns(table.TableName);
            ChangeShowHeader(table.TableName);
        }

        protected void AutoHideColumns(string tableName)
        {
            UCGUIHelper.AutoHideColumns(dgResult, tableName);
        }

        protected virtual void ChangeShowHeader(string tableName)
        {
            UCGUIHelper.ChangeShowHeader(dgResult, tableName);
        }

        protected void ChangeShowHeader(string tableName, DataGridView grid)
        {
            UCGUIHelper.ChangeShowHeader(grid, tableName);
        }

        protected virtual void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        /// <summary>右键：选中所在行，显示 GridMenuPath 的弹出菜单</summary>
        private void ShowGridMenu(MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgResult.HitTest(e.X, e.Y);
            // Only right clicks on a data row go on, and only when a menu path is set; the header
            // row gives a negative index.
            if (e.Button != MouseButtons.Right || string.IsNullOrEmpty(GridMenuPath) || hit.RowIndex < 0)
                return;
            // The first visible cell is made current, so the clicked row becomes the selection the
            // menu commands act on.
            dgResult.CurrentCell = dgResult.Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Workbench.PopupMenu(GridMenuPath, this).Show(dgResult, e.Location);
        }

        private void RunViewCommand()
        {
            // Double-clicking an empty grid, or with no command set, does nothing.
            if (ViewCommand == null || dgResult.CurrentRow == null)
                return;
            // Owner is set on every run, so commands such as BaseFormRightListDelCommand find this
            // form as their IListBase.
            ViewCommand.Owner = this;
            ViewCommand.Run();
        }
    }
}
