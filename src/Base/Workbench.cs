/*
 * Builds the main window: a docking area, a main menu and a status bar naming the current user.
 * The main menu and the list pop-up menus come from Workbench.menu.xml beside the executable. Each
 * menu element has a caption and command children, and each command names a class in this
 * assembly. That class is created, given its Owner and run whenever the item is clicked. Instance
 * keeps one window per process and rebuilds it after disposal.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.Core;
using WeifenLuo.WinFormsUI.Docking;

namespace Base
{
    /// <summary>
    /// 主窗口：主菜单和表格的弹出菜单取自程序旁的 Workbench.menu.xml（标题 → 命令类），各功能窗体停靠在 DockPanel 中
    /// </summary>
    public class Workbench : Form
    {
        private static Workbench instance;
        private static XElement menuFile;
        private readonly DockPanel dockPanel;

        public Workbench()
        {
            Text = System.Configuration.ConfigurationManager.AppSettings["AppTitle"];
            Size = new Size(1200, 850);
            WindowState = FormWindowState.Maximized;
            dockPanel = new DockPanel();
            dockPanel.Dock = DockStyle.Fill;
            dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            dockPanel.Theme = new PlainTheme();
            Controls.Add(dockPanel);
            MenuStrip mainMenu = new MenuStrip();
            foreach (XElement menu in MenuFile.Elements("menu"))
            {
                ToolStripMenuItem item = new ToolStripMenuItem((string)menu.Attribute("caption"));
                foreach (XElement command in menu.Elements("command"))
                    item.DropDownItems.Add(CommandItem(command, this));
                mainMenu.Items.Add(item);
            }
            Controls.Add(mainMenu);
            MainMenuStrip = mainMenu;
            StatusStrip status = new StatusStrip();
            // The user is read only once, here, so the window must be created after login;
            // otherwise the name and id are empty.
            status.Items.Add("当前用户：" + RightManager.RightInfo.UserName + "（" + RightManager.RightInfo.UserId + "）");
            Controls.Add(status);
        }

        public static Workbench Instance
        {
            get
            {
                // A closed main window is disposed, so the next access builds a new one and reads
                // the menus and the user again.
                if (instance == null || instance.IsDisposed)
                    instance = new Workbench();
                return instance;
            }
        }

        public DockPanel DockPanel
        {
            get { return dockPanel; }
        }

        /// <summary>菜单文件</summary>
        public static XElement MenuFile
        {
            get
            {
                // Loaded on first use and cached for the process. A missing or malformed file
                // throws on that first access, and later edits to the file are not seen.
                if (menuFile == null)
                    menuFile = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Workbench.menu.xml"));
                return menuFile;
            }
        }

        /// <summary>按类名建立命令</summary>
        public static AbstractCommand CreateCommand(string className)
        {
            // The name must be a full type name in this assembly. An unknown name throws, and a
            // type that is not an AbstractCommand fails the cast.
            return (AbstractCommand)Activator.CreateInstance(typeof(Workbench).Assembly.GetType(className, true));
        }

        /// <summary>执行命令的菜单项，命令的 Owner 为 owner</summary>
        private static ToolStripMenuItem CommandItem(XElement command, object owner)
        {
            ToolStripMenuItem item = new ToolStripMenuItem((string)command.Attribute("caption"));
            item.Click += delegate
            {
                try
                {
                    // A new command is created on every click, so no command state carries over
                    // between runs. Lookup errors and run errors both end in the error box.
                    AbstractCommand cmd = CreateCommand((string)command.Attribute("class"));
                    cmd.Owner = owner;
                    cmd.Run();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            return item;
        }

        /// <summary>路径 path 的弹出菜单，命令的 Owner 为 owner（列表窗体）</summary>
        public static ContextMenuStrip PopupMenu(string path, object owner)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            // All popup elements with the same path are merged in document order; no match gives
            // an empty menu.
            foreach (XElement popup in MenuFile.Elements("popup").Where(p => (string)p.Attribute("path") == path))
                foreach (XElement command in popup.Elements("command"))
                    menu.Items.Add(CommandItem(command, owner));
            return menu;
        }
    }
}
