/*
 * Base for search-condition panels that run a query and hand the resulting table to listeners. The
 * search button calls DoSearch, which gathers conditions through GetData and queries FindName
 * while a wait indicator shows. It then keeps the table in found and raises OnFoundChanged. The
 * export button exports whatever found holds at click time. Subclasses extend GetData with
 * conditions read from their own controls and may change FindName while doing so.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
using LZTools.Forms;
using NORTAVEL.DMN;
using NORTAVEL.Forms;

namespace Base.Forms
{
    /// <summary>
    /// 查询条件面板：按 FindName（视图）和条件查询，结果通过 OnFoundChanged 交给查询窗体
    /// </summary>
    public class UCFindBase : UserControl
    {
        /// <summary>
        /// Holds the last successful result. It stays null until the first search, and until then
        /// the export button does nothing.
        /// </summary>
        protected DataTable found;
        protected Button btnFind;
        protected Button btnExcel;
        protected CheckBox chkPage;
        private readonly List<FindEntity> addWhere = new List<FindEntity>();

        public event FoundChangedHandler OnFoundChanged;

        public UCFindBase()
        {
            btnFind = new Button();
            btnFind.Name = "btnFind";
            btnFind.Text = "查询";
            btnFind.Location = new Point(600, 8);
            btnFind.Size = new Size(75, 23);
            btnFind.Click += delegate { DoSearch(); };
            btnExcel = new Button();
            btnExcel.Name = "btnExcel";
            btnExcel.Text = "导出";
            btnExcel.Location = new Point(680, 8);
            btnExcel.Size = new Size(75, 23);
            // The delegate reads the field when clicked, not when wired, so it always exports the
            // latest result.
            btnExcel.Click += delegate { DoExportExcel(found); };
            chkPage = new CheckBox();
            chkPage.Name = "chkPage";
            chkPage.Text = "分页";
            chkPage.Location = new Point(760, 10);
            chkPage.Size = new Size(60, 20);
            // 面板的设计器放置导出时分页随之放在它的右边；只此一次，其后的缩放同时移动两者；设计器自己放置分页时以其为准
            EventHandler beside = null;
            beside = delegate
            {
                btnExcel.LocationChanged -= beside;
                chkPage.Location = new Point(btnExcel.Right + 5, btnExcel.Top + 2);
            };
            btnExcel.LocationChanged += beside;
            Controls.Add(btnFind);
            Controls.Add(btnExcel);
            Controls.Add(chkPage);
            FindFields = "*";
        }

        /// <summary>查询的视图或表</summary>
        public string FindName { get; set; }

        public string FindFields { get; set; }

        public string CommandId { get; set; }

        /// <summary>附加的固定条件</summary>
        public List<FindEntity> AddWhere
        {
            get { return addWhere; }
        }

        /// <summary>界面上的全部条件：附加条件（在查询窗体中时为窗体的 AddWhereList，列表命令加入的条件）加上子类从控件取得的条件</summary>
        protected virtual List<FindEntity> GetData()
        {
            FormFindBase host = ParentForm as FormFindBase;
            // A copy is returned, so subclasses can add conditions without changing addWhere or
            // the host form's list.
            return new List<FindEntity>(host == null ? addWhere : host.AddWhereList);
        }

        public virtual void InitData()
        {
        }

        public virtual void DoSearch()
        {
            FormWait.StartWait();
            try
            {
                // 先取条件：子类的 GetData 可能按界面选择改变 FindName
                List<FindEntity> where = GetData();
                // If the query throws, found keeps its previous table and no event is raised,
                // while the finally still closes the wait indicator.
                found = BaseBLL.FindSearch(FindName, where);
            }
            finally
            {
                FormWait.EndWait();
            }
            RaiseFoundChanged(found);
        }

        public virtual void DoExportExcel(DataTable dt)
        {
            if (dt != null)
                UCGUIHelper.ExportToExcel(dt);
        }

        protected void RaiseFoundChanged(DataTable dt)
        {
            if (OnFoundChanged != null)
                OnFoundChanged(this, new FoundEventArgs(dt));
        }
    }
}
