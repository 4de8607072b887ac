namespace NORTAVEL.Forms.Controls
{
    partial class UCFindYSWJ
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
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoYas = new System.Windows.Forms.RadioButton();
            this.rdoYf = new System.Windows.Forms.RadioButton();
            this.rdoNo = new System.Windows.Forms.RadioButton();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(646, 19);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(568, 19);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(220, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 348;
            this.rdoAll.Text = "所有";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoYas
            // 
            this.rdoYas.AutoSize = true;
            this.rdoYas.Location = new System.Drawing.Point(167, 2);
            this.rdoYas.Name = "rdoYas";
            this.rdoYas.Size = new System.Drawing.Size(47, 16);
            this.rdoYas.TabIndex = 347;
            this.rdoYas.Text = "已审";
            this.rdoYas.UseVisualStyleBackColor = true;
            // 
            // rdoYf
            // 
            this.rdoYf.AutoSize = true;
            this.rdoYf.Location = new System.Drawing.Point(78, 3);
            this.rdoYf.Name = "rdoYf";
            this.rdoYf.Size = new System.Drawing.Size(83, 16);
            this.rdoYf.TabIndex = 346;
            this.rdoYf.Text = "已上传未审";
            this.rdoYf.UseVisualStyleBackColor = true;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Checked = true;
            this.rdoNo.Location = new System.Drawing.Point(13, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(59, 16);
            this.rdoNo.TabIndex = 345;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未上传";
            this.rdoNo.UseVisualStyleBackColor = true;
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "搜索条件";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBjbh.Location = new System.Drawing.Point(40, 19);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(328, 21);
            this.ucBjbh.TabIndex = 341;
            this.ucBjbh.Value = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoNo);
            this.panel1.Controls.Add(this.rdoAll);
            this.panel1.Controls.Add(this.rdoYf);
            this.panel1.Controls.Add(this.rdoYas);
            this.panel1.Location = new System.Drawing.Point(94, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(274, 21);
            this.panel1.TabIndex = 349;
            // 
            // UCFindYSWJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucBjbh);
            this.Name = "UCFindYSWJ";
            this.Size = new System.Drawing.Size(767, 89);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucBjbh, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoYas;
        private System.Windows.Forms.RadioButton rdoYf;
        private System.Windows.Forms.RadioButton rdoNo;
        private LZTools.Forms.UCDataItem ucBjbh;
        private System.Windows.Forms.Panel panel1;
    }
}
