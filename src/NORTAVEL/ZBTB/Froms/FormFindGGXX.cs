/*
 * Dialog for choosing tender lots from notice data. The top group holds search fields and a find
 * button. The centre list shows one checkbox row per lot with its notice number, lot number,
 * project, tenderer and qualification columns. The bottom buttons confirm or close the dialog.
 * BindGGXX fills the list from a DataTable, and GetData turns the filled-in search fields into
 * find conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using JALNENIA.DMN;
using JALNENIA;
using NORTAVEL.SRV;
using System.Collections;
using NORTAVEL.DMN;

namespace NORTAVEL.ZBTB.Froms
{
    public class FormFindGGXX : Form
    {
        private LZTools.Forms.UCDataItem ucGcdd;
        private LZTools.Forms.UCDataItem ucBjbh;
        private LZTools.Forms.UCDataItem ucXmmc;
        private LZTools.Forms.UCDataItem ucJsdw;
        private LZTools.Forms.UCDataItem ucPzwh;
        protected System.Windows.Forms.Button btnFind;
        private LZTools.Forms.UCDataItem ucGGBH;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lvBDList;
        private System.Windows.Forms.ColumnHeader ggbh;
        private System.Windows.Forms.ColumnHeader bdbh;
        private System.Windows.Forms.ColumnHeader xmmc;
        private System.Windows.Forms.ColumnHeader zbrmc;
        private System.Windows.Forms.ColumnHeader zzlbzx;
        private System.Windows.Forms.ColumnHeader zxzzdj;
        private System.Windows.Forms.ColumnHeader zzlbfx;
        private System.Windows.Forms.ColumnHeader fxzzdj;
        private System.Windows.Forms.ColumnHeader xmjldj;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnOut;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFindGGXX));
            this.ucGcdd = new LZTools.Forms.UCDataItem();
            this.ucBjbh = new LZTools.Forms.UCDataItem();
            this.ucXmmc = new LZTools.Forms.UCDataItem();
            this.ucJsdw = new LZTools.Forms.UCDataItem();
            this.ucPzwh = new LZTools.Forms.UCDataItem();
            this.btnFind = new System.Windows.Forms.Button();
            this.ucGGBH = new LZTools.Forms.UCDataItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvBDList = new System.Windows.Forms.ListView();
            this.ggbh = new System.Windows.Forms.ColumnHeader();
            this.bdbh = new System.Windows.Forms.ColumnHeader();
            this.xmmc = new System.Windows.Forms.ColumnHeader();
            this.zbrmc = new System.Windows.Forms.ColumnHeader();
            this.zzlbzx = new System.Windows.Forms.ColumnHeader();
            this.zxzzdj = new System.Windows.Forms.ColumnHeader();
            this.zzlbfx = new System.Windows.Forms.ColumnHeader();
            this.fxzzdj = new System.Windows.Forms.ColumnHeader();
            this.xmjldj = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGcdd
            // 
            this.ucGcdd.AutoValidated = true;
            this.ucGcdd.DataSource = null;
            this.ucGcdd.DefaultText = "";
            this.ucGcdd.Empty = true;
            this.ucGcdd.LabelText = "工程地点";
            this.ucGcdd.LabelWidth = 60;
            this.ucGcdd.Location = new System.Drawing.Point(42, 80);
            this.ucGcdd.Name = "ucGcdd";
            this.ucGcdd.Need = false;
            this.ucGcdd.ReadOnly = false;
            this.ucGcdd.RegexMessage = "工程地点输入无效，请重新输入！\r\n长度在50内！";
            this.ucGcdd.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGcdd.Size = new System.Drawing.Size(272, 21);
            this.ucGcdd.TabIndex = 345;
            this.ucGcdd.Value = "";
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.LabelText = "报建编号";
            this.ucBjbh.LabelWidth = 54;
            this.ucBjbh.Location = new System.Drawing.Point(42, 20);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(272, 21);
            this.ucBjbh.TabIndex = 341;
            this.ucBjbh.Value = "";
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.Empty = true;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 54;
            this.ucXmmc.Location = new System.Drawing.Point(348, 20);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = false;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在50内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{0,50}$";
            this.ucXmmc.Size = new System.Drawing.Size(261, 21);
            this.ucXmmc.TabIndex = 342;
            this.ucXmmc.Value = "";
            // 
            // ucJsdw
            // 
            this.ucJsdw.AutoValidated = true;
            this.ucJsdw.DataSource = null;
            this.ucJsdw.DefaultText = "";
            this.ucJsdw.Empty = true;
            this.ucJsdw.LabelText = "建设单位";
            this.ucJsdw.LabelWidth = 54;
            this.ucJsdw.Location = new System.Drawing.Point(42, 50);
            this.ucJsdw.Name = "ucJsdw";
            this.ucJsdw.Need = false;
            this.ucJsdw.ReadOnly = false;
            this.ucJsdw.RegexMessage = "建设单位输入无效，请重新输入！\r\n长度在50内！";
            this.ucJsdw.RegexText = "^[\\s\\S]{0,50}$";
            this.ucJsdw.Size = new System.Drawing.Size(272, 21);
            this.ucJsdw.TabIndex = 343;
            this.ucJsdw.Value = "";
            // 
            // ucPzwh
            // 
            this.ucPzwh.AutoValidated = true;
            this.ucPzwh.DataSource = null;
            this.ucPzwh.DefaultText = "";
            this.ucPzwh.Empty = true;
            this.ucPzwh.LabelText = "批准文号";
            this.ucPzwh.LabelWidth = 54;
            this.ucPzwh.Location = new System.Drawing.Point(348, 47);
            this.ucPzwh.Name = "ucPzwh";
            this.ucPzwh.Need = false;
            this.ucPzwh.ReadOnly = false;
            this.ucPzwh.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucPzwh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucPzwh.Size = new System.Drawing.Size(261, 21);
            this.ucPzwh.TabIndex = 344;
            this.ucPzwh.Value = "";
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnFind.Location = new System.Drawing.Point(638, 20);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(72, 40);
            this.btnFind.TabIndex = 346;
            this.btnFind.Text = "查询(&F)";
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // ucGGBH
            // 
            this.ucGGBH.AutoValidated = true;
            this.ucGGBH.DataSource = null;
            this.ucGGBH.DefaultText = "";
            this.ucGGBH.Empty = true;
            this.ucGGBH.LabelText = "公告编号";
            this.ucGGBH.LabelWidth = 54;
            this.ucGGBH.Location = new System.Drawing.Point(348, 80);
            this.ucGGBH.Name = "ucGGBH";
            this.ucGGBH.Need = false;
            this.ucGGBH.ReadOnly = false;
            this.ucGGBH.RegexMessage = "批准文号输入无效，请重新输入！\r\n长度在50内！";
            this.ucGGBH.RegexText = "^[\\s\\S]{0,50}$";
            this.ucGGBH.Size = new System.Drawing.Size(261, 21);
            this.ucGGBH.TabIndex = 347;
            this.ucGGBH.Value = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucPzwh);
            this.groupBox1.Controls.Add(this.ucJsdw);
            this.groupBox1.Controls.Add(this.ucGGBH);
            this.groupBox1.Controls.Add(this.ucXmmc);
            this.groupBox1.Controls.Add(this.btnFind);
            this.groupBox1.Controls.Add(this.ucBjbh);
            this.groupBox1.Controls.Add(this.ucGcdd);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(757, 130);
            this.groupBox1.TabIndex = 350;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询公告信息";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvBDList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 469);
            this.panel1.TabIndex = 351;
            // 
            // lvBDList
            // 
            this.lvBDList.CheckBoxes = true;
            this.lvBDList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ggbh,
            this.bdbh,
            this.xmmc,
            this.zbrmc,
            this.zzlbzx,
            this.zxzzdj,
            this.zzlbfx,
            this.fxzzdj,
            this.xmjldj});
            this.lvBDList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBDList.FullRowSelect = true;
            this.lvBDList.GridLines = true;
            this.lvBDList.HoverSelection = true;
            this.lvBDList.Location = new System.Drawing.Point(0, 0);
            this.lvBDList.MultiSelect = false;
            this.lvBDList.Name = "lvBDList";
            this.lvBDList.Size = new System.Drawing.Size(757, 469);
            this.lvBDList.TabIndex = 350;
            this.lvBDList.UseCompatibleStateImageBehavior = false;
            this.lvBDList.View = System.Windows.Forms.View.Details;
            // 
            // ggbh
            // 
            this.ggbh.Text = "公告编号";
            // 
            // bdbh
            // 
            this.bdbh.Text = "标段编号";
            // 
            // xmmc
            // 
            this.xmmc.Text = "项目名称";
            // 
            // zbrmc
            // 
            this.zbrmc.Text = "招标人名称";
            // 
            // zzlbzx
            // 
            this.zzlbzx.Text = "资质类别主项";
            // 
            // zxzzdj
            // 
            this.zxzzdj.Text = "主项资质等级";
            // 
            // zzlbfx
            // 
            this.zzlbfx.Text = "资质类别辅项";
            this.zzlbfx.Width = 86;
            // 
            // fxzzdj
            // 
            this.fxzzdj.Text = "辅项资质等级";
            this.fxzzdj.Width = 87;
            // 
            // xmjldj
            // 
            this.xmjldj.Text = "项目负责人等级";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnOut);
            this.panel2.Controls.Add(this.btnOK);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 553);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(757, 46);
            this.panel2.TabIndex = 352;
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(653, 11);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(75, 23);
            this.btnOut.TabIndex = 1;
            this.btnOut.Text = "取消";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(533, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormFindGGXX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 599);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormFindGGXX";
            this.Text = "选择公告信息";
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public FormFindGGXX()
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {

        }

        protected List<FindEntity> GetData()
        {
            List<FindEntity> list = new List<FindEntity>();
            // A field is used only when its trimmed text is non-empty, but the untrimmed text is
            // what goes into the condition. The checks cover 报建编号, 批准文号, 项目名称, 建设单位 and 工程地点.
            if (ucBjbh.Text.Trim() != "")
            {
                list.Add(new FindEntity("Bjbh", ucBjbh.Text));
            }
            if (ucPzwh.Text.Trim() != "")
            {
                list.Add(new FindEntity("Pzwh", ucPzwh.Text));
            }
            if (ucXmmc.Text.Trim() != "")
            {
                list.Add(new FindEntity("Xmmc", ucXmmc.Text));
            }
            if (ucJsdw.Text.Trim() != "")
            {
                list.Add(new FindEntity("Jsdw", ucJsdw.Text));
            }
            if (ucGcdd.Text.Trim() != "")
            {
                list.Add(new FindEntity("Gcdd", ucGcdd.Text));
            }
            return list;
        }

        public void BindGGXX(DataTable dt)
        {
            // The view is cleared first, so each call replaces the rows instead of appending to
            // them.
            lvBDList.Items.Clear();
            BDlist.Clear();
            ListViewItem lvi = null;
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    lvi = new ListViewItem();
                    // The first column is the item text, and the remaining eight columns are added
                    // as sub-items in header order. The last column is read from xmjlzzdj, so the
                    // table must contain every one of these column names.
                    lvi.Text = dr["ggbh"].ToString();
                    lvi.SubItems.Add(dr["bdbh"].ToString());
                    lvi.SubItems.Add(dr["xmmc"].ToString());
                    lvi.SubItems.Add(dr["zbrmc"].ToString());
                    lvi.SubItems.Add(dr["zzlbzx"].ToString());
                    lvi.SubItems.Add(dr["zxzzdj"].ToString());
                    lvi.SubItems.Add(dr["zzlbfx"].ToString());
                    lvi.SubItems.Add(dr["fxzzdj"].ToString());
                    lvi.SubItems.Add(dr["xmjlzzdj"].ToString());
                    lvBDList.Items.Add(lvi);
                }
            }
        }
        public IList<DMNV_tbbm_list_zbgg> BDlist = new List<DMNV_tbbm_list_zbgg>();
        private void btnOK_Click(object sender, EventArgs e)
        {
            IList<DMNZBGG_BD> BDlist = new List<DMNZBGG_BD>();
            foreach (ListViewItem item in lvBDList.Items)
            {
                if (item.Checked)
                {
                    // SubItems[0] of a ListViewItem is the item's own text, which is the 公告编号
                    // column.
                    string ggbh = lvBDList.Items[item.Index].SubItems[0].Text;
                }
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
