/*
 * Login dialog that checks a user code and password against LZ_Users and, on success, fills the
 * two session objects the rest of the program reads. The constructor builds the controls by hand
 * and prefills the user name from app settings. DoLogin calls the static Login, shows its message
 * on failure, and otherwise stores the remember-name choice and closes with OK. Login reports
 * success with an empty string and failure with a message, so callers test for "" rather than a
 * bool.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using LZTools.Dal;
using NORTAVEL.DMN;
using NORTAVEL.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL
{
    /// <summary>
    /// 登录：用户编号和密码与 LZ_Users 核对（密码按 BaseBLL.EncryptPwd 存放）
    /// </summary>
    public class FormLogin : Form
    {
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPwd = new TextBox();
        private readonly CheckBox chkSave = new CheckBox();

        public FormLogin()
        {
            Text = "登录 - " + ConfigurationManager.AppSettings["AppTitle"];
            ClientSize = new System.Drawing.Size(300, 150);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            Label lblUser = new Label { Text = "用户名", Left = 20, Top = 22, Width = 60 };
            Label lblPwd = new Label { Text = "密码", Left = 20, Top = 54, Width = 60 };
            txtUser.SetBounds(90, 18, 180, 22);
            txtPwd.SetBounds(90, 50, 180, 22);
            txtPwd.UseSystemPasswordChar = true;
            chkSave.SetBounds(90, 80, 180, 22);
            chkSave.Text = "记住用户名";
            Button btnOK = new Button { Text = "登录", Left = 110, Top = 110, Width = 75 };
            Button btnCancel = new Button { Text = "取消", Left = 195, Top = 110, Width = 75, DialogResult = DialogResult.Cancel };
            btnOK.Click += delegate { DoLogin(); };
            Controls.AddRange(new Control[] { lblUser, lblPwd, txtUser, txtPwd, chkSave, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            // The setting is compared case-insensitively with "True". A missing setting leaves the
            // box unchecked and the name blank.
            chkSave.Checked = "True".Equals(ConfigurationManager.AppSettings["SaveLastUser"], StringComparison.OrdinalIgnoreCase);
            if (chkSave.Checked)
                txtUser.Text = ConfigurationManager.AppSettings["LastUserName"];
        }

        private void DoLogin()
        {
            // The user code is trimmed, but the password is passed exactly as typed, so leading or
            // trailing spaces count.
            string message = Login(txtUser.Text.Trim(), txtPwd.Text);
            if (message != "")
            {
                UCGUIHelper.MessageToUserError(message);
                return;
            }
            // When the box is unchecked, an empty name is stored, so the next start shows a blank
            // user box.
            AppConfig.SaveLoginState(chkSave.Checked, chkSave.Checked ? txtUser.Text.Trim() : "", "");
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 核对用户和密码；成功时记下登录用户并返回空串，否则返回提示
        /// </summary>
        public static string Login(string code, string password)
        {
            // Only the first matching row is used from here on, so the code is treated as unique.
            DataTable dt = CommonSrv.ExecuteQuery("select * from LZ_Users where code=@code", new Pair[] { new Pair("@code", code) });
            // The password column holds EncryptPwd output, so the typed password is encrypted and
            // compared as a string. An unknown user and a wrong password give the same message.
            if (dt.Rows.Count == 0 || dt.Rows[0]["password"].ToString() != BaseBLL.EncryptPwd(password))
                return "用户名或密码错误！";
            // The disabled flag is checked only after the password matches, and only "1" counts as
            // disabled.
            if ("1".Equals(dt.Rows[0]["disabled"].ToString()))
                return "该用户已停用！";
            DataRow row = dt.Rows[0];
            // Every field comes from the same row through ToString, so a DBNull column becomes an
            // empty string.
            Base.RightManager.RightInfo.Data = new Base.LoginInfo
            {
                UserId = row["code"].ToString(),
                UserName = row["name"].ToString(),
                CompanyCode = row["companycode"].ToString(),
                Company = row["company"].ToString(),
                Type = row["type"].ToString(),
                MPhone = row["mphone"].ToString(),
                UserCard = row["usercardid"].ToString()
            };
            // The name fills operator and creator alike, and Createdate records the login time.
            CommFun.UserInfo = new DMNUserBase
            {
                Loginid = row["code"].ToString(),
                Loginname = row["name"].ToString(),
                Operater = row["name"].ToString(),
                CreateUser = row["name"].ToString(),
                Type = row["type"].ToString(),
                Createdate = DateTime.Now
            };
            return "";
        }
    }
}
