/*
 * Base for edit panels that hold a record's key fields, an edit action and validation over the
 * data controls nested inside. Setting Action does three things in this order: it sets read-only
 * state through the ChangedAction hook, enables the registered combo boxes and raises
 * ActionChanged. KeepAddValues snapshots every data control once the panel's initial data is
 * loaded. AddInit and RestoreAddValues roll the controls back to that snapshot before a new record
 * is added. The explicit IUCEditBase members reach the subclass's typed BindData and GetData
 * through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using JALNENIA;
using LZTools.Forms;

namespace Base.Forms
{
    /// <summary>
    /// 编辑面板：PK/FK、编辑动作 Action（改变时切换只读并发出 ActionChanged）、按 UCData* 控件的设置校验
    /// </summary>
    public class UCEditBase : UserControl, IUCEditBase
    {
        private LZDataAction action = LZDataAction.None;
        protected StringBuilder validateMsg = new StringBuilder();
        /// <summary>
        /// Controls listed here are enabled only while IsEditing holds. ComboxIsEnable runs on
        /// every Action change, so a control added later keeps its current state until the next
        /// change.
        /// </summary>
        protected List<Control> EnableCombox = new List<Control>();
        /// <summary>各数据控件在面板 InitData 之后的值：添加时的初值（KeepAddValues 记下，RestoreAddValues 恢复）</summary>
        private readonly Dictionary<Control, object> addValues = new Dictionary<Control, object>();

        public event DataActionChangedHandler ActionChanged;

        public UCEditBase()
        {
            PK = "";
            FK = "";
            State = "0";
        }

        public string PK { get; set; }

        public string FK { get; set; }

        public bool HasData { get; set; }

        public string State { get; set; }

        /// <summary>BindData(id) 的 id 是主键（true）还是外键（false）</summary>
        public bool PKBindMode { get; set; }

        public string SAction { get; set; }

        /// <summary>编辑动作；改变时按是否可编辑调用 ChangedAction 并发出 ActionChanged</summary>
        public LZDataAction Action
        {
            get { return action; }
            set
            {
                // Assigning the current value does nothing: no hook call and no event.
                if (action == value)
                    return;
                action = value;
                // The hook receives readOnly = !IsEditing. For example, None to Edit calls
                // ChangedAction(false), and Edit to Save calls ChangedAction(true). ActionChanged
                // handlers run after this, so they see the panel already switched.
                ChangedAction(!IsEditing);
                ComboxIsEnable();
                if (ActionChanged != null)
                    ActionChanged(this, value);
            }
        }

        /// <summary>校验的提示</summary>
        internal StringBuilder ValidateMsg
        {
            get { return validateMsg; }
        }

        private bool IsEditing
        {
            // _添加 shares Add's value, so it also counts as editing. Every other action, including
            // View and Browse, makes the panel read-only.
            get { return action == LZDataAction.Add || action == LZDataAction.Edit || action == LZDataAction.New; }
        }

        /// <summary>记下各数据控件现在的值作为添加时的初值（FormEditExBase.InitData 在面板的 InitData 之后调用）</summary>
        public void KeepAddValues()
        {
            // The kept value depends on the control: DateTime for a date picker, bool for a check
            // box, Text for everything else. RestoreAddValues casts back by that runtime type.
            // Calling this again overwrites each control's entry.
            foreach (Control c in DataControls(this))
                addValues[c] = c is DateTimePicker ? ((DateTimePicker)c).Value : c is CheckBox ? ((CheckBox)c).Checked : (object)c.Text;
        }

        /// <summary>添加前的初始化：面板显示着上一条记录（有数据，或刚保存的记录在浏览）时先回到添加时的初值</summary>
        public virtual void AddInit()
        {
            // When the panel has no data and is not viewing, the controls are left as they are.
            if (HasData || action == LZDataAction.View)
                RestoreAddValues();
        }

        /// <summary>各数据控件回到添加时的初值（下拉框清掉所选再设文本，不动其列表），面板不再有数据也不在浏览，状态为未审</summary>
        public void RestoreAddValues()
        {
            HasData = false;
            // The field is set directly, bypassing the Action setter, so neither ChangedAction nor
            // ActionChanged fires here.
            action = LZDataAction.None;
            State = "0";
            foreach (KeyValuePair<Control, object> v in addValues)
            {
                // UCData* controls are cleared first, so a selection is dropped before the text is
                // set back.
                if (v.Key is UCDataBase)
                    ((UCDataBase)v.Key).Clear();
                if (v.Value is DateTime)
                    ((DateTimePicker)v.Key).Value = (DateTime)v.Value;
                else if (v.Value is bool)
                    ((CheckBox)v.Key).Checked = (bool)v.Value;
                else
                    v.Key.Text = (string)v.Value;
            }
        }

        protected virtual void ChangedAction(bool readOnly)
        {
        }

        /// <summary>登记的下拉框只在添加、编辑时可用</summary>
        protected void ComboxIsEnable()
        {
            foreach (Control c in EnableCombox)
                c.Enabled = IsEditing;
        }

        /// <summary>
        /// 校验所有可用可写、代码未隐藏（本身或所在的容器）的 UCData* 控件：必填（Need）不能为空，非空时须符合 RegexText；提示记入 validateMsg
        /// </summary>
        public new virtual bool Validate()
        {
            bool ok = true;
            foreach (UCDataBase item in DataItems(this))
            {
                // Null text counts as empty, and surrounding whitespace is ignored for both the
                // required check and the pattern.
                string text = (item.Text ?? "").Trim();
                // 本编辑控件可见而控件所在的容器不可见：容器被代码隐藏
                if (!item.Enabled || item.ReadOnly || item.Hidden || (Visible && !item.Parent.Visible))
                    continue;
                // A control that passes reaches continue. Only a control that added a message gets
                // past it and clears ok, so each failing control adds exactly one line. The
                // pattern is tested only on non-empty text, so an empty optional field passes.
                // Messages are appended, and this method does not clear validateMsg.
                if (item.Need && text.Length == 0)
                    validateMsg.AppendLine(item.LabelText + "不能为空！");
                else if (text.Length > 0 && !string.IsNullOrEmpty(item.RegexText) && !Regex.IsMatch(text, item.RegexText))
                    validateMsg.AppendLine(string.IsNullOrEmpty(item.RegexMessage) ? item.LabelText + "格式不正确！" : item.RegexMessage);
                else
                    continue;
                ok = false;
            }
            return ok;
        }

        private static IEnumerable<UCDataBase> DataItems(Control parent)
        {
            return DataControls(parent).OfType<UCDataBase>();
        }

        /// <summary>数据控件：UCData* 控件，和不在其中的文本框、日期框、复选框</summary>
        private static IEnumerable<Control> DataControls(Control parent)
        {
            // Recursion stops at a data control, so a text box inside a UCData* control is not
            // returned on its own. Containers are searched depth-first in Controls order.
            foreach (Control c in parent.Controls)
            {
                if (c is UCDataBase || c is TextBoxBase || c is DateTimePicker || c is CheckBox)
                    yield return c;
                else
                    foreach (Control item in DataControls(c))
                        yield return item;
            }
        }

        void IUCEditBase.BindData(IIdentifiedBase dmn)
        {
            // Picks the first public BindData that takes one parameter of a type other than string
            // and accepts dmn. A null dmn matches the first such overload found. Example: an MGGZ
            // passed to a panel whose only entity overload takes DMNCfsp matches nothing, and the
            // call silently does nothing.
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name == "BindData" && ps.Length == 1 && ps[0].ParameterType != typeof(string)
                    && (dmn == null || ps[0].ParameterType.IsInstanceOfType(dmn)))
                {
                    m.Invoke(this, new object[] { dmn });
                    return;
                }
            }
        }

        IIdentifiedBase IUCEditBase.GetData()
        {
            // Only a public parameterless GetData declared by the subclass is found; this explicit
            // implementation is not public, so the lookup never returns it. No such method, or a
            // result that is not IIdentifiedBase, yields null.
            MethodInfo m = GetType().GetMethod("GetData", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
            return m == null ? null : m.Invoke(this, null) as IIdentifiedBase;
        }
    }
}
