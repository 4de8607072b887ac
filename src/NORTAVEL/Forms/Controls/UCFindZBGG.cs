/*
 * Turns the user's choices on a tender-announcement search panel into a list of FindEntity
 * conditions and a view name. GetData starts from the base class's conditions and picks the view
 * through GetFindName, using the checked radio button together with Childfbfs and IsWszb. It
 * copies that view name to the parent form when that form implements IFormFind, then appends text
 * or company filters. Childfbfs, IsWszb, CompanyCode and isVisible are set from outside, so they
 * must hold their values before GetData runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTAVEL.DMN;
using JALNENIA;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标公告查询
    /// </summary>
    public class UCFindZBGG : Base.Forms.UCFindBase
    {
        /// <summary>
        /// The four radio buttons share panel1, so at most one is checked; rdoNo starts checked,
        /// which makes the not-yet-published views the default.
        /// </summary>
        private RadioButton rdoAll;
        private RadioButton rdoYas;
        private RadioButton rdoYf;
        private RadioButton rdoNo;
        /// <summary>
        /// Free-text search box; its RegexText accepts any characters up to a length of 50.
        /// </summary>
        private LZTools.Forms.UCDataItem ucBjbh;
        public Panel panel1;
        private string _zbggType;
        /// <summary>
        /// 原来的招标公告类型
        /// </summary>
        private string _Childfbfs;
        /// <summary>
        /// Selects the family of view names in GetFindName; only the five tender-method strings
        /// listed there produce a name, and any other value, including null, leaves the view name
        /// empty.
        /// </summary>
        public string Childfbfs
        {
            get { return _Childfbfs; }
            set { _Childfbfs = value; }
        }
        private string _isWszb;//是否为网上招标
        /// <summary>
        /// Only the exact string "1" switches the 公开招标 views to their _Wszb variants; it has no
        /// effect for the other tender methods.
        /// </summary>
        public string IsWszb
        {
            get { return _isWszb; }
            set { _isWszb = value; }
        }
        public string ZbggType
        {
            get { return _zbggType; }
            set { _zbggType = value; }
        }
        private string _companyCode;
        /// <summary>
        /// Agency filter used in GetData whenever isVisible is false, either passed to BaseBLL.Find
        /// or compared with dljgbh.
        /// </summary>
        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }

        public bool isVisible = false;    //记录是否 是从待办列表中进来

        private System.ComponentModel.IContainer components = null;
        public UCFindZBGG()
        {
            // Initial view key; GetData replaces it with a view name on every search.
            this.FindName = "ZBGG";
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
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
            this.btnExcel.Location = new System.Drawing.Point(592, 19);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(514, 19);
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(267, 2);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 339;
            this.rdoAll.Text = "所有";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoYas
            // 
            this.rdoYas.AutoSize = true;
            this.rdoYas.Location = new System.Drawing.Point(190, 2);
            this.rdoYas.Name = "rdoYas";
            this.rdoYas.Size = new System.Drawing.Size(71, 16);
            this.rdoYas.TabIndex = 338;
            this.rdoYas.Text = "已审公告";
            this.rdoYas.UseVisualStyleBackColor = true;
            // 
            // rdoYf
            // 
            this.rdoYf.AutoSize = true;
            this.rdoYf.Location = new System.Drawing.Point(89, 3);
            this.rdoYf.Name = "rdoYf";
            this.rdoYf.Size = new System.Drawing.Size(95, 16);
            this.rdoYf.TabIndex = 337;
            this.rdoYf.Text = "已发公告未审";
            this.rdoYf.UseVisualStyleBackColor = true;
            // 
            // rdoNo
            // 
            this.rdoNo.AutoSize = true;
            this.rdoNo.Checked = true;
            this.rdoNo.Location = new System.Drawing.Point(12, 2);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new System.Drawing.Size(71, 16);
            this.rdoNo.TabIndex = 336;
            this.rdoNo.TabStop = true;
            this.rdoNo.Text = "未发公告";
            this.rdoNo.UseVisualStyleBackColor = true;
            // 
            // ucBjbh
            // 
            this.ucBjbh.AutoValidated = true;
            this.ucBjbh.DataSource = null;
            this.ucBjbh.DefaultText = "";
            this.ucBjbh.Empty = true;
            this.ucBjbh.IsValid = false;
            this.ucBjbh.LabelText = "搜索条件：";
            this.ucBjbh.LabelWidth = 65;
            this.ucBjbh.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucBjbh.Location = new System.Drawing.Point(3, 19);
            this.ucBjbh.Name = "ucBjbh";
            this.ucBjbh.Need = false;
            this.ucBjbh.ReadOnly = false;
            this.ucBjbh.RegexMessage = "报建编号输入无效，请重新输入！\r\n长度在50内！";
            this.ucBjbh.RegexText = @"^[\s\S]{0,50}$";
            this.ucBjbh.Size = new System.Drawing.Size(382, 21);
            this.ucBjbh.TabIndex = 331;
            this.ucBjbh.Value = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdoNo);
            this.panel1.Controls.Add(this.rdoAll);
            this.panel1.Controls.Add(this.rdoYf);
            this.panel1.Controls.Add(this.rdoYas);
            this.panel1.Location = new System.Drawing.Point(69, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(316, 21);
            this.panel1.TabIndex = 340;
            // 
            // UCFindZBGG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucBjbh);
            this.Name = "UCFindZBGG";
            this.Size = new System.Drawing.Size(767, 100);
            this.Controls.SetChildIndex(this.ucBjbh, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnFind, 0);
            this.Controls.SetChildIndex(this.btnExcel, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        protected override List<FindEntity> GetData()
        {
            // Conditions from the base class come first, and every filter below is appended to
            // this same list.
            List<FindEntity> al = base.GetData();

            // Null when the parent form does not implement IFormFind; in that case the chosen view
            // name stays on this control only.
            Base.IFormFind fff = (this.ParentForm as Base.IFormFind);
            // Only one button in panel1 can be checked, so one branch normally runs; if none were
            // checked, FindName would keep its previous value.
            if (rdoAll.Checked)
            {
                this.FindName = GetFindName("rdoAll");
            }

            if (rdoNo.Checked)
            {
                this.FindName = GetFindName("rdoNo");
            }
            if (rdoYas.Checked)
            {
                this.FindName = GetFindName("rdoYas");
            }
            if (rdoYf.Checked)
            {
                this.FindName = GetFindName("rdoYf");
            }

            this.FindName = this.FindName;

            if (fff != null)
            {
                fff.FindName = this.FindName;
            }

            // Example: with text "abc" and isVisible false, BaseBLL.Find receives "abc", the list
            // and CompanyCode, and then a Like condition on sqlxdw is added with the text as
            // typed, without trimming.
            if (ucBjbh.Text.Trim() != "")
            {
                if (isVisible == true)
                {
                    BaseBLL.Find(ucBjbh.Text.Trim(), al);
                }
                else
                {
                    BaseBLL.Find(ucBjbh.Text.Trim(), al, this.CompanyCode);
                }
                al.Add(new FindEntity("sqlxdw", ucBjbh.Text, FindEntityAction.Like, FindRelation.Relation));
            }
            else
            {
                // With no search text, rows are limited to those whose dljgbh equals CompanyCode,
                // unless isVisible is true, in which case no condition is added.
                if (isVisible != true)
                    al.Add(new FindEntity("dljgbh", this.CompanyCode, FindEntityAction.Equal, FindRelation.None));
            }
            return al;
            
        }

        /// <summary>
        /// Maps a button name and Childfbfs to a view name: 公开招标 views end in 2 and gain _Wszb when
        /// IsWszb is "1", while the other methods use their own prefix. Example: rdoYas with 邀请招标
        /// gives v_zbgg_yqzb_ok. An unknown button name or tender method returns an empty string.
        /// </summary>
        private string GetFindName(string checkBtn)
        {
            string s1 = "";
            switch (checkBtn)
            {
                
                case "rdoAll":
                    switch (Childfbfs)
                    {
                        case "公开招标":
                            if (IsWszb == "1") s1 = "v_zbgg_all2_Wszb";
                            else s1 = "v_zbgg_all2";
                            break;
                        case "邀请招标":
                            s1 = "v_zbgg_yqzb_all";
                            break;
                        case "竞争性招标":
                            s1 = "v_zbgg_jzxzb_all";
                            break;
                        case "土方工程招标":
                            s1 = "v_zbgg_tfzb_all";
                            break;
                        case "特殊工程招标":
                            s1 = "v_zbgg_tsgc_all";
                            break;
                    }
                    break;
                //未发公告
                case "rdoNo":
                    switch (Childfbfs)
                    {
                        case "公开招标":
                            if (IsWszb == "1") s1 = "v_zbgg_no2_Wszb";
                            else s1 = "v_zbgg_no2";
                            break;
                        case "邀请招标":
                            s1 = "v_zbgg_yqzb_no";
                            break;
                        case "竞争性招标":
                            s1 = "v_zbgg_jzxfb_no";
                            break;
                        case "土方工程招标":
                            s1 = "v_zbgg_tfzb_no";
                            break;
                        case "特殊工程招标":
                            s1 = "v_zbgg_tsgc_no";
                            break;
                    }
                    break;
                //已发已审
                case "rdoYas":
                    switch (Childfbfs)
                    {
                        case "公开招标":
                            if (IsWszb == "1") s1 = "v_zbgg_ok2_Wszb";
                            else s1 = "v_zbgg_ok2";
                            break;
                        case "邀请招标":
                            s1 = "v_zbgg_yqzb_ok";
                            break;
                        case "竞争性招标":
                            s1 = "v_zbgg_jzxzb_ok";
                            break;
                        case "土方工程招标":
                            s1 = "v_zbgg_tfzb_ok";
                            break;
                        case "特殊工程招标":
                            s1 = "v_zbgg_tsgc_ok";
                            break;
                    }
                    break;
                // 已发待审
                case "rdoYf":
                    switch (Childfbfs)
                    {
                        case "公开招标":
                            if (IsWszb == "1") s1 = "v_zbgg_yes2_Wszb";
                            else s1 = "v_zbgg_yes2";
                            break;
                        case "邀请招标":
                            s1 = "v_zbgg_yqzb_yes";
                            break;
                        case "竞争性招标":
                            s1 = "v_zbgg_jzxzb_yes";
                            break;
                        case "土方工程招标":
                            s1 = "v_zbgg_tfzb_yes";
                            break;
                        case "特殊工程招标":
                            s1 = "v_zbgg_tsgc_yes";
                            break;
                    }
                    break;
            }
            return s1;
        }

        /// <summary>
        /// Nothing is loaded up front; all state is read from the controls when GetData runs.
        /// </summary>
        public override void InitData()
        {
        }
    }
}
