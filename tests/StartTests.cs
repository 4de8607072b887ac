/*
 * Covers startup. Login must reject bad credentials without touching the session and fill the
 * session on success. Every command in the menu file must resolve to a command class of the
 * program. Every list that declares a grid menu path must get a popup menu with entries. The last
 * test opens each display command's form by reflection, so it needs the admin session it sets
 * first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Base;
using Base.Forms;
using ICSharpCode.Core;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 启动：登录、主菜单文件、表格弹出菜单
    /// </summary>
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void LoginRefusesAWrongPasswordAndFillsTheSessionWithTheRightOne()
        {
            // Clears the session so the failed logins can be shown to leave UserId null.
            Base.RightManager.RightInfo.Data = null;
            Assert.Equal("用户名或密码错误！", FormLogin.Login("agent", "wrong"));
            // An unknown user gets the same message as a wrong password.
            Assert.Equal("用户名或密码错误！", FormLogin.Login("nobody", "agent"));
            Assert.Null(Base.RightManager.RightInfo.UserId);
            // A successful login returns "" and fills both the session and CommFun.UserInfo,
            // including the user's company code.
            Assert.Equal("", FormLogin.Login("agent", "agent"));
            Assert.Equal("agent", Base.RightManager.RightInfo.UserId);
            Assert.Equal("DL001", Base.RightManager.RightInfo.Data.CompanyCode);
            Assert.Equal("agent", NORTAVEL.SRV.CommFun.UserInfo.Loginid);
        }

        [Fact]
        public void MenuFileNamesOnlyCommandsOfTheProgram()
        {
            Assembly program = typeof(Workbench).Assembly;
            foreach (XElement command in Workbench.MenuFile.Descendants("command"))
            {
                // Only the program's own assembly is searched, so a class name that exists only in
                // another assembly gives null and fails.
                Type type = program.GetType((string)command.Attribute("class"));
                Assert.True(type != null && typeof(AbstractCommand).IsAssignableFrom(type), (string)command.Attribute("class"));
            }
            Assert.NotEmpty(Workbench.MenuFile.Elements("menu"));
        }

        [Fact]
        public void EveryGridMenuPathThatAListCommandSetsHasEntries()
        {
            Assembly program = typeof(Workbench).Assembly;
            // Set first, because reading Instance builds each command's form.
            Base.RightManager.RightInfo.Data = new LoginInfo { UserId = "admin", UserName = "admin" };
            int lists = 0;
            foreach (Type type in program.GetTypes().Where(t => typeof(BaseFormDisplayCommand).IsAssignableFrom(t) && !t.IsAbstract))
            {
                // Instance is a non-public instance property, so it is read through reflection on
                // a new command.
                PropertyInfo instance = type.GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Instance);
                object list = instance.GetValue(Activator.CreateInstance(type), null);
                PropertyInfo path = list.GetType().GetProperty("GridMenuPath");
                // Lists without a GridMenuPath property, or with an empty one, are skipped.
                if (path == null || string.IsNullOrEmpty((string)path.GetValue(list, null)))
                    continue;
                lists++;
                Assert.True(Workbench.PopupMenu((string)path.GetValue(list, null), list).Items.Count > 0, type.Name + " " + path.GetValue(list, null));
            }
            // Guards against the loop passing because it matched no list at all.
            Assert.True(lists > 0);
        }
    }
}
