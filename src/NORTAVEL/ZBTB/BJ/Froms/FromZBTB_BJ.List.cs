/*
 * Makes the form an IListBase list: the grid's current row gives the key, a popup menu built from
 * a path goes on the grid, and InitData sets the radio buttons from a State filter before running
 * the button1 search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base;
using ICSharpCode.Core;
using JALNENIA;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    /// <summary>
    /// 报建列表作为列表窗体（BJAllCommand 打开它）：当前行的主键，双击行执行 ViewCommand，表格的弹出菜单为 GridMenuPath。
    /// 本窗体按自己的单选按钮（所有/已审/未审）查询；列表命令放进 AddWhereList 的 State 条件选中对应的单选按钮
    /// </summary>
    public partial class FromZBTB_BJ : IListBase
    {
        public AbstractCommand ViewCommand { get; set; }

        public List<FindEntity> AddWhereList { get; } = new List<FindEntity>();

        public string CommandId { get; set; }

        public string FindName { get; set; }

        public string GridMenuPath
        {
            get { return dgvBJ.ContextMenuStrip == null ? null : (string)dgvBJ.ContextMenuStrip.Tag; }
            set
            {
                // The handler is added only while no menu is attached, so setting the path again
                // does not add it a second time.
                if (dgvBJ.ContextMenuStrip == null)
                    dgvBJ.CellMouseDown += delegate(object sender, DataGridViewCellMouseEventArgs e)
                    {
                        // Moving the current cell to the right-clicked row makes SelectedPK and
                        // the menu commands act on that row; column-header clicks (RowIndex -1)
                        // are skipped.
                        if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                            dgvBJ.CurrentCell = dgvBJ.Rows[e.RowIndex].Cells[0];
                    };
                dgvBJ.ContextMenuStrip = Workbench.PopupMenu(value, this);
                dgvBJ.ContextMenuStrip.Tag = value;
            }
        }

        public string SelectedPK
        {
            get { return dgvBJ.CurrentRow == null ? "" : dgvBJ.CurrentRow.Cells[0].Value.ToString(); }
        }

        /// <summary>打开列表的命令、删除命令刷新列表：按命令的 State 条件（未审 0、已审 1，没有为所有）和查询框查询</summary>
        public override void InitData()
        {
            FindEntity state = AddWhereList.Find(w => w.Name == "State");
            // State "0" checks rdows, "1" checks rdoys, and no State checks rdosy; any other
            // value, such as "2", leaves all three unchecked.
            rdows.Checked = state != null && state.Value == "0";
            rdoys.Checked = state != null && state.Value == "1";
            rdosy.Checked = state == null;
            // The radio buttons are set first because the search reads them.
            button1_Click(this, EventArgs.Empty);
        }
    }
}
