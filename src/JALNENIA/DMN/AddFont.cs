/*
 * Copies a barcode TrueType font from the application's startup folder into the Windows fonts
 * directory and registers it, but only when that file is not already there.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace JALNENIA.DMN
{
	/// <summary>
	///AddFont 安装条型码字体类
	/// </summary>
	public class AddFont
	{
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int WriteProfileString(string lpszSection, string lpszKeyName, string lpszString);

        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);

        public AddFont()
		{
            
	    }
        /// <summary>
        /// 安装条形码 字体
        /// </summary>
        public void installFont()
        {
            //添加字体资源

            string systemRoot = System.Environment.GetEnvironmentVariable("windir");   //取得 windows 目录 
            string fontsPath = systemRoot + @"\fonts";
            string fontFileName = "3OF9_NEW.TTF";           //字体文件名称
            string fontName = "30F9";
            int n, nn;
            string fontSource = fontsPath + "\\" + fontFileName;
            // Everything depends on this check: if the font file already exists under the fonts
            // folder, neither the copy nor any of the three registration calls runs.
            if (!System.IO.File.Exists(fontSource))
            {
                // File.Copy throws if the source file is absent from the startup folder; nothing
                // here catches it, so the exception reaches the caller and registration is
                // skipped.
                System.IO.File.Copy(Application.StartupPath + @"\3OF9_NEW.TTF", fontSource);    //字体复制
                n = AddFontResource(fontSource);
                nn = SendMessage(0xFFFF, 0x1D, 0, 0);
                // The profile entry maps the key "30F9(TrueType)" to the bare file name.
                n = WriteProfileString("fonts", fontName + "(TrueType)", fontFileName);          //注册字体

            }
        }
	}
}
