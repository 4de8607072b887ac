/*
 * A small dialog that shows download results in a list box while a worker thread fetches a file.
 * DownloadThread hands the URL, the save path and the list box to a DownloadClass and starts its
 * DownloadFile on a new thread. It returns at once, so the form stays responsive during the
 * download.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NORTAVEL.ZBTB.Froms.Commands;
using System.Threading;
namespace NORTAVEL.ZBTB.Froms
{
	public class FormYSWJDownFile : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Net.WebClient client;
		private string _savePath;
		private string _uRLAddress;
		private System.ComponentModel.IContainer components = null;

		public FormYSWJDownFile()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if( disposing && components != null )
            {
                components.Dispose();
            }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 290);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(610, 22);
            this.statusBar.TabIndex = 0;
            this.statusBar.Text = "下载投标文件";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(610, 280);
            this.listBox1.TabIndex = 1;
            // 
            // FormYSWJDownFile
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(610, 312);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.statusBar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormYSWJDownFile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下载投标文件";
            this.ResumeLayout(false);
        }
		#endregion


		/// <summary>
		/// SavePath and URLAddress only store values; DownloadThread works from its own parameters
		/// and does not read them.
		/// </summary>
		public string SavePath
		{
			get { return _savePath; }
			set { _savePath = value; }
		}

		public string URLAddress
		{
			get { return _uRLAddress; }
			set { _uRLAddress = value; }
		}

		/// <summary>
		/// 下载文件
		/// </summary>
		/// <param name="URLAddress">远程申报文件中投标文件的URL地址</param>
		/// <param name="SavePath">下载保存的路径</param>
		public void DownloadThread(string URLAddress,string SavePath)
		{
			
			DownloadClass clsDown=new DownloadClass();
			clsDown.StrFileName=SavePath;
			clsDown.StrUrl=URLAddress;
			clsDown.listResult=this.listBox1;

			// The thread is not marked as background, so it keeps the process running until
			// DownloadFile returns, and nothing here waits for it.
			System.Threading.Thread t=new System.Threading.Thread(new ThreadStart(clsDown.DownloadFile));
			t.Start();
			
		}
	}
}
