/*
 * Edits one JALNENIA.DMN.MGGZList record in a UCEditBase-derived control, turning its field
 * controls into an entity in GetData. BindData(string) either loads a record by primary key, shows
 * it and locks every field, or stores the value as FK and unlocks the fields for a new entry. In
 * add mode, AddInit calls BindWgs, which reads the FK as a flag and an id and may prefill from an
 * MGGZListInfo record. Otherwise the user picks a company through ucQymc's link, which fills the
 * project combo from mggz_list. Picking a project then copies that row's values into ucZbj, ucBdbh
 * and ucGgbh.
 */
using System;
using System.Windows.Forms;

using JALNENIA;
using LZ.SMT;

using NORTAVEL.SRV;
using Base;
using Base.Forms;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 编辑民工工资权限
    /// </summary>
    public class UCEditMGGZList2 : UCEditBase,IUCEdit 
    {

        public UCEditMGGZList2()
        {
            InitializeComponent();
            // ucMggzbzj is hidden in the designer and always starts at "0".
            ucMggzbzj.Text = "0";
            // Set after InitializeComponent, which leaves DisplayMember empty, so the combo shows
            // the xmmc column of the table bound in ucQymc_OnLinkClick.
            ucXmmc.DisplayMember = "xmmc";
        }

        #region 成员
        System.ComponentModel.IContainer components = null;
        private LZTools.Forms.UCDataComboBox ucXmmc;
        private LZTools.Forms.UCDataLink ucQymc;
        private LZTools.Forms.UCDataItem ucMggzbzj;
        private LZTools.Forms.UCDataItem ucQybh;
        private LZTools.Forms.UCDataItem ucZbj;
        private LZTools.Forms.UCDataItem ucBdbh;
        private LZTools.Forms.UCDataItem ucGgbh;
        private System.Windows.Forms.GroupBox gbMGGZList;
        private LZTools.Forms.UCDataItem ucLybzj;

        #endregion


        #region IUEdit 成员

        public JALNENIA.IIdentifiedBase GetData()
        {
            JALNENIA.DMN.MGGZList m = new JALNENIA.DMN.MGGZList();
            m.Id = PK;
            // ucZbj and ucLybzj must hold numeric text here; Convert.ToDecimal throws
            // FormatException otherwise, including for an empty string.
            m.Zbj = System.Convert.ToDecimal(ucZbj.Text.Trim());
            m.Xmmc = ucXmmc.Text.Trim();
            m.Lybzj = System.Convert.ToDecimal(ucLybzj.Text.Trim());
            m.Ggbh = ucGgbh.Text.Trim();
            m.Bdbh = ucBdbh.Text.Trim();
            // The date comes from the clock at the moment GetData is called, not from any control.
            m.Lydate = System.DateTime.Now;
            m.Qybh = ucQybh.Text.Trim();
            m.Qymc = ucQymc.Text.Trim();
            return m;
        }

        public void InitData()
        { 
        }

        public void Clear()
        {

            
        }

        public void ClearButFK()
        {
        }

        public void BindData(string Id)
        {

            JALNENIA.DMN.MGGZList m = null;
            if (PKBindMode)
            {
                PK = Id;
                m = new JALNENIA.DMN.MGGZList();
                m.Id = PK;
                // An "as" cast gives null if the loaded object is not an MGGZList; BindData(m)
                // then resets HasData to false and unlocks the fields.
                m = CommonSrv.LoadEntity(m) as JALNENIA.DMN.MGGZList;
                HasData = true;
            }
            else
            {
                // In FK mode m stays null, so the call below unlocks the fields for a new entry;
                // BindWgs later reads this FK.
                FK = Id;
            }
            BindData(m);
        }

        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            JALNENIA.DMN.MGGZList m = dmn as JALNENIA.DMN.MGGZList;
            if (m != null)
            {
                HasData = true;
                ucBdbh.Text = m.Bdbh;
                ucGgbh.Text = m.Ggbh;                
                ucQybh.Text = m.Qybh.ToString();
                ucQymc.Text = m.Qymc;
                ucXmmc.Text = m.Xmmc;
                ucZbj.Text = m.Zbj.ToString();
                ucLybzj.Text = m.Lybzj.ToString();
                // The refund amount is not taken from the entity and is always reset to "0".
                ucMggzbzj.Text = "0";
                // A loaded record is shown read-only: every field control is disabled.
                ucBdbh.Enabled= false;
                ucGgbh.Enabled= false;                
                ucQybh.Enabled= false;
                ucQymc.Enabled= false;
                ucXmmc.Enabled= false;
                ucZbj.Enabled= false;
                ucLybzj.Enabled = false;
                ucMggzbzj.Enabled = false;
            }
            else
            {
                HasData = false;
                // ucZbj is left disabled (as in the designer) because its value only comes from
                // the project selection.
                ucBdbh.Enabled = true;
                ucGgbh.Enabled = true;
                ucQybh.Enabled = true;
                ucQymc.Enabled = true;
                ucXmmc.Enabled = true;
               
               
                ucLybzj.Enabled = true;
                ucMggzbzj.Enabled = true;
               
            }
        }
        protected override void ChangedAction(bool readOnly)
        {
        }
        #endregion

        #region Public 公共

        private string _userType;

        public string UserType
        {
            get { return _userType; }
            set { _userType = value; }
        }

        private string _messageId;

        public string MessageId
        {
            get { return _messageId; }
            set { _messageId = value; }
        }
        #endregion

         public override void AddInit()
         {
             base.AddInit();
             // Runs after the base initialisation, so FK must already be set, normally by BindData
             // in FK mode.
             BindWgs();
         }

        /// <summary>
        /// 按外键加载民工工资汇总信息并绑定
        /// </summary>
        private void BindWgs()
        {
            ZBTB.Froms.UserLog u = new ZBTB.Froms.UserLog();
            DMN.IDMNUserBase user = u.GetUserInfo();

            // The FK holds two parts around '|': the left part is compared with "True" and the
            // right part is used as the record id.
            string dbOrMemory = CommFun.LeftSplit(this.FK, '|');
            string wgId = CommFun.RightSplit(this.FK, '|');
            // For any other left part nothing is loaded and the fields keep their current text.
            if (dbOrMemory == "True")
            {
                JALNENIA.DMN.MGGZListInfo aaa = CommonSrv.Load(typeof(JALNENIA.DMN.MGGZListInfo), wgId) as JALNENIA.DMN.MGGZListInfo;
                ucBdbh.Text = aaa.Bdbh;
                ucGgbh.Text = aaa.Ggbh;
                // The two refund fields show the record's totals Lybzjall and Mggzbzjall.
                ucLybzj.Text = aaa.Lybzjall.ToString();
                ucMggzbzj.Text = aaa.Mggzbzjall.ToString();
                ucQymc.Text = aaa.Qymc;
                ucXmmc.Text = aaa.Xmmc;
                ucZbj.Text = aaa.Zbj.ToString();
                ucQymc.Text = aaa.Qymc;
                ucQybh.Text = aaa.Qybh;
                ucXmmc.Text = aaa.Xmmc;
            }
        }

        private void ucQymc_OnLinkClick(object sender, EventArgs e)
        {
            // Clears fields left from an earlier company; the empty ucZbj is what the check
            // further down relies on.
            ucQybh.Clear(); 
            ucBdbh.Clear();
            ucGgbh.Clear();
            ucZbj.Clear();
            System.Data.DataTable mggz = null;
            ZBTB.Froms.FormSelectQy frm = new ZBTB.Froms.FormSelectQy();
            if (frm.ShowDialog() == DialogResult.OK)
            {
               // The dialog text is split at ','; "[" is stripped from the left part for the name
               // and "]" from the right part for the number, so "[A, B]" gives name "A" and number
               // "B".
               string qymc = frm.GetSelectedText("qymc","qybh").ToString();
                ucQymc.Text = CommFun.LeftSplit(qymc, ',').Replace("[", "").Trim();
                ucQybh.Text = CommFun.RightSplit(qymc.Replace("]",""), ',').Trim();
             //---------------- 通过 qybh过滤出该企业下所有的 xmmc-------      
              System.Data.DataTable dt_df = CommonSrv.ExecuteQuery("select * from mggz_list");
              if (dt_df.Rows.Count == 0)
              { MessageBox.Show("mggz_list 数据错误！"); }
              else
              {
                  for (int i = 0; i < dt_df.Rows.Count; i++)
                  {
                      // A new combo source is bound for each row with this company number, so the
                      // last matching row's company name decides the project list.
                      if (ucQybh.Text == dt_df.Rows[i]["Qybh"].ToString())
                      {
                          // Single quotes in the name are doubled so the name stays one SQL string
                          // literal.
                          mggz = CommonSrv.ExecuteQuery("select xmmc from mggz_list where qymc=" + "'" + dt_df.Rows[i]["Qymc"].ToString().Replace("'", "''") + "'");
                          this.ucXmmc.DataSource = mggz;                 
                      }
                  }
                  // ucZbj is only refilled if ucXmmc_SelectedIndexChanged found a matching project
                  // meanwhile; if it is still empty after a company was chosen, the company is
                  // treated as having no deposit, and name and project are cleared.
                  if (ucZbj.Text == string.Empty)
                  {
                      if (ucQymc.Text != string.Empty)                       
                      {
                          MessageBox.Show("该企业未缴纳保证金");
                          ucXmmc.Text = string.Empty;
                          ucQymc.Clear();
                      }
                  }
              }
               
            }
        }

        private void ucXmmc_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Data.DataTable dt_zbj;            
            dt_zbj = CommonSrv.ExecuteQuery("select * from mggz_list");
            if (dt_zbj.Rows.Count == 0)
            { MessageBox.Show("mggz_list 数据错误！"); }
            else
            {
                for (int i = 0; i < dt_zbj.Rows.Count; i++)
                {
                    // The loop does not stop at a match, so the last row with this project name
                    // sets the three fields; with no match they keep their values.
                    if (dt_zbj.Rows[i]["xmmc"].ToString() == ucXmmc.Text)
                    {
                        
                        ucZbj.Text = dt_zbj.Rows[i]["Zbj"].ToString();
                        ucBdbh.Text = dt_zbj.Rows[i]["Bdbh"].ToString();
                        ucGgbh.Text = dt_zbj.Rows[i]["Ggbh"].ToString();
                    }
                }
            }
        }



        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// ucMggzbzj, ucQybh, ucBdbh and ucGgbh are created hidden and ucZbj disabled; the code
        /// above still reads and writes their text.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucXmmc = new LZTools.Forms.UCDataComboBox();
            this.ucQymc = new LZTools.Forms.UCDataLink();
            this.ucMggzbzj = new LZTools.Forms.UCDataItem();
            this.ucQybh = new LZTools.Forms.UCDataItem();
            this.gbMGGZList = new System.Windows.Forms.GroupBox();
            this.ucLybzj = new LZTools.Forms.UCDataItem();
            this.ucZbj = new LZTools.Forms.UCDataItem();
            this.ucBdbh = new LZTools.Forms.UCDataItem();
            this.ucGgbh = new LZTools.Forms.UCDataItem();
            this.gbMGGZList.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucXmmc
            // 
            this.ucXmmc.AutoValidated = true;
            this.ucXmmc.DataName = "";
            this.ucXmmc.DataSource = null;
            this.ucXmmc.DefaultText = "";
            this.ucXmmc.DisplayMember = "";
            this.ucXmmc.Empty = false;
            this.ucXmmc.IsValid = false;
            this.ucXmmc.LabelText = "项目名称";
            this.ucXmmc.LabelWidth = 65;
            this.ucXmmc.LableAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucXmmc.Location = new System.Drawing.Point(67, 65);
            this.ucXmmc.Name = "ucXmmc";
            this.ucXmmc.Need = true;
            this.ucXmmc.ReadOnly = false;
            this.ucXmmc.RegexMessage = "项目名称输入无效，请重新输入！\r\n长度在100内！";
            this.ucXmmc.RegexText = "^[\\s\\S]{1,100}$";
            this.ucXmmc.SelectedIndex = -1;
            this.ucXmmc.SelectedValue = null;
            this.ucXmmc.Size = new System.Drawing.Size(429, 21);
            this.ucXmmc.TabIndex = 48;
            this.ucXmmc.Value = "";
            this.ucXmmc.ValueMember = "";
            this.ucXmmc.SelectedIndexChanged += new System.EventHandler(this.ucXmmc_SelectedIndexChanged);
            // 
            // ucQymc
            // 
            this.ucQymc.AllowLinkClick = true;
            this.ucQymc.AlwaysLinkClick = false;
            this.ucQymc.AutoValidated = true;
            this.ucQymc.DataSource = null;
            this.ucQymc.DefaultText = "";
            this.ucQymc.Empty = false;
            this.ucQymc.IsValid = false;
            this.ucQymc.LabelText = "企业名称";
            this.ucQymc.LabelWidth = 59;
            this.ucQymc.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQymc.Location = new System.Drawing.Point(73, 38);
            this.ucQymc.Name = "ucQymc";
            this.ucQymc.Need = true;
            this.ucQymc.ReadOnly = false;
            this.ucQymc.RegexMessage = "姓名输入无效，请重新输入！\r\n长度在100内！";
            this.ucQymc.RegexText = "^[\\s\\S]{1,50}$";
            this.ucQymc.Size = new System.Drawing.Size(423, 21);
            this.ucQymc.TabIndex = 47;
            this.ucQymc.Value = "";
            this.ucQymc.OnLinkClick += new System.EventHandler(this.ucQymc_OnLinkClick);
            // 
            // ucMggzbzj
            // 
            this.ucMggzbzj.AutoValidated = true;
            this.ucMggzbzj.DataSource = null;
            this.ucMggzbzj.DefaultText = "";
            this.ucMggzbzj.Empty = false;
            this.ucMggzbzj.IsValid = false;
            this.ucMggzbzj.LabelText = "退还民工工资保证金";
            this.ucMggzbzj.LabelWidth = 120;
            this.ucMggzbzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucMggzbzj.Location = new System.Drawing.Point(11, 96);
            this.ucMggzbzj.Name = "ucMggzbzj";
            this.ucMggzbzj.Need = false;
            this.ucMggzbzj.ReadOnly = false;
            this.ucMggzbzj.RegexMessage = "民工工资保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucMggzbzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucMggzbzj.Size = new System.Drawing.Size(239, 21);
            this.ucMggzbzj.TabIndex = 45;
            this.ucMggzbzj.Value = "";
            this.ucMggzbzj.Visible = false;
            // 
            // ucQybh
            // 
            this.ucQybh.AutoValidated = true;
            this.ucQybh.DataSource = null;
            this.ucQybh.DefaultText = "";
            this.ucQybh.Empty = false;
            this.ucQybh.IsValid = false;
            this.ucQybh.LabelText = "企业编号";
            this.ucQybh.LabelWidth = 59;
            this.ucQybh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucQybh.Location = new System.Drawing.Point(314, 96);
            this.ucQybh.Name = "ucQybh";
            this.ucQybh.Need = false;
            this.ucQybh.ReadOnly = false;
            this.ucQybh.RegexMessage = "企业企业编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucQybh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucQybh.Size = new System.Drawing.Size(173, 21);
            this.ucQybh.TabIndex = 42;
            this.ucQybh.Value = "";
            this.ucQybh.Visible = false;
            // 
            // gbMGGZList
            // 
            this.gbMGGZList.Controls.Add(this.ucLybzj);
            this.gbMGGZList.Controls.Add(this.ucXmmc);
            this.gbMGGZList.Controls.Add(this.ucQymc);
            this.gbMGGZList.Controls.Add(this.ucMggzbzj);
            this.gbMGGZList.Controls.Add(this.ucQybh);
            this.gbMGGZList.Controls.Add(this.ucZbj);
            this.gbMGGZList.Controls.Add(this.ucBdbh);
            this.gbMGGZList.Controls.Add(this.ucGgbh);
            this.gbMGGZList.Location = new System.Drawing.Point(13, 8);
            this.gbMGGZList.Name = "gbMGGZList";
            this.gbMGGZList.Size = new System.Drawing.Size(569, 196);
            this.gbMGGZList.TabIndex = 47;
            this.gbMGGZList.TabStop = false;
            this.gbMGGZList.Text = "民工工资信息";
            // 
            // ucLybzj
            // 
            this.ucLybzj.AutoValidated = true;
            this.ucLybzj.DataSource = null;
            this.ucLybzj.DefaultText = "";
            this.ucLybzj.Empty = false;
            this.ucLybzj.IsValid = false;
            this.ucLybzj.LabelText = "退还履约保证金";
            this.ucLybzj.LabelWidth = 96;
            this.ucLybzj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucLybzj.Location = new System.Drawing.Point(35, 96);
            this.ucLybzj.Name = "ucLybzj";
            this.ucLybzj.Need = false;
            this.ucLybzj.ReadOnly = false;
            this.ucLybzj.RegexMessage = "履约保证金输入无效，请重新输入！\r\n长度在100内！";
            this.ucLybzj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucLybzj.Size = new System.Drawing.Size(216, 21);
            this.ucLybzj.TabIndex = 49;
            this.ucLybzj.Value = "";
            // 
            // ucZbj
            // 
            this.ucZbj.AutoValidated = true;
            this.ucZbj.DataSource = null;
            this.ucZbj.DefaultText = "";
            this.ucZbj.Empty = false;
            this.ucZbj.Enabled = false;
            this.ucZbj.IsValid = false;
            this.ucZbj.LabelText = "中标价";
            this.ucZbj.LabelWidth = 47;
            this.ucZbj.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucZbj.Location = new System.Drawing.Point(84, 123);
            this.ucZbj.Name = "ucZbj";
            this.ucZbj.Need = false;
            this.ucZbj.ReadOnly = false;
            this.ucZbj.RegexMessage = "中标价输入无效，请重新输入！\r\n长度在100内！";
            this.ucZbj.RegexText = "^((\\d+)|(\\d+\\.\\d+))$";
            this.ucZbj.Size = new System.Drawing.Size(166, 21);
            this.ucZbj.TabIndex = 35;
            this.ucZbj.Value = "";
            // 
            // ucBdbh
            // 
            this.ucBdbh.AutoValidated = true;
            this.ucBdbh.DataSource = null;
            this.ucBdbh.DefaultText = "";
            this.ucBdbh.Empty = false;
            this.ucBdbh.IsValid = false;
            this.ucBdbh.LabelText = "标段编号";
            this.ucBdbh.LabelWidth = 59;
            this.ucBdbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucBdbh.Location = new System.Drawing.Point(79, 92);
            this.ucBdbh.Name = "ucBdbh";
            this.ucBdbh.Need = false;
            this.ucBdbh.ReadOnly = false;
            this.ucBdbh.RegexMessage = "标段编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucBdbh.RegexText = "^[\\s\\S]{1,50}$";
            this.ucBdbh.Size = new System.Drawing.Size(171, 21);
            this.ucBdbh.TabIndex = 34;
            this.ucBdbh.Value = "";
            this.ucBdbh.Visible = false;
            // 
            // ucGgbh
            // 
            this.ucGgbh.AutoValidated = true;
            this.ucGgbh.DataSource = null;
            this.ucGgbh.DefaultText = "";
            this.ucGgbh.Empty = false;
            this.ucGgbh.IsValid = false;
            this.ucGgbh.LabelText = "公告编号";
            this.ucGgbh.LabelWidth = 59;
            this.ucGgbh.LableAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ucGgbh.Location = new System.Drawing.Point(79, 61);
            this.ucGgbh.Name = "ucGgbh";
            this.ucGgbh.Need = false;
            this.ucGgbh.ReadOnly = false;
            this.ucGgbh.RegexMessage = "公告编号输入无效，请重新输入！\r\n长度在100内！";
            this.ucGgbh.RegexText = "^[\\s\\S]{0,100}$";
            this.ucGgbh.Size = new System.Drawing.Size(171, 21);
            this.ucGgbh.TabIndex = 33;
            this.ucGgbh.Value = "";
            this.ucGgbh.Visible = false;
            // 
            // UCEditMGGZList2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMGGZList);
            this.Name = "UCEditMGGZList2";
            this.gbMGGZList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
