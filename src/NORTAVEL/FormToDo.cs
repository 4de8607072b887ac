using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Base;
using Base.Forms;
using ICSharpCode.Core;
using JALNENIA;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace NORTAVEL
{
    /// <summary>
    /// 打开待办事项
    /// </summary>
    public class ToDoCommand : AbstractCommand
    {
        public override void Run()
        {
            FormToDo form = new FormToDo();
            form.ShowDoc();
            form.InitData();
        }
    }

    /// <summary>
    /// 待办事项：当前用户的角色办理的流程当前步骤；双击打开该步骤的窗体
    /// </summary>
    public class FormToDo : FormFindBase
    {
        public FormToDo()
        {
            Title = TabText = Text = "待办事项";
            FindVisible = false;
            ViewCommand = new OpenStepCommand();
        }

        public override void InitData()
        {
            DoOnFoundChanged(this, new FoundEventArgs(ToDo(RightInfo.UserId)));
        }

        /// <summary>用户的待办：当前步骤由其角色办理的流程</summary>
        public static DataTable ToDo(string userId)
        {
            // Rows come oldest first. formname, dataid, messageid and nodecode are the columns
            // OpenStepCommand reads back.
            return CommonSrv.ExecuteQuery("select title, nodename, createdate, formname, dataid, messageid, nodecode from v_wf_todo where userid = @userid order by createdate",
                new Pair[] { new Pair("@userid", userId) });
        }

        /// <summary>以流程方式打开步骤 nodeCode 的窗体 formName（节点的 handlerAddress 中的类名），记录为 dataId</summary>
        public static FormEditExBase OpenStep(string formName, string dataId, string messageId, string nodeCode = null)
        {
            // Only types in this assembly that derive from FormEditExBase are considered, and the
            // first with a matching name wins. First throws InvalidOperationException when none
            // match.
            Type type = typeof(FormToDo).Assembly.GetTypes().First(t => t.Name == formName && typeof(FormEditExBase).IsAssignableFrom(t));
            FormEditExBase form = (FormEditExBase)Activator.CreateInstance(type);
            // The matching entry must name this window and carry a module attribute. Without one,
            // CurrentModule keeps the form's own default.
            XElement toolbar = Workbench.MenuFile.Elements("toolbar").FirstOrDefault(t => (string)t.Attribute("window") == formName && t.Attribute("module") != null);
            if (toolbar != null)
                form.CurrentModule = new BaseRightInfo((string)toolbar.Attribute("module"), (string)toolbar.Attribute("modulename"), "1", "查看");
            // Data setup runs first, then the form is shown, then the step is loaded with the
            // row's data id, flow message id and node code.
            form.InitData();
            form.ShowDoc();
            form.LoadFlowStep(dataId, messageId, nodeCode);
            return form;
        }

        private class OpenStepCommand : AbstractCommand
        {
            public override void Run()
            {
                FormToDo list = (FormToDo)Owner;
                DataRowView row = (DataRowView)list.dgResult.CurrentRow.DataBoundItem;
                // 步骤窗体关闭后待办重新列出
                OpenStep(row["formname"].ToString(), row["dataid"].ToString(), row["messageid"].ToString(), row["nodecode"].ToString())
                    .FormClosed += delegate { if (!list.IsDisposed) list.InitData(); };
            }
        }
    }
}
