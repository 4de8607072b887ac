/*
 * Appends timestamped entries to a per-day log file under the application's Logs folder, and kills
 * running processes whose main executable path matches a given path. The two static methods share
 * no state and need no call order.
 */
using System;
using System.Text;
using System.Diagnostics;
using System.IO;

namespace NORTAVEL.DMN
{
    public class ZBTB_LOG
    {
        public ZBTB_LOG()
        {

        }
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="logError"></param>
        /// <param name="method">方法名</param>
        /// <param name="operate">操作类型</param>
        /// <param name="loginName">登录名</param>
        public static void recordLog(string logError, string method, string operate, string loginName)
        {
            // Log files go in the Logs subfolder of the application base directory, one per
            // calendar day, named zbtblog. followed by the yyyy-MM-dd date with no extension.
            string currentpath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            string filePath = "zbtblog." + System.DateTime.Now.ToString("yyyy-MM-dd");
            StringBuilder newFilePath = new StringBuilder();
            newFilePath.Append(currentpath);
            newFilePath.Append("Logs\\");
            // This runs before the file name is appended, so only the folder is created; it does
            // nothing if the folder already exists.
            System.IO.Directory.CreateDirectory(newFilePath.ToString());
            newFilePath.Append(filePath);
            bool isExists = System.IO.File.Exists(newFilePath.ToString());
            FileStream fileStream = null;
          
            // Append adds to the day's existing file; Create starts a new one.
            if (isExists)
            {
                fileStream = new FileStream(newFilePath.ToString(), FileMode.Append);

            }
            else
                fileStream = new FileStream(newFilePath.ToString(), FileMode.Create);

            StreamWriter streamWriter = new StreamWriter(fileStream, System.Text.UTF8Encoding.UTF8);
            string writerTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Each entry is a tab-separated header, then the error text, then a blank gap from
            // WriteLine of "\r\n", which yields two line breaks.
            streamWriter.WriteLine("[" + writerTime + "]" + "\t " + method + "\t" + operate + "\t" + loginName);
            streamWriter.WriteLine(logError);
            streamWriter.WriteLine("\r\n");
            streamWriter.Close();
            fileStream.Close();
        }
        
        /// <summary>
        /// Kills every process whose main module path equals the given path exactly, with
        /// case-sensitive comparison.
        /// </summary>
        public static void isProcessExists(string path)
        {
            Process[] processes = Process.GetProcesses();
            for (int i = 0; i < processes.Length; i++)
            {
                Process p = processes[i];
                try
                {
                    // Reading MainModule throws Win32Exception for processes this one cannot
                    // inspect; the catch skips those.
                    if (p.MainModule.FileName.Equals(path))
                    {
                        p.Kill();
                    }
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // 无权读取的（系统或其他用户的）进程不是要找的程序
                }
 
            }
        }
    }
}
