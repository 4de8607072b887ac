/*
 * Appends timestamped messages to per-day text files in a LogFiles folder beside the executable;
 * the two methods differ only in their file name prefix, so application and workflow entries go to
 * separate files that roll over when the yyyyMMdd day id changes.
 */
namespace NORTAVEL.UIHelper
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public static class WriteLogs
    {
        private static string LogPath = (Application.StartupPath + @"\LogFiles\");

        public static void WriteApplicationLog(string message)
        {
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
            // The file name is the prefix plus the eight-digit day id, so each calendar day gets
            // its own file.
            string path = LogPath + string.Format("WriteApplicationLog{0}.txt", DateTimeFun.GetDateTimeNowDayId());
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
            // OpenOrCreate keeps existing content but starts writing at position zero; seeking to
            // the end makes each call append rather than overwrite earlier entries.
            writer.BaseStream.Seek(0L, SeekOrigin.End);
            writer.WriteLine(DateTime.Now.ToString() + "\r\n");
            writer.WriteLine(message);
            writer.WriteLine("\r\n");
            writer.Flush();
            writer.Close();
            stream.Close();
        }

        public static void WriteWorkFlowLogs(string message)
        {
            if (!Directory.Exists(LogPath))
            {
                Directory.CreateDirectory(LogPath);
            }
            string path = LogPath + string.Format("WorkflowLog{0}.txt", DateTimeFun.GetDateTimeNowDayId());
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
            writer.BaseStream.Seek(0L, SeekOrigin.End);
            writer.WriteLine(DateTime.Now.ToString() + "\r\n");
            writer.WriteLine(message);
            writer.WriteLine("\r\n");
            writer.Flush();
            writer.Close();
            stream.Close();
        }
    }
}
