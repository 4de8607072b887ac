// Stand-in for the web browser the program starts to open a download address (BaseBLL.GoToUrl runs
// "iexplore.exe <address>"): it fetches the address (the file server stand-in's DownFile/DownYSWJ addresses) and
// saves the file where the user chooses. The build puts it beside the program as iexplore.exe.
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Browser
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "";
            byte[] data;
            try
            {
                using (WebClient client = new WebClient())
                    data = client.DownloadData(address);
            }
            catch (Exception ex)
            {
                MessageBox.Show("无法打开 " + address + "\n" + ex.Message, "iexplore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            SaveFileDialog save = new SaveFileDialog();
            save.Title = address;
            save.FileName = Uri.UnescapeDataString(address.Substring(address.LastIndexOf('/') + 1));
            if (save.ShowDialog() == DialogResult.OK)
            {
                File.WriteAllBytes(save.FileName, data);
                MessageBox.Show("已保存到 " + save.FileName, "iexplore");
            }
        }
    }
}
