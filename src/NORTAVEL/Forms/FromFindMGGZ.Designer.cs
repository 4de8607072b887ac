namespace NORTAVEL.Forms
{
    partial class FromFindMGGZ
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFindMGGZ1 = new NORTAVEL.Forms.Controls.UCFindMGGZ();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucFindMGGZ1);
            // 
            // ucFindMGGZ1
            // 
            this.ucFindMGGZ1.CommandId = "";
            this.ucFindMGGZ1.FindFields = "*";
            this.ucFindMGGZ1.FindName = "MGGZ";
            this.ucFindMGGZ1.Location = new System.Drawing.Point(36, 12);
            this.ucFindMGGZ1.Name = "ucFindMGGZ1";
            this.ucFindMGGZ1.Size = new System.Drawing.Size(870, 93);
            this.ucFindMGGZ1.TabIndex = 0;
            this.ucFindMGGZ1.OnFoundChanged += new JALNENIA.FoundChangedHandler(this.ucFindMGGZ1_OnFoundChanged);
            // 
            // FromFindMGGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindVisible = true;
            this.Name = "FromFindMGGZ";
            this.TabText = "民工工资查询";
            this.Text = "民工工资查询";
            this.Title = "民工工资查询";
            this.ToolTipText = "民工工资查询";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
