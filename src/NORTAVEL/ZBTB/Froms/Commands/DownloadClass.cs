/*
 * Downloads the resource at StrUrl into StrFileName and adds one success or failure entry to
 * listResult. Callers set StrUrl, StrFileName and listResult before calling DownloadFile.
 * lDownloadFile and lCurrentPos then expose the total size and progress to anything reading the
 * same instance. Any existing file is replaced.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace NORTAVEL.ZBTB.Froms.Commands
{
    public class DownloadClass
    {
        //  用于下载的属性  
        public string strError;                 //用于捕获下载时发生的错误。  
        public string StrUrl;                   //下载的URL  
        public string StrFileName;              //下载后将数据保存的文件名（包含其父文件夹信息）  
        public long lStartPos = 0;              //断点续传时候的下载的起始位置  
        public long lDownloadFile;          //存储，也就是需要下载文件的大小。  
        public long lCurrentPos = 0;            //用于保存当前已下载的数据  
        public ListBox listResult;              //各个文件的下载状况（下载成功/下载失败）  
        public void DownloadFile()//下载程序主题部分  
        {
            if (File.Exists(StrFileName))
            {
                File.Delete(StrFileName);
            }
            // Opened before the try so the finally block can close it whether the download
            // succeeds or throws.
            FileStream objFile = new FileStream(StrFileName, FileMode.Create);
            lStartPos = 0;
            try
            {
                HttpWebRequest objRequest = (HttpWebRequest)WebRequest.Create(StrUrl);
                // ContentLength is -1 when the server sends no length, so lDownloadFile can hold
                // -1.
                long result = objRequest.GetResponse().ContentLength;
                lDownloadFile = result;
                if (lStartPos > 0)
                    objRequest.AddRange((int)lStartPos);
                Stream objStream = objRequest.GetResponse().GetResponseStream();
                byte[] buffer = new byte[512];

                int iRead = 0;
                iRead = objStream.Read(buffer, 0, 512);

                while (iRead > 0)
                {
                    objFile.Write(buffer, 0, iRead);
                    iRead = objStream.Read(buffer, 0, 512);
                    // Taken from the file after each write, so after two full 512-byte chunks it
                    // holds 1024.
                    lCurrentPos = objFile.Length;

                }
                objStream.Close();
                FileInfo info = new FileInfo(StrFileName);

               
                listResult.Items.Add(info.Name + "[下载成功！]");
            }
            catch (Exception ex)
            {
                
                strError = "下载失败:" + ex.Message;
                FileInfo info = new FileInfo(StrFileName);

                listResult.Items.Add( info.Name + "[" + strError + "]");

            }
            finally
            {
                // Length is read before Close so that a failed download which wrote nothing leaves
                // no empty file.
                long result = objFile.Length;
                objFile.Close();
                if (result == 0)
                    File.Delete(StrFileName);

            }

        }
    }
}
