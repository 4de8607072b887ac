/*
 * Abstract command bases for showing docked forms and deleting list rows. BaseFormDisplayCommand
 * shows Instance in the workbench dock panel. BaseFormRightDisplayCommand first checks the form's
 * right for its module, then sets the module, shows the form and runs InitData and then
 * UpdateData. BaseFormRightListDelCommand checks the right, picks the selected row's key, asks for
 * confirmation, calls the subclass's DoDelete and reloads the owning form on success.
 */
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using ICSharpCode.Core;
using NORTAVEL.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Base.Forms
{
    /// <summary>
    /// 打开一个停靠窗体的命令
    /// </summary>
    public abstract class BaseFormDisplayCommand : AbstractCommand
    {
        protected abstract DockContent Instance { get; }

        public override void Run()
        {
            Instance.Show(Workbench.Instance.DockPanel);
        }
    }

    /// <summary>
    /// 检查权限后打开窗体的命令：默认用于列表窗体（先显示，控件都已建立，再初始化即查询）
    /// </summary>
    public abstract class BaseFormRightDisplayCommand : BaseFormDisplayCommand
    {
        protected abstract RightInfo RightInfo { get; }

        public override void Run()
        {
            // Only a FormDoc carries rights, so any other Instance is not shown at all.
            FormDoc form = Instance as FormDoc;
            if (form == null)
                return;
            // An empty string means the right is granted; any other text is the message shown to
            // the user.
            string info = form.RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if (info != "")
            {
                UCGUIHelper.MessageToUserError(info);
                return;
            }
            // This is set before ShowDoc, so the form's RightInfo reports this command's module
            // from here on.
            form.CurrentModule = RightInfo;
            form.ShowDoc();
            form.InitData();
            form.UpdateData();
        }
    }

    /// <summary>
    /// 删除列表（Owner）当前行的命令：检查权限，确认后删除并刷新列表
    /// </summary>
    public abstract class BaseFormRightListDelCommand : AbstractCommand
    {
        protected abstract RightInfo RightInfo { get; }

        protected abstract bool DoDelete(string id);

        public override void Run()
        {
            IListBase list = Owner as IListBase;
            if (list == null)
                return;
            string info = RightInfo.HasRight(RightInfo.ModuleCode, RightInfo.ModuleName);
            if (info != "")
            {
                UCGUIHelper.MessageToUserError(info);
                return;
            }
            string id = list.SelectedPK;
            // DoDelete 的参数名是它要的键（id，或 bjbh、ggbh 等编号）：列表有这一列时取当前行的该列
            string key = GetType().GetMethod("DoDelete", BindingFlags.NonPublic | BindingFlags.Instance).GetParameters()[0].Name;
            // For example, with DoDelete(string bjbh), the current row's bjbh value replaces
            // SelectedPK when some grid has that column; otherwise SelectedPK is kept.
            if (key != "id")
                id = SelectedValue(Owner as Control, key) ?? id;
            // This covers both an unselected list and a row whose key cell is empty.
            if (string.IsNullOrEmpty(id))
            {
                UCGUIHelper.MessageToUserWarning("请先选择要删除的记录！");
                return;
            }
            if (UCGUIHelper.MessageDelete("删除以后无法恢复，您确定要删除吗？") != System.Windows.Forms.DialogResult.OK)
                return;
            // Only a successful delete reloads the owner; on a FormFindBase, InitData runs the
            // search again.
            if (DoDelete(id))
            {
                FormDoc form = Owner as FormDoc;
                if (form != null)
                    form.InitData();
            }
            else
                UCGUIHelper.MessageToUserError("删除失败！");
        }

        /// <summary>窗体中表格当前行的 column 列；没有这一列时为 null</summary>
        private static string SelectedValue(Control parent, string column)
        {
            // The search is depth first in control order: each control is tested as a grid before
            // its children, so the first matching grid wins.
            foreach (Control c in parent.Controls)
            {
                DataGridView grid = c as DataGridView;
                // Only rows bound to a DataRowView can supply the column; other data sources yield
                // null here.
                DataRowView row = grid != null && grid.CurrentRow != null ? grid.CurrentRow.DataBoundItem as DataRowView : null;
                if (row != null && row.Row.Table.Columns.Contains(column))
                    return row[column].ToString();
                string value = SelectedValue(c, column);
                if (value != null)
                    return value;
            }
            return null;
        }
    }
}
