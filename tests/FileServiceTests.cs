using System;
using System.IO;
using System.Net;
using System.Reflection;
using NORTAVEL.DMN;
using Xunit;

// The tests share one database, the windows and the configuration: they run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 附件上传和下载：BaseBLL.UploadFile 经 WSUpFile 存到文件服务器（stubs/FileServer，地址见 App.config），DownloadClass 取回
    /// </summary>
    public class FileServiceTests
    {
        /// <summary>文件服务器，在 App.config 的上传地址（BRLUpFile）的端口上，文件存到 root</summary>
        internal static HttpListener StartServer(string root)
        {
            // Under the test host, Mono's web-service client swaps in System.Web's configuration on first use, which
            // hides this test's appSettings; the first client is made here and the configuration put back.
            FieldInfo configSystem = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object appConfiguration = configSystem.GetValue(null);
            new ZTBLib.WSUpFile.WSUpFile().Dispose();
            configSystem.SetValue(null, appConfiguration);
            return FileServer.Program.Start(new Uri(YSWJBLL.GetYSWJURL("BRLUpFile")).Port, root);
        }

        [Fact]
        public void AnUploadedFileIsStoredAndDownloadedWithTheSameBytes()
        {
            string root = Path.Combine(Path.GetTempPath(), "ztb-files-" + Guid.NewGuid().ToString("N"));
            HttpListener server = StartServer(root);
            try
            {
                string local = Path.Combine(Path.GetTempPath(), "ztb-upload.pdf");
                byte[] bytes = new byte[70000];
                new Random(7).NextBytes(bytes);
                File.WriteAllBytes(local, bytes);

                // the program takes a full Windows path (MONO_IOMAP=all maps it here)
                string result = BaseBLL.UploadFile(local.Replace('/', '\\'), "");
                Assert.StartsWith("|", result);
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(root, "ZbbYSWJ", result.Substring(1))));

                // the download address is the DownFile setting, the folder and the file name
                NORTAVEL.ZBTB.Froms.Commands.DownloadClass download = new NORTAVEL.ZBTB.Froms.Commands.DownloadClass();
                download.StrUrl = YSWJBLL.GetYSWJURL("DownFile") + "ZbbYSWJ/" + result.Substring(1);
                download.StrFileName = Path.Combine(root, "downloaded.pdf");
                download.listResult = new System.Windows.Forms.ListBox();
                download.DownloadFile();
                Assert.Equal(bytes, File.ReadAllBytes(download.StrFileName));
                download.StrUrl = YSWJBLL.GetYSWJURL("DownFile") + "ZbbYSWJ/none.pdf";
                download.DownloadFile();
                Assert.StartsWith("下载失败", download.strError);
                Assert.False(File.Exists(download.StrFileName));
                Assert.Equal("文件未找到", BaseBLL.UploadFile(@"\no\such\file.pdf", ""));

                // the stored name keeps the whole extension
                string docx = Path.Combine(root, "ztb-upload.docx");
                File.WriteAllBytes(docx, bytes);
                Assert.EndsWith(".docx", BaseBLL.UploadFile(docx.Replace('/', '\\'), ""));
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
