namespace NORTAVEL.ZBTB.BJ.Froms
{
    partial class FromZBTB_BJ
    {
        /// <summary>
        /// 必需的设计器变量。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtpzwh = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblcount = new System.Windows.Forms.Label();
            this.btnExcel = new System.Windows.Forms.Button();
            this.rdosy = new System.Windows.Forms.RadioButton();
            this.rdows = new System.Windows.Forms.RadioButton();
            this.rdoys = new System.Windows.Forms.RadioButton();
            this.txtgcdd = new System.Windows.Forms.TextBox();
            this.txtxmmc = new System.Windows.Forms.TextBox();
            this.txtbjbh = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtjsdw = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvBJ = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bjbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jsdw = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmmc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批准文号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gclb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcdd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBJ)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Size = new System.Drawing.Size(906, 44);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(838, 0);
            // 
            // txtpzwh
            // 
            this.txtpzwh.Location = new System.Drawing.Point(331, 7);
            this.txtpzwh.Name = "txtpzwh";
            this.txtpzwh.Size = new System.Drawing.Size(130, 21);
            this.txtpzwh.TabIndex = 54;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(242, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "批准文号：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 51;
            this.label3.Text = "工程地点：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 49;
            this.label2.Text = "项目名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 47;
            this.label1.Text = "报建编号：";
            // 
            // lblcount
            // 
            this.lblcount.AutoSize = true;
            this.lblcount.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblcount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblcount.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblcount.Location = new System.Drawing.Point(0, 110);
            this.lblcount.Name = "lblcount";
            this.lblcount.Size = new System.Drawing.Size(41, 12);
            this.lblcount.TabIndex = 62;
            this.lblcount.Text = "label6";
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(599, 4);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 54);
            this.btnExcel.TabIndex = 61;
            this.btnExcel.Text = "导出Excel";
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // rdosy
            // 
            this.rdosy.AutoSize = true;
            this.rdosy.Checked = true;
            this.rdosy.Location = new System.Drawing.Point(260, 100);
            this.rdosy.Name = "rdosy";
            this.rdosy.Size = new System.Drawing.Size(47, 16);
            this.rdosy.TabIndex = 60;
            this.rdosy.TabStop = true;
            this.rdosy.Text = "所有";
            this.rdosy.UseVisualStyleBackColor = true;
            // 
            // rdows
            // 
            this.rdows.AutoSize = true;
            this.rdows.Location = new System.Drawing.Point(179, 100);
            this.rdows.Name = "rdows";
            this.rdows.Size = new System.Drawing.Size(47, 16);
            this.rdows.TabIndex = 59;
            this.rdows.Text = "未审";
            this.rdows.UseVisualStyleBackColor = true;
            // 
            // rdoys
            // 
            this.rdoys.AutoSize = true;
            this.rdoys.Location = new System.Drawing.Point(96, 100);
            this.rdoys.Name = "rdoys";
            this.rdoys.Size = new System.Drawing.Size(47, 16);
            this.rdoys.TabIndex = 58;
            this.rdoys.Text = "已审";
            this.rdoys.UseVisualStyleBackColor = true;
            // 
            // txtgcdd
            // 
            this.txtgcdd.Location = new System.Drawing.Point(96, 70);
            this.txtgcdd.Name = "txtgcdd";
            this.txtgcdd.Size = new System.Drawing.Size(365, 21);
            this.txtgcdd.TabIndex = 52;
            // 
            // txtxmmc
            // 
            this.txtxmmc.Location = new System.Drawing.Point(96, 43);
            this.txtxmmc.Name = "txtxmmc";
            this.txtxmmc.Size = new System.Drawing.Size(130, 21);
            this.txtxmmc.TabIndex = 50;
            // 
            // txtbjbh
            // 
            this.txtbjbh.Location = new System.Drawing.Point(96, 4);
            this.txtbjbh.Name = "txtbjbh";
            this.txtbjbh.Size = new System.Drawing.Size(130, 21);
            this.txtbjbh.TabIndex = 48;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(494, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 57);
            this.button1.TabIndex = 57;
            this.button1.Text = "查询";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtjsdw
            // 
            this.txtjsdw.Location = new System.Drawing.Point(331, 43);
            this.txtjsdw.Name = "txtjsdw";
            this.txtjsdw.Size = new System.Drawing.Size(130, 21);
            this.txtjsdw.TabIndex = 56;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "建设单位：";
            // 
            // dgvBJ
            // 
            this.dgvBJ.AllowUserToAddRows = false;
            this.dgvBJ.AllowUserToDeleteRows = false;
            this.dgvBJ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBJ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.bjbh,
            this.jsdw,
            this.xmmc,
            this.批准文号,
            this.gclb,
            this.gcdd,
            this.tbrq});
            this.dgvBJ.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvBJ.Location = new System.Drawing.Point(0, 122);
            this.dgvBJ.Name = "dgvBJ";
            this.dgvBJ.ReadOnly = true;
            this.dgvBJ.RowTemplate.Height = 23;
            this.dgvBJ.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvBJ.Size = new System.Drawing.Size(906, 429);
            this.dgvBJ.TabIndex = 46;
            this.dgvBJ.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBJ_CellContentDoubleClick);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "id";
            this.ID.HeaderText = "系统编号";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // bjbh
            // 
            this.bjbh.DataPropertyName = "bjbh";
            this.bjbh.HeaderText = "报建编号";
            this.bjbh.Name = "bjbh";
            this.bjbh.ReadOnly = true;
            // 
            // jsdw
            // 
            this.jsdw.DataPropertyName = "sqlxdw";
            this.jsdw.HeaderText = "建设单位";
            this.jsdw.Name = "jsdw";
            this.jsdw.ReadOnly = true;
            // 
            // xmmc
            // 
            this.xmmc.DataPropertyName = "xmmc";
            this.xmmc.HeaderText = "项目名称";
            this.xmmc.Name = "xmmc";
            this.xmmc.ReadOnly = true;
            // 
            // 批准文号
            // 
            this.批准文号.DataPropertyName = "pzwh";
            this.批准文号.HeaderText = "批准文号";
            this.批准文号.Name = "批准文号";
            this.批准文号.ReadOnly = true;
            // 
            // gclb
            // 
            this.gclb.DataPropertyName = "gclb";
            this.gclb.HeaderText = "工程类别";
            this.gclb.Name = "gclb";
            this.gclb.ReadOnly = true;
            // 
            // gcdd
            // 
            this.gcdd.DataPropertyName = "gcdd";
            this.gcdd.HeaderText = "工程地点";
            this.gcdd.Name = "gcdd";
            this.gcdd.ReadOnly = true;
            // 
            // tbrq
            // 
            this.tbrq.DataPropertyName = "tbrq";
            this.tbrq.HeaderText = "填报日期";
            this.tbrq.Name = "tbrq";
            this.tbrq.ReadOnly = true;
            // 
            // FromZBTB_BJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 551);
            this.Controls.Add(this.txtpzwh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblcount);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.rdosy);
            this.Controls.Add(this.rdows);
            this.Controls.Add(this.rdoys);
            this.Controls.Add(this.txtgcdd);
            this.Controls.Add(this.txtxmmc);
            this.Controls.Add(this.txtbjbh);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtjsdw);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dgvBJ);
            this.Name = "FromZBTB_BJ";
            this.TabText = "工程报建查询";
            this.Text = "工程报建查询";
            this.Title = "工程报建查询";
            this.ToolTipText = "工程报建查询";
            this.Load += new System.EventHandler(this.FromZBTB_BJ_Load);
            this.Controls.SetChildIndex(this.dgvBJ, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtjsdw, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.txtbjbh, 0);
            this.Controls.SetChildIndex(this.txtxmmc, 0);
            this.Controls.SetChildIndex(this.txtgcdd, 0);
            this.Controls.SetChildIndex(this.rdoys, 0);
            this.Controls.SetChildIndex(this.rdows, 0);
            this.Controls.SetChildIndex(this.rdosy, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.lblcount, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtpzwh, 0);
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBJ)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtpzwh;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.RadioButton rdosy;
        private System.Windows.Forms.RadioButton rdows;
        private System.Windows.Forms.RadioButton rdoys;
        private System.Windows.Forms.TextBox txtgcdd;
        private System.Windows.Forms.TextBox txtxmmc;
        private System.Windows.Forms.TextBox txtbjbh;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtjsdw;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgvBJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bjbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn jsdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmmc;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批准文号;
        private System.Windows.Forms.DataGridViewTextBoxColumn gclb;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn tbrq;


    }
}
