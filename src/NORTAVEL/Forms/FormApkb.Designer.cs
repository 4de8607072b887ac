namespace NORTAVEL.Forms
{
    partial class FormApkb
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormApkb));
            this.calendar1 = new CalendarLibrary.Calendar();
            this.dayColumn7 = new CalendarLibrary.DayColumn();
            this.dayColumn4 = new CalendarLibrary.DayColumn();
            this.dayColumn2 = new CalendarLibrary.DayColumn();
            this.dayColumn1 = new CalendarLibrary.DayColumn();
            this.calendar2 = new CalendarLibrary.Calendar();
            this.dayColumn8 = new CalendarLibrary.DayColumn();
            this.dayColumn6 = new CalendarLibrary.DayColumn();
            this.dayColumn5 = new CalendarLibrary.DayColumn();
            this.dayColumn3 = new CalendarLibrary.DayColumn();
            this.dayColumn9 = new CalendarLibrary.DayColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendar2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.calendar2);
            // 
            // calendar1
            // 
            this.calendar1.AllowUserToAddRows = false;
            this.calendar1.AllowUserToResizeColumns = false;
            this.calendar1.AllowUserToResizeRows = false;
            this.calendar1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.calendar1.CalendarItems = ((System.Collections.Generic.List<CalendarLibrary.CalendarItem>)(resources.GetObject("calendar1.CalendarItems")));
            this.calendar1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calendar1.DateMode = CalendarLibrary.DateMode.Date;
            this.calendar1.Location = new System.Drawing.Point(107, 0);
            this.calendar1.Name = "calendar1";
            this.calendar1.ReadOnly = true;
            this.calendar1.RowHeadersWidth = 50;
            this.calendar1.RowTemplate.Height = 23;
            this.calendar1.Size = new System.Drawing.Size(240, 150);
            this.calendar1.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.calendar1.TabIndex = 2;
            // 
            // dayColumn7
            // 
            this.dayColumn7.HeaderText = "2009年11月17日";
            this.dayColumn7.Name = "dayColumn7";
            this.dayColumn7.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn7.Width = 172;
            this.dayColumn7.WorkingHourEnd = 17;
            this.dayColumn7.WorkingHourStart = 8;
            // 
            // dayColumn4
            // 
            this.dayColumn4.HeaderText = "2009年11月17日";
            this.dayColumn4.Name = "dayColumn4";
            this.dayColumn4.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn4.Width = 172;
            this.dayColumn4.WorkingHourEnd = 17;
            this.dayColumn4.WorkingHourStart = 8;
            // 
            // dayColumn2
            // 
            this.dayColumn2.HeaderText = "2009年11月17日";
            this.dayColumn2.Name = "dayColumn2";
            this.dayColumn2.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn2.Width = 86;
            this.dayColumn2.WorkingHourEnd = 17;
            this.dayColumn2.WorkingHourStart = 8;
            // 
            // dayColumn1
            // 
            this.dayColumn1.HeaderText = "2009年11月17日";
            this.dayColumn1.Name = "dayColumn1";
            this.dayColumn1.ReadOnly = true;
            this.dayColumn1.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn1.Width = 86;
            this.dayColumn1.WorkingHourEnd = 17;
            this.dayColumn1.WorkingHourStart = 8;
            // 
            // calendar2
            // 
            this.calendar2.AllowUserToAddRows = false;
            this.calendar2.AllowUserToResizeColumns = false;
            this.calendar2.AllowUserToResizeRows = false;
            this.calendar2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.calendar2.CalendarItems = ((System.Collections.Generic.List<CalendarLibrary.CalendarItem>)(resources.GetObject("calendar2.CalendarItems")));
            this.calendar2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.calendar2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dayColumn9});
            this.calendar2.DateMode = CalendarLibrary.DateMode.Date;
            this.calendar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calendar2.Location = new System.Drawing.Point(3, 17);
            this.calendar2.Name = "calendar2";
            this.calendar2.ReadOnly = true;
            this.calendar2.RowHeadersWidth = 50;
            this.calendar2.RowTemplate.Height = 23;
            this.calendar2.Size = new System.Drawing.Size(667, 394);
            this.calendar2.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.calendar2.TabIndex = 0;
            // 
            // dayColumn8
            // 
            this.dayColumn8.HeaderText = "2009年11月17日";
            this.dayColumn8.Name = "dayColumn8";
            this.dayColumn8.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn8.Width = 86;
            this.dayColumn8.WorkingHourEnd = 17;
            this.dayColumn8.WorkingHourStart = 8;
            // 
            // dayColumn6
            // 
            this.dayColumn6.HeaderText = "2009年11月17日";
            this.dayColumn6.Name = "dayColumn6";
            this.dayColumn6.ReadOnly = true;
            this.dayColumn6.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn6.Width = 86;
            this.dayColumn6.WorkingHourEnd = 17;
            this.dayColumn6.WorkingHourStart = 8;
            // 
            // dayColumn5
            // 
            this.dayColumn5.HeaderText = "2009年11月17日";
            this.dayColumn5.Name = "dayColumn5";
            this.dayColumn5.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn5.Width = 86;
            this.dayColumn5.WorkingHourEnd = 17;
            this.dayColumn5.WorkingHourStart = 8;
            // 
            // dayColumn3
            // 
            this.dayColumn3.HeaderText = "2009年11月17日";
            this.dayColumn3.Name = "dayColumn3";
            this.dayColumn3.ReadOnly = true;
            this.dayColumn3.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn3.Width = 86;
            this.dayColumn3.WorkingHourEnd = 17;
            this.dayColumn3.WorkingHourStart = 8;
            // 
            // dayColumn9
            // 
            this.dayColumn9.HeaderText = "2009年11月17日";
            this.dayColumn9.Name = "dayColumn9";
            this.dayColumn9.ReadOnly = true;
            this.dayColumn9.StartTime = new System.DateTime(2009, 11, 17, 0, 0, 0, 0);
            this.dayColumn9.WorkingHourEnd = 17;
            this.dayColumn9.WorkingHourStart = 8;
            // 
            // FormApkb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 476);
            this.Name = "FormApkb";
            this.Text = "安排开标";
            this.Load += new System.EventHandler(this.FormApkb_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calendar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calendar2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CalendarLibrary.Calendar calendar1;
        private CalendarLibrary.DayColumn dayColumn1;
        private CalendarLibrary.Calendar calendar2;
        private CalendarLibrary.DayColumn dayColumn3;
        private CalendarLibrary.DayColumn dayColumn2;
        private CalendarLibrary.DayColumn dayColumn6;
        private CalendarLibrary.DayColumn dayColumn4;
        private CalendarLibrary.DayColumn dayColumn5;
        private CalendarLibrary.DayColumn dayColumn9;
        private CalendarLibrary.DayColumn dayColumn7;
        private CalendarLibrary.DayColumn dayColumn8;

        private CalendarLibrary.DateMode _alendarMode;
        private System.DateTime _selTime;
        
    }
}
