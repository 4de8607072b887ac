namespace NORTAVEL.ContractStatistics
{
    partial class QuarterYearPanel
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
            this.jdComboBox = new System.Windows.Forms.ComboBox();
            this.nfComboBox = new System.Windows.Forms.ComboBox();
            this.jdLabel = new System.Windows.Forms.Label();
            this.nfLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(639, 22);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(558, 22);
            // 
            // jdComboBox
            // 
            this.jdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.jdComboBox.FormattingEnabled = true;
            this.jdComboBox.Items.AddRange(new object[] {
            "第一季度",
            "第二季度",
            "第三季度",
            "第四季度"});
            this.jdComboBox.Location = new System.Drawing.Point(296, 19);
            this.jdComboBox.Name = "jdComboBox";
            this.jdComboBox.Size = new System.Drawing.Size(121, 20);
            this.jdComboBox.TabIndex = 328;
            // 
            // nfComboBox
            // 
            this.nfComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nfComboBox.FormattingEnabled = true;
            this.nfComboBox.Location = new System.Drawing.Point(76, 19);
            this.nfComboBox.Name = "nfComboBox";
            this.nfComboBox.Size = new System.Drawing.Size(121, 20);
            this.nfComboBox.TabIndex = 329;
            // 
            // jdLabel
            // 
            this.jdLabel.AutoSize = true;
            this.jdLabel.Location = new System.Drawing.Point(237, 22);
            this.jdLabel.Name = "jdLabel";
            this.jdLabel.Size = new System.Drawing.Size(53, 12);
            this.jdLabel.TabIndex = 330;
            this.jdLabel.Text = "选择季度";
            // 
            // nfLabel
            // 
            this.nfLabel.AutoSize = true;
            this.nfLabel.Location = new System.Drawing.Point(20, 22);
            this.nfLabel.Name = "nfLabel";
            this.nfLabel.Size = new System.Drawing.Size(53, 12);
            this.nfLabel.TabIndex = 331;
            this.nfLabel.Text = "选择年份";
            // 
            // QuarterYearPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nfLabel);
            this.Controls.Add(this.jdLabel);
            this.Controls.Add(this.nfComboBox);
            this.Controls.Add(this.jdComboBox);
            this.Name = "QuarterYearPanel";
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.jdComboBox, 0);
            this.Controls.SetChildIndex(this.nfComboBox, 0);
            this.Controls.SetChildIndex(this.jdLabel, 0);
            this.Controls.SetChildIndex(this.nfLabel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox jdComboBox;
        private System.Windows.Forms.ComboBox nfComboBox;
        private System.Windows.Forms.Label jdLabel;
        private System.Windows.Forms.Label nfLabel;
    }
}
