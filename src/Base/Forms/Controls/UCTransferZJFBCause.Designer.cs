namespace Base.Forms.Controls
{
    partial class UCTransferZJFBCause
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gbClient = new System.Windows.Forms.Panel();
            this.ucThyy = new LZTools.Forms.UCDataMemo();
            this.ucZJFBYY = new LZTools.Forms.UCDataComboBox();
            this.gbClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbClient
            // 
            this.gbClient.Controls.Add(this.ucThyy);
            this.gbClient.Controls.Add(this.ucZJFBYY);
            this.gbClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbClient.Location = new System.Drawing.Point(0, 0);
            this.gbClient.Name = "gbClient";
            this.gbClient.Size = new System.Drawing.Size(391, 42);
            this.gbClient.TabIndex = 9;
            // 
            // ucThyy
            // 
            this.ucThyy.AutoValidated = true;
            this.ucThyy.DataSource = null;
            this.ucThyy.DefaultText = "";
            this.ucThyy.Empty = false;
            this.ucThyy.IsValid = false;
            this.ucThyy.LabelText = "退回原因：";
            this.ucThyy.LabelWidth = 65;
            this.ucThyy.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucThyy.Location = new System.Drawing.Point(0, 55);
            this.ucThyy.Name = "ucThyy";
            this.ucThyy.Need = false;
            this.ucThyy.ReadOnly = false;
            this.ucThyy.RegexMessage = "退回原因输入无效，请重新输入！长度在2000内";
            this.ucThyy.RegexText = "^[\\s\\S]{0,2000}$";
            this.ucThyy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ucThyy.Size = new System.Drawing.Size(380, 66);
            this.ucThyy.TabIndex = 6;
            this.ucThyy.Value = "";
            this.ucThyy.Visible = false;
            // 
            // ucZJFBYY
            // 
            this.ucZJFBYY.AutoValidated = true;
            this.ucZJFBYY.DataName = "";
            this.ucZJFBYY.DataSource = null;
            this.ucZJFBYY.DefaultText = "";
            this.ucZJFBYY.DisplayMember = "";
            this.ucZJFBYY.Empty = false;
            this.ucZJFBYY.IsValid = false;
            this.ucZJFBYY.LabelText = "转直接发包原因：";
            this.ucZJFBYY.LabelWidth = 101;
            this.ucZJFBYY.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucZJFBYY.Location = new System.Drawing.Point(3, 13);
            this.ucZJFBYY.Name = "ucZJFBYY";
            this.ucZJFBYY.Need = true;
            this.ucZJFBYY.ReadOnly = false;
            this.ucZJFBYY.RegexMessage = "转直接发包原因输入无效，请重新输入！长度在100内";
            this.ucZJFBYY.RegexText = "^[\\s\\S]{1,100}$";
            this.ucZJFBYY.SelectedIndex = -1;
            this.ucZJFBYY.SelectedValue = null;
            this.ucZJFBYY.Size = new System.Drawing.Size(377, 20);
            this.ucZJFBYY.TabIndex = 5;
            this.ucZJFBYY.Value = "";
            this.ucZJFBYY.ValueMember = "";
            // 
            // UCTransferZJFBCause
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbClient);
            this.Name = "UCTransferZJFBCause";
            this.Size = new System.Drawing.Size(391, 42);
            this.gbClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel gbClient;
        private LZTools.Forms.UCDataMemo ucThyy;
        private LZTools.Forms.UCDataComboBox ucZJFBYY;
    }
}
