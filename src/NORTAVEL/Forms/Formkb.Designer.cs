namespace NORTAVEL.Forms
{
    partial class Formkb
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formkb));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tCKRQ = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnMoth = new System.Windows.Forms.Button();
            this.BtnDate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.calendar1 = new CalendarLibrary.Calendar();
            this.dayColumn2 = new CalendarLibrary.DayColumn();
            this.dayColumn1 = new CalendarLibrary.DayColumn();
            this.dayColumn3 = new CalendarLibrary.DayColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tCKRQ);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.BtnMoth);
            this.groupBox1.Controls.Add(this.BtnDate);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(637, 53);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tCKRQ
            // 
            this.tCKRQ.Location = new System.Drawing.Point(251, 17);
            this.tCKRQ.Name = "tCKRQ";
            this.tCKRQ.Size = new System.Drawing.Size(107, 21);
            this.tCKRQ.TabIndex = 3;
            this.tCKRQ.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "查看日期";
            // 
            // BtnMoth
            // 
            this.BtnMoth.Location = new System.Drawing.Point(150, 58);
            this.BtnMoth.Name = "BtnMoth";
            this.BtnMoth.Size = new System.Drawing.Size(75, 23);
            this.BtnMoth.Text = "按月查看";
            // 
            // BtnDate
            // 
            this.BtnDate.Location = new System.Drawing.Point(65, 58);
            this.BtnDate.Name = "btnDate";
            this.BtnDate.Size = new System.Drawing.Size(75, 23);
            this.BtnDate.Text = "按日查看";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查看模式";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.calendar1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(637, 398);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // calendar1
            // 
            this.calendar1.AllowUserToAddRows = false;
            this.calendar1.AllowUserToResizeColumns = false;
            this.calendar1.AllowUserToResizeRows = false;
            this.calendar1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.calendar1.CalendarItems = ((System.Collections.Generic.List<CalendarLibrary.CalendarItem>)(resources.GetObject("calendar1.CalendarItems")));
            this.calendar1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calendar1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dayColumn3});
            this.calendar1.DateMode = CalendarLibrary.DateMode.day;
            this.calendar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar1.Location = new System.Drawing.Point(3, 17);
            this.calendar1.Name = "calendar1";
            this.calendar1.ReadOnly = true;
            this.calendar1.RowHeadersWidth = 50;
            this.calendar1.RowTemplate.Height = 23;
            this.calendar1.Size = new System.Drawing.Size(631, 378);
            this.calendar1.StartTime = new System.DateTime(2009, 11, 16, 0, 0, 0, 0);
            this.calendar1.TabIndex = 0;
            // 
            // dayColumn2
            // 
            this.dayColumn2.HeaderText = "2009年11月16日";
            this.dayColumn2.Name = "dayColumn2";
            this.dayColumn2.StartTime = new System.DateTime(2009, 11, 16, 0, 0, 0, 0);
            this.dayColumn2.Width = 86;
            this.dayColumn2.WorkingHourEnd = 17;
            this.dayColumn2.WorkingHourStart = 8;
            // 
            // dayColumn1
            // 
            this.dayColumn1.HeaderText = "2009年11月16日";
            this.dayColumn1.Name = "dayColumn1";
            this.dayColumn1.ReadOnly = true;
            this.dayColumn1.StartTime = new System.DateTime(2009, 11, 16, 0, 0, 0, 0);
            this.dayColumn1.Width = 86;
            this.dayColumn1.WorkingHourEnd = 17;
            this.dayColumn1.WorkingHourStart = 8;
            // 
            // dayColumn3
            // 
            this.dayColumn3.HeaderText = "2009年11月16日";
            this.dayColumn3.Name = "dayColumn3";
            this.dayColumn3.ReadOnly = true;
            this.dayColumn3.StartTime = new System.DateTime(2009, 11, 16, 0, 0, 0, 0);
            this.dayColumn3.WorkingHourEnd = 17;
            this.dayColumn3.WorkingHourStart = 8;
            // 
            // Formkb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(637, 451);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Formkb";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日程安排";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Formkb_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private CalendarLibrary.Calendar calendar1;
        private CalendarLibrary.DayColumn dayColumn1;
        private CalendarLibrary.DayColumn dayColumn3;
        private CalendarLibrary.DayColumn dayColumn2;
        private System.Windows.Forms.DateTimePicker tCKRQ;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnDate;
        private System.Windows.Forms.Button BtnMoth;
    }
}
