/*
 * Edit panel for one pre-qualification (bid) file record, DMNJZSFBYSWJ, laid out as a two-column
 * grid of labelled fields inside one group box. AddInit prefills a new record from the notice
 * whose id is the host form's FK. BindData(string) loads by primary key and falls back to the
 * earliest file for that notice and the host's section. BindData(DMNBase) copies an entity into
 * the fields. GetData builds a fresh entity from the fields, stamping the current user and time.
 * ChangedAction switches all fields together for read-only mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JALNENIA.DMN;
using LZTools.Dal;
using LZTools.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 竞争性发包预审文件(投标文件)登记
    /// </summary>
    public class UCEditJZSFBYSWJ : Base.Forms.UCEditBase, Base.IUCEdit
    {
        private GroupBox gbYswj;
        private UCDataItem ucGgbh;
        private UCDataItem ucBdbh;
        private UCDataItem ucBjbh;
        private UCDataItem ucQybh;
        private UCDataItem ucQymc;
        private UCDataItem ucScqwjmc;
        private UCDataItem ucSchwjmc;
        private UCDataItem ucMm;
        private UCDataItem ucBj;
        private UCDataDateTime ucScsj;

        public UCEditJZSFBYSWJ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加：未审定；窗体的外键是所选标段的公告时，带出公告编号和报建编号
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            // A new record starts in state "0", which means not yet approved.
            State = "0";
            Base.IFormEdit host = ParentForm as Base.IFormEdit;
            // Without an IFormEdit parent an empty id is passed. The notice and filing numbers are
            // filled only when a zbgg row comes back.
            DataTable gg = CommonSrv.ExecuteQuery("select id, bjbh from zbgg where id = @id", new Pair[] { new Pair("@id", host == null ? "" : host.FK) });
            if (gg.Rows.Count > 0)
            {
                ucGgbh.Text = gg.Rows[0]["id"].ToString();
                ucBjbh.Text = gg.Rows[0]["bjbh"].ToString();
            }
            // The default upload time uses the same yyyy-MM-dd HH:mm:ss format that BindData
            // writes and GetData parses.
            ucScsj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 绑定数据：按主键；列表选的是标段时（主键为公告编号，窗体外键为标段编号）取该标段登记的文件
        /// </summary>
        public void BindData(string Id)
        {
            DMNJZSFBYSWJ dmn = null;
            // In PK mode Id is the record key. Otherwise Id is kept as FK, dmn stays null, and the
            // panel ends with HasData false.
            if (PKBindMode)
            {
                PK = Id;
                dmn = new DMNJZSFBYSWJ();
                dmn.Id = Id;
                dmn = CommonSrv.LoadEntity(dmn) as DMNJZSFBYSWJ;
                Base.IFormEdit host = ParentForm as Base.IFormEdit;
                // When no record has that key, Id is read as a notice number and the host's FK as
                // a section number, and the earliest file by createdate is taken.
                if (dmn == null && host != null)
                {
                    DataTable file = CommonSrv.ExecuteQuery("select id from JZSFBYSWJ where ggbh = @ggbh and bdbh = @bdbh order by createdate",
                        new Pair[] { new Pair("@ggbh", Id), new Pair("@bdbh", host.FK) });
                    if (file.Rows.Count > 0)
                        dmn = CommonSrv.LoadEntity(typeof(DMNJZSFBYSWJ), file.Rows[0][0].ToString()) as DMNJZSFBYSWJ;
                }
            }
            else
            {
                FK = Id;
            }
            // A null entity only clears HasData. The fields keep whatever they showed before.
            BindData(dmn);
        }

        public void BindData(JALNENIA.DMNBase dmn)
        {
            DMNJZSFBYSWJ DMN = dmn as DMNJZSFBYSWJ;
            if (DMN != null)
            {
                HasData = true;
                // PK is taken from the entity, so after the fallback lookup PK becomes the file's
                // own id rather than the notice number that was passed in.
                PK = DMN.Id;
                State = DMN.State;
                ucGgbh.Text = DMN.Ggbh;
                ucBdbh.Text = DMN.Bdbh;
                ucBjbh.Text = DMN.Bjbh;
                ucQybh.Text = DMN.Qybh;
                ucQymc.Text = DMN.Qymc;
                ucScqwjmc.Text = DMN.Scqwjmc;
                ucSchwjmc.Text = DMN.Schwjmc;
                ucMm.Text = DMN.Mm;
                ucBj.Text = DMN.Bj;
                ucScsj.Text = DMN.Scsj.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                HasData = false;
            }
        }

        /// <summary>
        /// 得到当前界面的实体：登记人为当前用户，未审定的状态为"0"
        /// </summary>
        public JALNENIA.IIdentifiedBase GetData()
        {
            DMNJZSFBYSWJ dmn = new DMNJZSFBYSWJ();
            // When PK is empty a new id is generated on every call, so repeated calls on an
            // unsaved panel give different ids.
            dmn.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            dmn.Ggbh = ucGgbh.Text;
            dmn.Bdbh = ucBdbh.Text;
            dmn.Bjbh = ucBjbh.Text;
            dmn.Qybh = ucQybh.Text;
            dmn.Qymc = ucQymc.Text;
            dmn.Scqwjmc = ucScqwjmc.Text;
            dmn.Schwjmc = ucSchwjmc.Text;
            dmn.Mm = ucMm.Text;
            dmn.Bj = ucBj.Text;
            // An empty time means now. Other text goes through DateTime.Parse with the current
            // culture and throws FormatException if it is not a date.
            dmn.Scsj = ucScsj.Text == "" ? DateTime.Now : DateTime.Parse(ucScsj.Text);
            dmn.State = string.IsNullOrEmpty(State) ? "0" : State;
            // The operator and login fields come from UserLog. Createdate is reset to now on every
            // call, also for records that already exist.
            NORTAVEL.DMN.IDMNUserBase user = new NORTAVEL.ZBTB.Froms.UserLog().GetUserInfo();
            dmn.Operater = user.Loginname;
            dmn.Loginid = user.Loginid;
            dmn.Loginname = user.Loginname;
            dmn.Createdate = DateTime.Now;
            return dmn;
        }

        public void Clear()
        {
        }

        public void ClearButFK()
        {
        }

        public void InitData()
        {
        }

        protected override void ChangedAction(bool readOnly)
        {
            // Every control in the group box is enabled or disabled together, with no per-field
            // exceptions.
            foreach (Control c in gbYswj.Controls)
                c.Enabled = !readOnly;
        }

        private UCDataItem AddItem(string name, string label, int column, int row, bool need)
        {
            UCDataItem item = new UCDataItem();
            item.Name = name;
            item.LabelText = label;
            item.LabelWidth = 78;
            item.Need = need;
            // Columns are 300 px apart and rows 32 px apart. For example, ucBj at column 1, row 2
            // lands at (16+300, 24+64) = (316, 88). ucScsj is placed by hand at (316, 152), the
            // column 1, row 4 slot.
            item.Location = new System.Drawing.Point(16 + column * 300, 24 + row * 32);
            item.Size = new System.Drawing.Size(280, 21);
            gbYswj.Controls.Add(item);
            return item;
        }

        /// <summary>
        /// The group box is created before AddItem runs, because AddItem adds each field into it.
        /// The need flag marks notice number, section number and company name as required.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbYswj = new GroupBox();
            this.SuspendLayout();
            this.gbYswj.Location = new System.Drawing.Point(4, 4);
            this.gbYswj.Name = "gbYswj";
            this.gbYswj.Size = new System.Drawing.Size(620, 200);
            this.gbYswj.Text = "竞争性发包预审文件(投标文件)";
            this.ucGgbh = AddItem("ucGgbh", "公告编号", 0, 0, true);
            this.ucBdbh = AddItem("ucBdbh", "标段编号", 1, 0, true);
            this.ucBjbh = AddItem("ucBjbh", "报建编号", 0, 1, false);
            this.ucQybh = AddItem("ucQybh", "企业编号", 1, 1, false);
            this.ucQymc = AddItem("ucQymc", "企业名称", 0, 2, true);
            this.ucBj = AddItem("ucBj", "报价", 1, 2, false);
            this.ucScqwjmc = AddItem("ucScqwjmc", "上传前文件名", 0, 3, false);
            this.ucSchwjmc = AddItem("ucSchwjmc", "上传后文件名", 1, 3, false);
            this.ucMm = AddItem("ucMm", "密码", 0, 4, false);
            this.ucScsj = new UCDataDateTime();
            this.ucScsj.Name = "ucScsj";
            this.ucScsj.LabelText = "上传时间";
            this.ucScsj.LabelWidth = 78;
            this.ucScsj.Location = new System.Drawing.Point(316, 152);
            this.ucScsj.Size = new System.Drawing.Size(280, 21);
            this.gbYswj.Controls.Add(this.ucScsj);
            this.Controls.Add(this.gbYswj);
            this.Name = "UCEditJZSFBYSWJ";
            this.Size = new System.Drawing.Size(640, 220);
            this.ResumeLayout(false);
        }
    }
}
