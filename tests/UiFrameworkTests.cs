/*
 * Drives real forms and commands against a test database. Each test instance creates a random user
 * whose role id equals its user id, logs that user in and grants module rights on demand. Dispose
 * deletes that role's rights, its user-role row and any mggz_listback rows under the random
 * announcement number. AnswerDialogs runs an action while a WinForms timer answers and counts
 * every modal dialog the action opens, which is how the tests observe refusals and confirmations.
 * ListWithOneRow seeds one row and opens the query form filtered to it, and tests then read the
 * result through the dgResult grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Base;
using Base.Forms;
using JALNENIA;
using LZTools.Dal;
using LZTools.Forms;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 界面框架：命令、查询窗体、编辑窗体（需要 db/create.sh 建好的数据库，在 Xvfb 下运行）
    /// </summary>
    [Collection("ui")]
    public class UiFrameworkTests : IDisposable
    {
        /// <summary>
        /// Random per-instance name, "t" plus 8 hex digits, also used as the role id, so each
        /// instance's rights and role rows are told apart from others'.
        /// </summary>
        private readonly string user = "t" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string ggbh = "T-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public UiFrameworkTests()
        {
            // Maps the user to a role with the same id; Grant attaches rights to that role id, and
            // the next line sets this user as the logged-in one.
            CommonSrv.ExecuteNonQuery("insert into LZ_User_Role (user_id, role_id) values (@user, @user)", new Pair[] { new Pair("@user", user) });
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = user, UserName = user };
        }

        public void Dispose()
        {
            Pair[] p = { new Pair("@user", user), new Pair("@ggbh", ggbh) };
            // Removes what the constructor, Grant and ListWithOneRow inserted; rights are keyed by
            // the user id because it doubles as the role id.
            CommonSrv.ExecuteNonQuery("delete from LZ_RoleRight where roleid = @user", p);
            CommonSrv.ExecuteNonQuery("delete from LZ_User_Role where user_id = @user", p);
            CommonSrv.ExecuteNonQuery("delete from mggz_listback where ggbh = @ggbh", p);
        }

        /// <summary>
        /// The rights value is stored as-is for the module; the tests use 1 to let the list command
        /// open its window and 4 to let the delete command run.
        /// </summary>
        private void Grant(string module, int rights)
        {
            CommonSrv.ExecuteNonQuery("insert into LZ_RoleRight (roleid, modulecode, rightvalue) values (@user, @module, @rights)",
                new Pair[] { new Pair("@user", user), new Pair("@module", module), new Pair("@rights", rights) });
        }

        /// <summary>
        /// 运行 action，期间弹出的对话框（消息框、开标密码确认等）按“确定”关闭，给了 fileName 时“另存为”对话框填入它后保存；
        /// 返回关闭的个数
        /// </summary>
        internal static int AnswerDialogs(Action action, string fileName = null)
        {
            int count = 0;
            // A System.Windows.Forms.Timer ticks through the UI message loop, so it still fires
            // while a modal dialog's own loop runs inside action; every 100 ms it answers the
            // modal forms that are open.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // ToList takes a snapshot, because clicking or closing a form changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Counting is per form per tick, so a dialog that stays open across ticks is
                    // counted again; one message box closed on the first tick gives 1.
                    count++;
                    // With a file name given, a save dialog is recognised by an editable
                    // (DropDown) combo box anywhere in its control tree, and that box receives the
                    // name.
                    ComboBox name = fileName == null ? null : All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                        name.Text = fileName;
                    // Save dialogs are confirmed with a button whose text contains "Save"; other
                    // dialogs with a direct child button returning OK or reading OK. If there is
                    // none, the form is closed and still counts.
                    Button ok = name != null ? All(f).OfType<Button>().FirstOrDefault(b => b.Text.Contains("Save"))
                        : f.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.OK || b.Text.Contains("OK"));
                    if (ok != null)
                        ok.PerformClick();
                    else
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from answering later tests' dialogs even
                // when action throws.
                timer.Stop();
            }
            return count;
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control is followed by all of its descendants, because dialog
            // buttons and combo boxes may sit inside nested panels.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private class MGGZListAll : MGGZListALLCommands
        {
            /// <summary>
            /// Casts the command's Instance to the query form, so the test can check where the
            /// command docked it.
            /// </summary>
            public FormFindMGGZInfo Form
            {
                get { return (FormFindMGGZInfo)Instance; }
            }
        }

        private static DataGridView Grid(Control form)
        {
            // Find searches all descendants; indexing [0] throws if no control named dgResult
            // exists.
            return (DataGridView)form.Controls.Find("dgResult", true)[0];
        }

        /// <summary>退还保证金列表，按测试的公告编号查询一条记录</summary>
        private FormFindMGGZInfo ListWithOneRow(out string id)
        {
            id = CommonSrv.GetID();
            // Only ggbh ties the row to this instance and to the filter set below; the other
            // columns are fixed values.
            CommonSrv.ExecuteNonQuery("insert into mggz_listback (id, ggbh, bdbh, qymc, xmmc) values (@id, @ggbh, '1', '企业', '项目')",
                new Pair[] { new Pair("@id", id), new Pair("@ggbh", ggbh) });
            Workbench.Instance.Show();
            FormFindMGGZInfo form = new FormFindMGGZInfo();
            ((RadioButton)form.Controls.Find("rdoYes", true)[0]).Checked = true;
            // Filtering by the instance's announcement number makes the seeded row the only match.
            form.Controls.Find("ucGgbh", true)[0].Text = ggbh;
            form.ShowDoc();
            form.InitData();
            return form;
        }

        [Fact]
        public void ListCommandRefusesWithoutTheRightAndOpensItsWindowWithIt()
        {
            MGGZListAll command = new MGGZListAll();
            Workbench.Instance.Show();
            FormFindMGGZInfo form = command.Form;
            // Without any right the command raises exactly one dialog, and the form stays undocked
            // with a null DockPanel.
            Assert.Equal(1, AnswerDialogs(command.Run));
            Assert.Null(form.DockPanel);

            Grant("招投标管理_民工工资", 1);
            // After right value 1 is granted, no dialog appears and the form docks into the
            // workbench's DockPanel.
            Assert.Equal(0, AnswerDialogs(command.Run));
            Assert.Same(Workbench.Instance.DockPanel, command.Form.DockPanel);
            Assert.Equal("安监备案_专项方案", command.Form.CurrentModule.ModuleName);
            command.Form.Close();
        }

        [Fact]
        public void FindFormBindsTheSearchResultAndGivesTheCurrentRowsId()
        {
            string id;
            FormFindMGGZInfo form = ListWithOneRow(out id);
            Assert.Equal(1, Grid(form).Rows.Count);
            Assert.Equal(id, form.SelectedPK);
            form.Close();
        }

        [Fact]
        public void ListDeleteCommandDeletesTheSelectedRowAfterConfirmation()
        {
            Grant("招投标管理_民工工资", 4);
            string id;
            FormFindMGGZInfo form = ListWithOneRow(out id);
            MGGZListDelCommand command = new MGGZListDelCommand();
            command.Owner = form;
            // The single dialog answered is the delete confirmation; afterwards the row is gone
            // from both the table and the grid.
            Assert.Equal(1, AnswerDialogs(command.Run));
            Assert.Equal(0, CommonSrv.ExecuteScalarInt("select count(*) from mggz_listback where id = '" + id + "'"));
            Assert.Equal(0, Grid(form).Rows.Count);
            form.Close();
        }

        private class CauseEditForm : FormEditExBase
        {
            public readonly Base.Forms.Controls.UCTransferZJFBCause Editor = new Base.Forms.Controls.UCTransferZJFBCause();

            public CauseEditForm()
            {
                // Keeps save failures from being shown as dialogs; the tests read Message instead.
                AutoShowMessage = false;
                // The editor must be in EditList for saving and in Controls to be hosted.
                EditList.Add(Editor);
                Controls.Add(Editor);
            }

            public bool Save()
            {
                return DoSave();
            }
        }

        private static void Fill(Control editor, string name, string text)
        {
            editor.Controls.Find(name, true)[0].Text = text;
        }

        [Fact]
        public void EditFormSaveInsertsThenUpdatesThroughItsEditor()
        {
            CauseEditForm form = new CauseEditForm();
            // In "add" mode the form takes the new id, and FirstEdit.PK is read back as the key
            // for the checks and the cleanup.
            form.LoadDataPK(CommonSrv.GetID(), "add");
            string id = form.FirstEdit.PK;
            try
            {
                Fill(form.Editor, "ucZJFBYY", "原因一");
                Assert.True(form.Save(), form.Message);
                Assert.Equal("原因一", CommonSrv.ExecuteScalarStr("select cause from transfer_zjfb_cause where id = '" + id + "'"));

                // Switching the editor to Edit makes the second save update the same id, so one
                // row changes from 原因一 to 原因二.
                form.Editor.Action = LZDataAction.Edit;
                Fill(form.Editor, "ucZJFBYY", "原因二");
                Assert.True(form.Save(), form.Message);
                Assert.Equal("原因二", CommonSrv.ExecuteScalarStr("select cause from transfer_zjfb_cause where id = '" + id + "'"));
            }
            finally
            {
                CommonSrv.ExecuteNonQuery("delete from transfer_zjfb_cause where id = '" + id + "'");
            }
        }

        [Fact]
        public void EditorValidateReportsARequiredEmptyItemUnlessTheCodeHidesIt()
        {
            UCEditMGGZList editor = new UCEditMGGZList();
            UCDataItem ggbhItem = (UCDataItem)editor.Controls.Find("ucGgbh", true)[0];     // 设计器中隐藏
            // The item starts hidden by the designer but is made required; validation passes while
            // it or its parent group is hidden, fails once both are visible and it is empty, and
            // passes again after it is filled.
            ggbhItem.Need = true;
            Fill(editor, "ucXmmc", "项目");
            Fill(editor, "ucQymc", "企业");
            Assert.True(editor.Validate());
            ggbhItem.Visible = true;
            ggbhItem.Parent.Visible = false;    // 代码隐藏所在的组
            Assert.True(editor.Validate());
            ggbhItem.Parent.Visible = true;
            Assert.False(editor.Validate());
            ggbhItem.Text = ggbh;
            Assert.True(editor.Validate());
        }
    }
}
