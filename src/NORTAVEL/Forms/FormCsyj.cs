/*
 * A single dialog adds, views, edits or deletes one row of the Bayj table. The caller sets action
 * to "view", "add", "edit" or "delete". The setter locks inputs and relabels the OK button to
 * match. btnOk_Click checks the same string to build an insert, update or delete statement from
 * the control texts and runs it through CommonSrv.ExecuteNonQuery. Several controls are hidden, so
 * the caller must fill their texts before the dialog is shown. The form disposes itself only after
 * a statement reports at least one affected row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORTAVEL.SRV;
using JALNENIA;

namespace NORTAVEL.Forms
{
   public class FormCsyj : Form
    {
        /// <summary>
        /// Mode string written by the action setter and read again in btnOk_Click; any value other
        /// than the four handled ones leaves the form in its default state, and OK then does
        /// nothing.
        /// </summary>
        private string _action;
        private Button btnOk;
        private Button btnCel;
        /// <summary>
        /// Public so the caller can preload values; ucId is hidden and its text is the key for
        /// update and delete.
        /// </summary>
        public LZTools.Forms.UCDataItem ucId;
        public LZTools.Forms.UCDataItem ucYm;
        public LZTools.Forms.UCDataItem ucTk;
        public LZTools.Forms.UCDataItem ucYjlx;
        public LZTools.Forms.UCDataItem ucCjr;
        public LZTools.Forms.UCDataItem ucCjsj;
        public LZTools.Forms.UCDataItem ucGgbh;
        public LZTools.Forms.UCDataItem ucBdbh;
        public TextBox ucCzwt;
        private Label lbczwt;
        private System.ComponentModel.IContainer components = null;
        public FormCsyj()
        {
            InitializeComponent();
        }
        public string action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
                if (action == "view")
                {
                    // View mode disables page, clause and problem inputs; the problem box's
                    // background is set explicitly so it stays white while disabled.
                    ucYm.Enabled = false;
                    ucTk.Enabled = false;
                    ucCzwt.Enabled = false;
                    ucCzwt.BackColor = Color.White;
                    lbczwt.Enabled = false;
                }
                else if (action == "add")
                {
                    btnOk.Text = "保存";
                }
                else if (action == "edit")
                {
                    btnOk.Text = "保存";

                }
                else if (action == "delete")
                {
                    // Delete locks the same inputs as view, but lbczwt stays enabled and the
                    // button reads 删除.
                    ucYm.Enabled = false;
                    ucTk.Enabled = false;
                    ucCzwt.Enabled = false;
                    ucCzwt.BackColor = Color.White;
                    btnOk.Text = "删除";
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' literal, for example ab'c
        /// becomes ab''c; null becomes an empty literal.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (action == "add")
            {
                // Stamps the hidden time field first so the statement carries the current local
                // time, formatted as 24-hour yyyy-MM-dd HH:mm:ss.
                ucCjsj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string sql = string.Format("insert into Bayj (Id,ym,tk,czwt,YjType,CreateUser,CreateDate,ggbh,bdbh) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')", Esc(ucId.Text), Esc(ucYm.Text), Esc(ucTk.Text), Esc(ucCzwt.Text), Esc(ucYjlx.Text), Esc(ucCjr.Text), Esc(ucCjsj.Text), Esc(ucGgbh.Text), Esc(ucBdbh.Text));
                int i = CommonSrv.ExecuteNonQuery(sql);
                // With zero affected rows the form stays open and shows no message.
                if (i > 0)
                {
                    MessageBox.Show("添加成功!");
                    this.Dispose();
                }
            }
            else if (action == "view")
            {
                this.Dispose();
            }
            else if (action == "delete")
            {
                // Deletes by Id alone, so every row sharing that Id is removed.
                string sql = string.Format("delete from Bayj where Id='{0}'", Esc(ucId.Text));
                int i = CommonSrv.ExecuteNonQuery(sql);
                if (i > 0)
                {
                    MessageBox.Show("删除成功!");
                    this.Dispose();
                }
            }
            else if (action == "edit")
            {
                // Edit restamps CreateDate and trims the visible fields; YjType, ggbh and bdbh are
                // not in the update and keep their stored values.
                ucCjsj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string sql = string.Format("update Bayj set ym='{0}',tk='{1}',czwt='{2}',CreateUser='{3}',CreateDate='{4}' where Id = '{5}'", Esc(ucYm.Text.Trim()), Esc(ucTk.Text.Trim()), Esc(ucCzwt.Text.Trim()), Esc(ucCjr.Text), Esc(ucCjsj.Text), Esc(ucId.Text));
                int i = CommonSrv.ExecuteNonQuery(sql);
                if (i > 0)
                {
                    MessageBox.Show("编辑成功!");
                    this.Dispose();
                }
            }
            
            
        }

        private void btnCel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }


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
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCel = new System.Windows.Forms.Button();
            this.ucId = new LZTools.Forms.UCDataItem();
            this.ucYm = new LZTools.Forms.UCDataItem();
            this.ucTk = new LZTools.Forms.UCDataItem();
            this.ucYjlx = new LZTools.Forms.UCDataItem();
            this.ucCjr = new LZTools.Forms.UCDataItem();
            this.ucCjsj = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucCzwt = new System.Windows.Forms.TextBox();
            this.lbczwt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(98, 165);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "确认";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCel
            // 
            this.btnCel.Location = new System.Drawing.Point(210, 165);
            this.btnCel.Name = "btnCel";
            this.btnCel.Size = new System.Drawing.Size(75, 23);
            this.btnCel.TabIndex = 2;
            this.btnCel.Text = "取消";
            this.btnCel.UseVisualStyleBackColor = true;
            this.btnCel.Click += new System.EventHandler(this.btnCel_Click);
            // 
            // ucId
            // 
            this.ucId.AutoValidated = true;
            this.ucId.DataSource = null;
            this.ucId.DefaultText = "";
            this.ucId.Empty = false;
            this.ucId.IsValid = false;
            this.ucId.LabelText = "Id:";
            this.ucId.LabelWidth = 40;
            this.ucId.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucId.Location = new System.Drawing.Point(231, 1);
            this.ucId.Name = "ucId";
            this.ucId.Need = false;
            this.ucId.ReadOnly = false;
            this.ucId.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucId.RegexText = @"^[\s\S]{0,100}$";
            this.ucId.Size = new System.Drawing.Size(142, 21);
            this.ucId.TabIndex = 5;
            this.ucId.Value = "";
            this.ucId.Visible = false;
            // 
            // ucYm
            // 
            this.ucYm.AutoValidated = true;
            this.ucYm.DataSource = null;
            this.ucYm.DefaultText = "";
            this.ucYm.Empty = false;
            this.ucYm.IsValid = false;
            this.ucYm.LabelText = "页码:";
            this.ucYm.LabelWidth = 40;
            this.ucYm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYm.Location = new System.Drawing.Point(49, 24);
            this.ucYm.Name = "ucYm";
            this.ucYm.Need = false;
            this.ucYm.ReadOnly = false;
            this.ucYm.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucYm.RegexText = @"^[\s\S]{0,100}$";
            this.ucYm.Size = new System.Drawing.Size(286, 21);
            this.ucYm.TabIndex = 6;
            this.ucYm.Value = "";
            // 
            // ucTk
            // 
            this.ucTk.AutoValidated = true;
            this.ucTk.DataSource = null;
            this.ucTk.DefaultText = "";
            this.ucTk.Empty = false;
            this.ucTk.IsValid = false;
            this.ucTk.LabelText = "条款:";
            this.ucTk.LabelWidth = 40;
            this.ucTk.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucTk.Location = new System.Drawing.Point(49, 51);
            this.ucTk.Name = "ucTk";
            this.ucTk.Need = false;
            this.ucTk.ReadOnly = false;
            this.ucTk.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucTk.RegexText = @"^[\s\S]{0,100}$";
            this.ucTk.Size = new System.Drawing.Size(286, 21);
            this.ucTk.TabIndex = 7;
            this.ucTk.Value = "";
            // 
            // ucYjlx
            // 
            this.ucYjlx.AutoValidated = true;
            this.ucYjlx.DataSource = null;
            this.ucYjlx.DefaultText = "";
            this.ucYjlx.Empty = false;
            this.ucYjlx.IsValid = false;
            this.ucYjlx.LabelText = "意见类型:";
            this.ucYjlx.LabelWidth = 60;
            this.ucYjlx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYjlx.Location = new System.Drawing.Point(77, -3);
            this.ucYjlx.Name = "ucYjlx";
            this.ucYjlx.Need = false;
            this.ucYjlx.ReadOnly = false;
            this.ucYjlx.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucYjlx.RegexText = @"^[\s\S]{0,100}$";
            this.ucYjlx.Size = new System.Drawing.Size(305, 21);
            this.ucYjlx.TabIndex = 9;
            this.ucYjlx.Value = "";
            this.ucYjlx.Visible = false;
            // 
            // ucCjr
            // 
            this.ucCjr.AutoValidated = true;
            this.ucCjr.DataSource = null;
            this.ucCjr.DefaultText = "";
            this.ucCjr.Empty = false;
            this.ucCjr.IsValid = false;
            this.ucCjr.LabelText = "创建人:";
            this.ucCjr.LabelWidth = 60;
            this.ucCjr.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCjr.Location = new System.Drawing.Point(210, 1);
            this.ucCjr.Name = "ucCjr";
            this.ucCjr.Need = false;
            this.ucCjr.ReadOnly = false;
            this.ucCjr.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucCjr.RegexText = @"^[\s\S]{0,100}$";
            this.ucCjr.Size = new System.Drawing.Size(152, 21);
            this.ucCjr.TabIndex = 10;
            this.ucCjr.Value = "";
            this.ucCjr.Visible = false;
            // 
            // ucCjsj
            // 
            this.ucCjsj.AutoValidated = true;
            this.ucCjsj.DataSource = null;
            this.ucCjsj.DefaultText = "";
            this.ucCjsj.Empty = false;
            this.ucCjsj.IsValid = false;
            this.ucCjsj.LabelText = "创建时间:";
            this.ucCjsj.LabelWidth = 60;
            this.ucCjsj.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucCjsj.Location = new System.Drawing.Point(194, 1);
            this.ucCjsj.Name = "ucCjsj";
            this.ucCjsj.Need = false;
            this.ucCjsj.ReadOnly = false;
            this.ucCjsj.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucCjsj.RegexText = @"^[\s\S]{0,100}$";
            this.ucCjsj.Size = new System.Drawing.Size(106, 21);
            this.ucCjsj.TabIndex = 11;
            this.ucCjsj.Value = "";
            this.ucCjsj.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号:";
            this.ucGgbh.LabelWidth = 60;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucGgbh.Location = new System.Drawing.Point(135, 1);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(151, 21);
            this.ucGgbh.TabIndex = 12;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号:";
            this.ucBdbh.LabelWidth = 60;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBdbh.Location = new System.Drawing.Point(122, 1);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "文件名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = @"^[\s\S]{0,100}$";
            this.ucBdbh.Size = new System.Drawing.Size(131, 21);
            this.ucBdbh.TabIndex = 13;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucCzwt
            // 
            this.ucCzwt.Location = new System.Drawing.Point(90, 78);
            this.ucCzwt.Multiline = true;
            this.ucCzwt.Name = "ucCzwt";
            this.ucCzwt.Size = new System.Drawing.Size(245, 81);
            this.ucCzwt.TabIndex = 14;
            // 
            // lbczwt
            // 
            this.lbczwt.AutoSize = true;
            this.lbczwt.Location = new System.Drawing.Point(25, 81);
            this.lbczwt.Name = "lbczwt";
            this.lbczwt.Size = new System.Drawing.Size(65, 12);
            this.lbczwt.TabIndex = 15;
            this.lbczwt.Text = " 存在问题:";
            // 
            // FormCsyj
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 200);
            this.Controls.Add(this.lbczwt);
            this.Controls.Add(this.ucCzwt);
            this.Controls.Add(this.ucBdbh);
            this.Controls.Add(this.ucGgbh);
            this.Controls.Add(this.ucCjsj);
            this.Controls.Add(this.ucCjr);
            this.Controls.Add(this.ucYjlx);
            this.Controls.Add(this.ucTk);
            this.Controls.Add(this.ucYm);
            this.Controls.Add(this.ucId);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCsyj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "业务科初审意见";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
