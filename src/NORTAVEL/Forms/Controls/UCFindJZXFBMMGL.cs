/*
 * Builds the search filter and view name for the JZXFBMMGL list from a search box and three radio
 * buttons; the other data items are created hidden. GetData picks the view from the checked radio
 * button, hands it to an IFormFind parent form and adds conditions for non-blank search text.
 * InitData sets the radio buttons from the base filter's State entry, and DoSearch calls GetData
 * before querying, so the search uses the view just chosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LZTools.Forms;
using JALNENIA;
using LZTools.Dal;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using LZ.WorkFlow;
using NORTAVEL.KB;
using System.Data;
using Base.Forms;
using Base;

namespace NORTAVEL.Forms.Controls
{
    public class UCFindJZXFBMMGL : UCFindBase
    {
        private UCDataItem ucYhlx;
        private UCDataItem ucYhbh;
        private UCDataItem ucYhxm;
        private UCDataItem ucSfzhm;
        private UCDataItem ucYddh;
        private UCDataItem ucDwbh;
        private UCDataItem ucSzdw;
        private UCDataItem ucDwdh;
        private UCDataItem ucSzmm;
        private UCDataDateTime ucBlrq;
        private UCDataItem ucState;
        private UCDataItem ucFindWhere;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdoNo;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoYes;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// FindName is set before InitializeComponent, and each GetData call replaces it with a
        /// view name.
        /// </summary>
        public UCFindJZXFBMMGL()
        {
            this.FindName = "JZXFBMMGL"; 
            InitializeComponent();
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
            this.ucYhlx = new UCDataItem();
            this.ucYhbh = new UCDataItem();
            this.ucYhxm = new UCDataItem();
            this.ucSfzhm = new UCDataItem();
            this.ucYddh = new UCDataItem();
            this.ucDwbh = new UCDataItem();
            this.ucSzdw = new UCDataItem();
            this.ucDwdh = new UCDataItem();
            this.ucSzmm = new UCDataItem();
            this.ucBlrq = new UCDataDateTime();
            this.ucState = new UCDataItem();
            this.ucFindWhere = new UCDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoNo = new System.Windows.Forms.RadioButton();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoYes = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(590, 18);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(512, 18);
            // 
            // ucYhlx
            // 
            this.ucYhlx.AutoValidated = true;
            this.ucYhlx.DataSource = null;
            this.ucYhlx.DefaultText = "";
            this.ucYhlx.Empty = true;
            this.ucYhlx.IsValid = false;
            this.ucYhlx.LabelText = "用户类型";
            this.ucYhlx.LabelWidth = 54;
            this.ucYhlx.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhlx.Location = new System.Drawing.Point(137, 87);
            this.ucYhlx.Name = "ucYhlx";
            this.ucYhlx.Need = false;
            this.ucYhlx.ReadOnly = false;
            this.ucYhlx.RegexMessage = "用户类型输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhlx.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYhlx.Size = new System.Drawing.Size(178, 21);
            this.ucYhlx.TabIndex = 1;
            this.ucYhlx.Value = "";
            this.ucYhlx.Visible = false;
            // 
            // ucYhbh
            // 
            this.ucYhbh.AutoValidated = true;
            this.ucYhbh.DataSource = null;
            this.ucYhbh.DefaultText = "";
            this.ucYhbh.Empty = true;
            this.ucYhbh.IsValid = false;
            this.ucYhbh.LabelText = "用户编号";
            this.ucYhbh.LabelWidth = 54;
            this.ucYhbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhbh.Location = new System.Drawing.Point(228, 84);
            this.ucYhbh.Name = "ucYhbh";
            this.ucYhbh.Need = false;
            this.ucYhbh.ReadOnly = false;
            this.ucYhbh.RegexMessage = "用户编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYhbh.Size = new System.Drawing.Size(178, 21);
            this.ucYhbh.TabIndex = 2;
            this.ucYhbh.Value = "";
            this.ucYhbh.Visible = false;
            // 
            // ucYhxm
            // 
            this.ucYhxm.AutoValidated = true;
            this.ucYhxm.DataSource = null;
            this.ucYhxm.DefaultText = "";
            this.ucYhxm.Empty = true;
            this.ucYhxm.IsValid = false;
            this.ucYhxm.LabelText = "用户姓名";
            this.ucYhxm.LabelWidth = 54;
            this.ucYhxm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYhxm.Location = new System.Drawing.Point(418, 84);
            this.ucYhxm.Name = "ucYhxm";
            this.ucYhxm.Need = false;
            this.ucYhxm.ReadOnly = false;
            this.ucYhxm.RegexMessage = "用户姓名输入无效，请重新输入！\r\n长度在50内！";
            this.ucYhxm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYhxm.Size = new System.Drawing.Size(188, 21);
            this.ucYhxm.TabIndex = 3;
            this.ucYhxm.Value = "";
            this.ucYhxm.Visible = false;
            // 
            // ucSfzhm
            // 
            this.ucSfzhm.AutoValidated = true;
            this.ucSfzhm.DataSource = null;
            this.ucSfzhm.DefaultText = "";
            this.ucSfzhm.Empty = true;
            this.ucSfzhm.IsValid = false;
            this.ucSfzhm.LabelText = "身份证号码";
            this.ucSfzhm.LabelWidth = 66;
            this.ucSfzhm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSfzhm.Location = new System.Drawing.Point(137, 117);
            this.ucSfzhm.Name = "ucSfzhm";
            this.ucSfzhm.Need = false;
            this.ucSfzhm.ReadOnly = false;
            this.ucSfzhm.RegexMessage = "身份证号码输入无效，请重新输入！\r\n长度在50内！";
            this.ucSfzhm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucSfzhm.Size = new System.Drawing.Size(178, 21);
            this.ucSfzhm.TabIndex = 4;
            this.ucSfzhm.Value = "";
            this.ucSfzhm.Visible = false;
            // 
            // ucYddh
            // 
            this.ucYddh.AutoValidated = true;
            this.ucYddh.DataSource = null;
            this.ucYddh.DefaultText = "";
            this.ucYddh.Empty = true;
            this.ucYddh.IsValid = false;
            this.ucYddh.LabelText = "移动电话";
            this.ucYddh.LabelWidth = 54;
            this.ucYddh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucYddh.Location = new System.Drawing.Point(228, 114);
            this.ucYddh.Name = "ucYddh";
            this.ucYddh.Need = false;
            this.ucYddh.ReadOnly = false;
            this.ucYddh.RegexMessage = "移动电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucYddh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucYddh.Size = new System.Drawing.Size(178, 21);
            this.ucYddh.TabIndex = 5;
            this.ucYddh.Value = "";
            this.ucYddh.Visible = false;
            // 
            // ucDwbh
            // 
            this.ucDwbh.AutoValidated = true;
            this.ucDwbh.DataSource = null;
            this.ucDwbh.DefaultText = "";
            this.ucDwbh.Empty = true;
            this.ucDwbh.IsValid = false;
            this.ucDwbh.LabelText = "单位编号";
            this.ucDwbh.LabelWidth = 54;
            this.ucDwbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDwbh.Location = new System.Drawing.Point(418, 114);
            this.ucDwbh.Name = "ucDwbh";
            this.ucDwbh.Need = false;
            this.ucDwbh.ReadOnly = false;
            this.ucDwbh.RegexMessage = "单位编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwbh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwbh.Size = new System.Drawing.Size(178, 21);
            this.ucDwbh.TabIndex = 6;
            this.ucDwbh.Value = "";
            this.ucDwbh.Visible = false;
            // 
            // ucSzdw
            // 
            this.ucSzdw.AutoValidated = true;
            this.ucSzdw.DataSource = null;
            this.ucSzdw.DefaultText = "";
            this.ucSzdw.Empty = true;
            this.ucSzdw.IsValid = false;
            this.ucSzdw.LabelText = "所在单位";
            this.ucSzdw.LabelWidth = 54;
            this.ucSzdw.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSzdw.Location = new System.Drawing.Point(400, 94);
            this.ucSzdw.Name = "ucSzdw";
            this.ucSzdw.Need = false;
            this.ucSzdw.ReadOnly = false;
            this.ucSzdw.RegexMessage = "所在单位输入无效，请重新输入！\r\n长度在70内！";
            this.ucSzdw.RegexText = "^[\\s\\S]{0,70}$";
            this.ucSzdw.Size = new System.Drawing.Size(188, 21);
            this.ucSzdw.TabIndex = 7;
            this.ucSzdw.Value = "";
            this.ucSzdw.Visible = false;
            // 
            // ucDwdh
            // 
            this.ucDwdh.AutoValidated = true;
            this.ucDwdh.DataSource = null;
            this.ucDwdh.DefaultText = "";
            this.ucDwdh.Empty = true;
            this.ucDwdh.IsValid = false;
            this.ucDwdh.LabelText = "单位电话";
            this.ucDwdh.LabelWidth = 54;
            this.ucDwdh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucDwdh.Location = new System.Drawing.Point(590, 94);
            this.ucDwdh.Name = "ucDwdh";
            this.ucDwdh.Need = false;
            this.ucDwdh.ReadOnly = false;
            this.ucDwdh.RegexMessage = "单位电话输入无效，请重新输入！\r\n长度在50内！";
            this.ucDwdh.RegexText = "^[\\s\\S]{0,50}$";
            this.ucDwdh.Size = new System.Drawing.Size(178, 21);
            this.ucDwdh.TabIndex = 8;
            this.ucDwdh.Value = "";
            this.ucDwdh.Visible = false;
            // 
            // ucSzmm
            // 
            this.ucSzmm.AutoValidated = true;
            this.ucSzmm.DataSource = null;
            this.ucSzmm.DefaultText = "";
            this.ucSzmm.Empty = true;
            this.ucSzmm.IsValid = false;
            this.ucSzmm.LabelText = "设置密码";
            this.ucSzmm.LabelWidth = 54;
            this.ucSzmm.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucSzmm.Location = new System.Drawing.Point(545, 70);
            this.ucSzmm.Name = "ucSzmm";
            this.ucSzmm.Need = false;
            this.ucSzmm.ReadOnly = false;
            this.ucSzmm.RegexMessage = "设置密码输入无效，请重新输入！\r\n长度在50内！";
            this.ucSzmm.RegexText = "^[\\s\\S]{0,50}$";
            this.ucSzmm.Size = new System.Drawing.Size(178, 21);
            this.ucSzmm.TabIndex = 9;
            this.ucSzmm.Value = "";
            this.ucSzmm.Visible = false;
            // 
            // ucBlrq
            // 
            this.ucBlrq.AutoValidated = true;
            this.ucBlrq.DataSource = null;
            this.ucBlrq.DefaultMode = DateTimeDefaultMode.None;
            this.ucBlrq.DefaultText = "";
            this.ucBlrq.DefaultValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.ucBlrq.Empty = true;
            this.ucBlrq.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            this.ucBlrq.IsValid = false;
            this.ucBlrq.LabelText = "办理日期";
            this.ucBlrq.LabelWidth = 54;
            this.ucBlrq.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBlrq.Location = new System.Drawing.Point(400, 124);
            this.ucBlrq.Name = "ucBlrq";
            this.ucBlrq.Need = false;
            this.ucBlrq.ReadOnly = false;
            this.ucBlrq.RegexMessage = "办理日期输入无效，请重新输入！";
            this.ucBlrq.RegexText = "^(\\d{4}-\\d{1,2}-\\d{1,2})|(\\d{4}-\\d{1,2}-\\d{1,2} \\d{1, 2}:\\d{1, 2}:\\d{1, 2})$";
            this.ucBlrq.Size = new System.Drawing.Size(178, 21);
            this.ucBlrq.TabIndex = 10;
            this.ucBlrq.Value = "1900-01-01 08:09:06";
            this.ucBlrq.Visible = false;
            // 
            // ucState
            // 
            this.ucState.AutoValidated = true;
            this.ucState.DataSource = null;
            this.ucState.DefaultText = "";
            this.ucState.Empty = true;
            this.ucState.IsValid = false;
            this.ucState.LabelText = "state";
            this.ucState.LabelWidth = 36;
            this.ucState.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucState.Location = new System.Drawing.Point(590, 124);
            this.ucState.Name = "ucState";
            this.ucState.Need = false;
            this.ucState.ReadOnly = false;
            this.ucState.RegexMessage = "state输入无效，请重新输入！\r\n长度在1内！";
            this.ucState.RegexText = "^[\\s\\S]{0,1}$";
            this.ucState.Size = new System.Drawing.Size(178, 21);
            this.ucState.TabIndex = 12;
            this.ucState.Value = "";
            this.ucState.Visible = false;
            // 
            // ucFindWhere
            // 
            this.ucFindWhere.AutoValidated = true;
            this.ucFindWhere.DataSource = null;
            this.ucFindWhere.DefaultText = "";
            this.ucFindWhere.Empty = true;
            this.ucFindWhere.IsValid = false;
            this.ucFindWhere.LabelText = "搜索条件";
            this.ucFindWhere.LabelWidth = 54;
            this.ucFindWhere.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucFindWhere.Location = new System.Drawing.Point(3, 14);
            this.ucFindWhere.Name = "ucFindWhere";
            this.ucFindWhere.Need = false;
            this.ucFindWhere.ReadOnly = false;
            this.ucFindWhere.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucFindWhere.RegexText = "^[\\s\\S]{0,50}$";
            this.ucFindWhere.Size = new System.Drawing.Size(328, 21);
            this.ucFindWhere.TabIndex = 328;
            this.ucFindWhere.Value = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoNo);
            this.panel1.Controls.Add(this.rdoAll);
            this.panel1.Controls.Add(this.rdoYes);
            this.panel1.Location = new System.Drawing.Point(55, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 21);
            this.panel1.TabIndex = 335;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Checked = true;
            this.rdoNo.Location = new System.Drawing.Point(14, 3);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(47, 16);
            this.rdoNo.TabIndex = 327;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未审";
            this.rdoNo.UseVisualStyleBackColor = true;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(192, 3);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 330;
            this.rdoAll.Text = "所有";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoYes
            // 
            this.rdoYes.AutoSize = true;
            this.rdoYes.Location = new System.Drawing.Point(102, 3);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new System.Drawing.Size(47, 16);
            this.rdoYes.TabIndex = 329;
            this.rdoYes.Text = "已审";
            this.rdoYes.UseVisualStyleBackColor = true;
            // 
            // UCFindJZXFBMMGL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucFindWhere);
            this.Controls.Add(this.ucYhbh);
            this.Controls.Add(this.ucYhlx);
            this.Controls.Add(this.ucSzdw);
            this.Controls.Add(this.ucSfzhm);
            this.Controls.Add(this.ucYhxm);
            this.Controls.Add(this.ucState);
            this.Controls.Add(this.ucYddh);
            this.Controls.Add(this.ucDwbh);
            this.Controls.Add(this.ucBlrq);
            this.Controls.Add(this.ucDwdh);
            this.Controls.Add(this.ucSzmm);
            this.Name = "UCFindJZXFBMMGL";
            this.Size = new System.Drawing.Size(767, 100);
            this.Controls.SetChildIndex(this.ucSzmm, 0);
            this.Controls.SetChildIndex(this.ucDwdh, 0);
            this.Controls.SetChildIndex(this.ucBlrq, 0);
            this.Controls.SetChildIndex(this.ucDwbh, 0);
            this.Controls.SetChildIndex(this.ucYddh, 0);
            this.Controls.SetChildIndex(this.ucState, 0);
            this.Controls.SetChildIndex(this.ucYhxm, 0);
            this.Controls.SetChildIndex(this.ucSfzhm, 0);
            this.Controls.SetChildIndex(this.ucSzdw, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.Controls.SetChildIndex(this.ucYhlx, 0);
            this.Controls.SetChildIndex(this.ucYhbh, 0);
            this.Controls.SetChildIndex(this.ucFindWhere, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }


        protected override List<FindEntity> GetData()
        {
            List<FindEntity> filter = base.GetData();

            if (this.rdoAll.Checked)
            {
                // The radio buttons pick the view to search; InitData checks the one of the list
                // command's State filter.
                FindName = "v_jzxfb_all2";
               
            }
            // The checks run in order and a later match wins; if no button is checked, FindName
            // keeps its previous value.
            if (this.rdoNo.Checked)
            {

                FindName = "v_jzxfb_yes";
            }

            if (this.rdoYes.Checked)
            {
                FindName = "v_jzxfb_ok";
            }
            //找到父窗体 FindName有操作
            IFormFind findForm = this.ParentForm as IFormFind;
            // base.FindName is the name just chosen above, so the parent form sees the same view
            // that DoSearch will query.
            if (findForm != null)
            {
                findForm.FindName = base.FindName;
            }



            if (this.ucFindWhere.Text.Trim() != "")
            {

                NORTAVEL.DMN.JZXFBGLBLL.FindJZXFBGL(this.ucFindWhere.Text.Trim(), filter);
                // The yhlx equality condition is added only for the v_jzxfb_ok view, that is, when
                // rdoYes is checked.
                if((this.FindName == "v_jzxfb_ok")&&(this.ucFindWhere.Text.Trim() != ""))
                    filter.Add(new FindEntity("yhlx", this.ucFindWhere.Text.Trim(), FindEntityAction.And, FindRelation.Equal));
            }
                
            return filter;
        }


        /// <summary>列表命令的 State 条件（未审 0、已审 1，没有为所有）选中对应的单选按钮</summary>
        public override void InitData()
        {
            // Example: State "1" checks rdoYes and clears the others; no State entry checks
            // rdoAll; any other value leaves all three unchecked, so GetData keeps the prior
            // FindName.
            FindEntity state = base.GetData().Find(w => w.Name == "State");
            rdoNo.Checked = state != null && state.Value == "0";
            rdoYes.Checked = state != null && state.Value == "1";
            rdoAll.Checked = state == null;
        }


        public override void DoSearch()
        {

            FormWait.StartWait();
            try
            {

                // GetData must come first: it sets FindName, which FindSearch reads on the next
                // line.
                List<FindEntity> filter = GetData();



                found = BaseBLL.FindSearch(this.FindName, filter);


                this.RaiseFoundChanged(found);
            }
            finally
            {
                // Runs even if the search throws, so the wait display is ended on every path.
                FormWait.EndWait();
            }

        }

    }

}
