/*
 * Provides two modal pick dialogs and an event-args type. FormSelectBase owns a grid that selects
 * one full row and closes the dialog with OK when a row is double-clicked. GetSelectedText then
 * reads two named columns from the current row. FormSelectOne adds a condition panel, a label and
 * OK/Cancel buttons around that grid, and leaves DoSearch for subclasses to fill the grid.
 * AuditEventArgs only carries an audit state string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Base.Forms
{
    /// <summary>
    /// 选择对话框：在结果表格中选中一行后确定
    /// </summary>
    public class FormSelectBase : Form
    {
        /// <summary>
        /// Protected so subclasses can bind their search results. GetSelectedText only works when
        /// those rows come from a DataTable or DataView, because it expects DataRowView items.
        /// </summary>
        protected DataGridView dgResult;

        public FormSelectBase()
        {
            dgResult = new DataGridView();
            dgResult.Name = "dgResult";
            dgResult.Dock = DockStyle.Fill;
            dgResult.AllowUserToAddRows = false;
            dgResult.AllowUserToDeleteRows = false;
            dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgResult.MultiSelect = false;
            // Setting DialogResult on a modally shown form closes it, so a double-click with a
            // current row acts like pressing OK. With no current row the double-click does
            // nothing.
            dgResult.DoubleClick += delegate
            {
                if (dgResult.CurrentRow != null)
                    DialogResult = DialogResult.OK;
            };
            Controls.Add(dgResult);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>当前行的显示文字（Key）和值（Value）；没有当前行时都为空串</summary>
        public KeyValuePair<string, string> GetSelectedText(string textColumn, string valueColumn)
        {
            // A missing current row, or a row bound to something other than a DataRowView, gives
            // the empty pair. Convert.ToString turns DBNull into an empty string, so a null cell
            // also reads as "".
            DataRowView row = dgResult.CurrentRow == null ? null : dgResult.CurrentRow.DataBoundItem as DataRowView;
            if (row == null)
                return new KeyValuePair<string, string>("", "");
            // Both column names must exist in the bound view; an unknown name makes the
            // DataRowView indexer throw.
            return new KeyValuePair<string, string>(Convert.ToString(row[textColumn]), Convert.ToString(row[valueColumn]));
        }
    }

    /// <summary>
    /// 单选对话框：上面是查询条件（pnlFind），中间是结果，下面是确定、取消按钮
    /// </summary>
    public class FormSelectOne : FormSelectBase
    {
        protected Panel pnlFind;
        protected Panel pnlBottom;
        protected Label lblResult;

        /// <summary>
        /// WinForms docks controls in reverse order of the Controls collection. So pnlBottom and
        /// pnlFind take their edges first, and lblResult sits under pnlFind. dgResult, added first
        /// by the base constructor, fills what is left.
        /// </summary>
        public FormSelectOne()
        {
            pnlFind = new Panel();
            pnlFind.Name = "pnlFind";
            pnlFind.Dock = DockStyle.Top;
            pnlFind.Size = new Size(600, 60);
            lblResult = new Label();
            lblResult.Name = "lblResult";
            lblResult.Dock = DockStyle.Top;
            lblResult.Size = new Size(600, 20);
            pnlBottom = new Panel();
            pnlBottom.Name = "pnlBottom";
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Size = new Size(600, 44);
            Button btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Location = new Point(400, 10);
            // OK closes the dialog even when no row is current; callers then get the empty pair
            // from GetSelectedText.
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(490, 10);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            Controls.Add(lblResult);
            Controls.Add(pnlFind);
            Controls.Add(pnlBottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>按条件查询并显示在 dgResult 中</summary>
        public virtual void DoSearch()
        {
        }
    }

    /// <summary>
    /// 审核状态改变
    /// </summary>
    public class AuditEventArgs : EventArgs
    {
        public AuditEventArgs(string state)
        {
            State = state;
        }

        public string State { get; private set; }
    }
}
