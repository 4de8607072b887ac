/*
 * Supplies the search conditions for a statistics query panel built on UCFindBase. The constructor
 * sets a default date range covering the thirty days up to the end picker's date, widened to whole
 * days. GetData then extends the base conditions with an optional like match on xmmc and a range
 * on zjfbrq taken from the two pickers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LZTools.Forms;
using NORTAVEL.KB;
using Base.Forms;
using Base;
using LZTools;
using JALNENIA;

namespace NORTAVEL.Forms.Controls
{
    public class UCFindZJFBStatistics : UCFindBase
    {
        private UCDataItem ucBjbh;//输入报监编号
        private UCDataDateTime ucCreateTime1;//创建日期1
        private UCDataDateTime ucCreateTime2;//创建日期2
        private System.ComponentModel.IContainer components = null;

        public UCFindZJFBStatistics()
        {
            InitializeComponent();
            // The start is computed from the end picker's text, so that text must already parse as
            // a date once InitializeComponent has run; DateTime.Parse throws otherwise.
            this.ucCreateTime1.Text = DateTime.Parse(this.ucCreateTime2.Text).AddDays(-30).ToString();
            // Setting the start to midnight and the end to 23:59:59 makes the range cover both
            // boundary days in full.
            this.ucCreateTime1.Text = DateTime.Parse(this.ucCreateTime1.Text).ToShortDateString() + " 00:00:00";
            this.ucCreateTime2.Text = DateTime.Parse(this.ucCreateTime2.Text).ToShortDateString() + " 23:59:59";
        }
        //根据条件获取
        protected override List<JALNENIA.FindEntity> GetData()
        { 
            List<JALNENIA.FindEntity> list = base.GetData();           
            
            // Blank or whitespace-only input adds no xmmc condition, and the untrimmed text is
            // used when it is not blank.
            if (ucBjbh.Text.Trim() != "")
            {
                list.Add(new JALNENIA.FindEntity("xmmc", ucBjbh.Text, JALNENIA.FindEntityAction.like));
            }
            // Both date bounds are added on every call, so the query is always limited to the
            // picked range.
            list.Add(new JALNENIA.FindEntity("zjfbrq", ucCreateTime1.Text, JALNENIA.FindEntityAction.greater));
            list.Add(new JALNENIA.FindEntity("zjfbrq", ucCreateTime2.Text, JALNENIA.FindEntityAction.less));
            return list;

        }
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
        #region 
        /// <summary>
        /// 加载报建查询统计控件
        /// </summary>
        private void InitializeComponent()
        {
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucCreateTime1 = new LZTools.Forms.UCDataDateTime();
            this.ucCreateTime2 = new LZTools.Forms.UCDataDateTime();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(658, 22);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(580, 22);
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
            this.ucBjbh.Location = new System.Drawing.Point(15, 22);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(377, 21);
            this.ucBjbh.TabIndex = 341;
            this.ucBjbh.Value = "";
            // 
            // ucCreateTime1
            // 
            this.ucCreateTime1.AutoValidated = false;
            this.ucCreateTime1.DataSource = null;
            this.ucCreateTime1.DefaultMode = LZTools.Forms.DateTimeDefaultMode.OneMonthAgo;
            this.ucCreateTime1.DefaultText = "";
            this.ucCreateTime1.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucCreateTime1.Empty = false;
            this.ucCreateTime1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreateTime1.IsValid = true;
            this.ucCreateTime1.LabelText = "创建时间从";
            this.ucCreateTime1.LabelWidth = 66;
            this.ucCreateTime1.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateTime1.Location = new System.Drawing.Point(66, 50);
            this.ucCreateTime1.Name = "ucCreateTime1";
            this.ucCreateTime1.Need = false;
            this.ucCreateTime1.ReadOnly = false;
            this.ucCreateTime1.RegexMessage = "创建时间输入无效！";
            this.ucCreateTime1.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreateTime1.Size = new System.Drawing.Size(191, 21);
            this.ucCreateTime1.TabIndex = 342;
            this.ucCreateTime1.Value = "";
            // 
            // ucCreateTime2
            // 
            this.ucCreateTime2.AutoValidated = false;
            this.ucCreateTime2.DataSource = null;
            this.ucCreateTime2.DefaultMode = LZTools.Forms.DateTimeDefaultMode.Today;
            this.ucCreateTime2.DefaultText = "";
            this.ucCreateTime2.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucCreateTime2.Empty = false;
            this.ucCreateTime2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucCreateTime2.IsValid = true;
            this.ucCreateTime2.LabelText = "到";
            this.ucCreateTime2.LabelWidth = 20;
            this.ucCreateTime2.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCreateTime2.Location = new System.Drawing.Point(256, 50);
            this.ucCreateTime2.Name = "ucCreateTime2";
            this.ucCreateTime2.Need = false;
            this.ucCreateTime2.ReadOnly = false;
            this.ucCreateTime2.RegexMessage = "结束时间输入无效!";
            this.ucCreateTime2.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1,2}:\\d{1,2}:\\d{1,2})$";
            this.ucCreateTime2.Size = new System.Drawing.Size(136, 21);
            this.ucCreateTime2.TabIndex = 343;
            this.ucCreateTime2.Value = "2009-10-31 04:10:19";
            // 
            // UCFindZJFBStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucCreateTime1);
            this.Controls.Add(this.ucCreateTime2);
            this.Controls.Add(this.ucBjbh);
            this.Name = "UCFindZJFBStatistics";
            this.Size = new System.Drawing.Size(767, 106);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.ucBjbh, 0);
            this.Controls.SetChildIndex(this.ucCreateTime2, 0);
            this.Controls.SetChildIndex(this.ucCreateTime1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }


}
