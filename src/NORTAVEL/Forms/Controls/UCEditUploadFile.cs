/*
 * Edits one attached-file record: a visible file-name field, a file-address field that only the
 * browse button or an upload can change, and buttons to pick a local file or open an uploaded one,
 * plus hidden fields that carry the record's keys, file type and audit data. Records enter through
 * the BindData overloads, which fill the fields and set PK, and leave through GetData, which
 * builds a fresh DMNUploadFile with the stored name prefixed by the file-name label text. Static
 * helpers act on each direct child of a GroupBox whose exact type is this control: GetUploadFiles
 * uploads and then saves, BindUploadFiles matches records to controls by that label prefix, and
 * others switch read-only mode or reset data. In the save helpers UplodeFile must run before
 * GetData, because a successful upload can rewrite the file address that GetData reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using JALNENIA;
using JALNENIA.DMN;
using LZTools.Forms;
using Base.Forms;
using NORTAVEL.ZBTB.Froms;
using System.IO;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 添加和编辑文件信息的界面。
    /// </summary>
    public partial class UCEditUploadFile : UCEditBase, IUserInfo
    {

        /// <summary>
        /// 初始化。
        /// </summary>
        public UCEditUploadFile()
        {
            InitializeComponent();
        }
        /// <summary>
        /// OpenFileDialog filter in "description|patterns" form, read by btnBrowseFile_Click and
        /// replaceable through UploadType.
        /// </summary>
        private string _upLoadType = "支持的格式(doc;xls;jpg;gif;bmp;rar;zip)|*.doc;*.xls;*.jpg;*.gif;*.bmp;*.rar;*.zip";

        [Description("文件类型")]
        public string FileType
        {
            get { return fileType; }
            set
            {
                // The getter returns this backing field, not the control text, so BindFileType
                // changes ucFileType without changing what FileType returns.
                fileType = value;

                this.ucFileType.Text = value;
            }
        }
        [Description("文件名称")]
        public string LablName
        {
            get { return lablName; }
            set
            {
                // The file-name label is also the prefix used by GetData, IsWjmcEqual and
                // WjmcLength, so changing it changes which stored records BindUploadFiles assigns
                // to this control.
                lablName = value;
                this.ucWjmc.LabelText = value;
            }
        }
        [Description("上传文件类型")]
        public string UploadType
        {
            get { return _upLoadType; }
            set { _upLoadType = value; }
        }

        /// <summary>
        /// Both widths start at 54, the same label widths the designer gives the two fields; the
        /// setters push new values straight to the fields.
        /// </summary>
        private int wjmcLableWidth=54;
        private int wjdzLableWidth=54;
        [Description("设置文件地址Label的宽度")]
        public int WjdzLableWidth
        {
            get { return wjdzLableWidth; }
            set { 
                wjdzLableWidth = value;
                ucWjdz.LabelWidth = value;
            }
        }
        [Description("设置文件名称Label的宽度")]
        public int WjmcLableWidth
        {
            get { return wjmcLableWidth; }
            set {
                wjmcLableWidth = value;
                ucWjmc.LabelWidth = value;
            }
        }
        #region 方法
        /// <summary>
        /// 添加模式时的初始化方法。
        /// </summary>
        public override void AddInit()
        {
            // The base initialisation runs first; clearing PK then makes GetData return an empty
            // Id, which the save helpers take as the signal to insert rather than update.
            base.AddInit();
            // 新记录的附件另存一行，不更新上一条记录的附件行
            this.PK = "";

            // The creation time is written with the current culture's default format and the
            // creator is the login name from a freshly created UserLog.
            this.ucCreateDataTime.Text = DateTime.Now.ToString();
            this.ucCreateUser.Text = this.GetUserlog.GetUserInfo().Loginname;

        }
        /// <summary>
        /// 扫描文件绑定上传文件
        /// </summary>
        /// <param name="fiedBase"></param>
        public void BindUploadFile(IList<DMNUploadFile> fiedBase)
        {
            // Every item is bound into this same control in turn, so the last item's values are
            // the ones left showing; an empty list leaves the control unchanged.
            foreach (DMNUploadFile item in fiedBase)
            {
                BindData(item);
            }
        }
        /// <summary>
        /// 以编辑模式绑定一个对象，即是要绑定的GUID存在于DB。
        /// </summary>
        /// <param name="Id"></param>
        public void BindData(string Id)
        {
            DMNUploadFile file = null;
            // In key mode the Id is the record's own key and the record is loaded through
            // CommonSrv; otherwise it is kept as FK and file stays null.
            if (PKBindMode)
            {
                this.PK = Id;
                file = new DMNUploadFile();
                file.Id = this.PK;
                file = CommonSrv.LoadEntity(file) as DMNUploadFile;
            }
            else
            {
                this.FK = Id;
            }



            // file is declared as DMNUploadFile, so this calls the DMNUploadFile overload; a null
            // file only sets HasData to false.
            this.BindData(file);
        }

        public void BindData(JALNENIA.DMNBase dmn)
        {
            // Input that is null or not a DMNUploadFile only sets HasData to false. Unlike the
            // DMNUploadFile overload, this one also fills the last-update fields, passes both
            // dates through FormatDateTimeByStringResultString and leaves btnLookFile alone.
            DMNUploadFile file = dmn as DMNUploadFile;
            if (file != null)
            {
                this.HasData = true;
                this.PK = dmn.Id;
                this.ucBjbh.Text = file.Bjbh;
                this.ucGgbh.Text = file.Ggbh;
                this.ucBdbh.Text = file.Bdbh;
                this.ucWjmc.Text = file.Wjmc;
                this.ucWjdz.Text = file.Wjdz;
                this.ucCreateDataTime.Text = BaseBLL.FormatDateTimeByStringResultString(file.CreateDataTime.ToString("yyyy-MM-dd HH:mm:ss"));
                this.ucCreateUser.Text = file.CreateUser;
                this.ucLastUpdateDateTime.Text = BaseBLL.FormatDateTimeByStringResultString(file.LastUpdateDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                this.ucLastUpdateUser.Text = file.LastUpdateUser;

            }
            else
            {
                this.HasData = false;
            }
        }
        /// <summary>
        /// 保存文件信息
        /// </summary>
        /// <param name="gbox"></param>
        /// <param name="bjbh"></param>
        /// <returns></returns>
        public static bool GetUploadFiles(GroupBox gbox, string bjbh)
        {
            bool isSave = false;
            try
            {
                // Only direct children whose exact runtime type is this class are handled;
                // subclasses and controls nested deeper are skipped. An empty string from
                // UplodeFile means the upload worked.
                foreach (Control control in gbox.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        string info = (control as UCEditUploadFile).UplodeFile((control as UCEditUploadFile).GetFileType());
                        if (info == "")
                        {
                            DMNUploadFile dmn = (control as UCEditUploadFile).GetData() as DMNUploadFile;
                            // A record with no address is neither inserted nor updated yet still
                            // counts as success. After an insert the new key goes back into PK, so
                            // the next save of the same control takes the update branch.
                            if (dmn.Wjdz != "" && dmn.Id == "")
                            {

                                dmn.Id = CommonSrv.GetID();
                                dmn.Bjbh = bjbh;
                                BaseBLL.Save(dmn);
                                (control as UCEditUploadFile).PK = dmn.Id;

                            }
                            else if (dmn.Wjdz != "" && dmn.Id != "")
                            {
                                BaseBLL.Update(dmn);

                            }
                            isSave = true;
                        }
                        else
                        {
                            // The first failed upload shows its message prefixed with that
                            // control's label and stops the loop. Example: three controls where
                            // the second fails leaves the first saved, the third untouched, and
                            // the result false.
                            UCGUIHelper.MessageToUser((control as UCEditUploadFile).ucWjmc.LabelText + info);
                            isSave = false;
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                isSave = false;
                UCGUIHelper.MessageToUser("文件上传失败！");
            }
            // Returns false when the box holds no control of this type, and also after any
            // exception.
            return isSave;
        }
        /// <summary>
        /// 保存文件信息
        /// </summary>
        /// <param name="gbox"></param>
        /// <param name="bjbh"></param>
        /// <returns></returns>
        public static bool GetUploadFiles(GroupBox gbox, string bjbh,string ggbh)
        {
            // Same flow as the two-argument overload, but ggbh is written, and bjbh and ggbh are
            // set on the update path as well as on insert.
            bool isSave = false;
            try
            {
                foreach (Control control in gbox.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        string info = (control as UCEditUploadFile).UplodeFile((control as UCEditUploadFile).GetFileType());
                        if (info == "")
                        {
                            DMNUploadFile dmn = (control as UCEditUploadFile).GetData() as DMNUploadFile;
                            if (dmn.Wjdz != "" && dmn.Id == "")
                            {

                                dmn.Id = CommonSrv.GetID();
                                dmn.Bjbh = bjbh;
                                dmn.Ggbh = ggbh;
                                BaseBLL.Save(dmn);
                                (control as UCEditUploadFile).PK = dmn.Id;

                            }
                            else if (dmn.Wjdz != "" && dmn.Id != "")
                            {
                                dmn.Bjbh = bjbh;
                                dmn.Ggbh = ggbh;
                                BaseBLL.Update(dmn);

                            }
                            isSave = true;
                        }
                        else
                        {
                            UCGUIHelper.MessageToUser((control as UCEditUploadFile).ucWjmc.LabelText + info);
                            isSave = false;
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                isSave = false;
                UCGUIHelper.MessageToUser("文件上传失败！");
            }
            return isSave;
        }
        public static bool GetUploadFiles(GroupBox gbox, string bjbh, string bdbh,string ggbh)
        {
            // Same flow again, with bjbh, bdbh and ggbh written on both the insert and the update
            // path.
            bool isSave = false;
            try
            {
                foreach (Control control in gbox.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        string info = (control as UCEditUploadFile).UplodeFile((control as UCEditUploadFile).GetFileType());
                        if (info == "")
                        {
                            DMNUploadFile dmn = (control as UCEditUploadFile).GetData() as DMNUploadFile;
                            if (dmn.Wjdz != "" && dmn.Id == "")
                            {

                                dmn.Id = CommonSrv.GetID();
                                dmn.Bjbh = bjbh;
                                dmn.Bdbh = bdbh;
                                dmn.Ggbh = ggbh;
                                BaseBLL.Save(dmn);
                                (control as UCEditUploadFile).PK = dmn.Id;

                            }
                            else if (dmn.Wjdz != "" && dmn.Id != "")
                            {
                                dmn.Bjbh = bjbh;
                                dmn.Bdbh = bdbh;
                                dmn.Ggbh = ggbh;
                                BaseBLL.Update(dmn);

                            }
                            isSave = true;
                        }
                        else
                        {
                            UCGUIHelper.MessageToUser((control as UCEditUploadFile).ucWjmc.LabelText + info);
                            isSave = false;
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                isSave = false;
                UCGUIHelper.MessageToUser("文件上传失败！");
            }
            return isSave;
        }

        /// <summary>
        /// 绑定上传文件信息
        /// </summary>
        /// <param name="fiedBase"></param>
        /// <param name="gbox"></param>
        public static void BindUploadFiles(IList<DMNUploadFile> fiedBase, GroupBox gbox)
        {
            try
            {
                // Returns at once on an empty list; a null list reaches the catch block and is
                // reported to the user.
                if (fiedBase.Count <= 0)
                    return;
                foreach (Control control in gbox.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile temp = control as UCEditUploadFile;
                        bool isBind = false;
                        // A record is tested only when its name is at least as long as the trimmed
                        // label; its leading part is compared with the label after trimming both
                        // sides. Example: label "合同" and stored name "合同a.doc" match, and the
                        // field shows "a.doc", which undoes the prefixing done by GetData.
                        for (int i = 0; i < fiedBase.Count; i++)
                        {
                            DMNUploadFile file = fiedBase[i];
                            if (file.Wjmc.Length >= temp.WjmcLength())
                            {
                                isBind = false;
                                string wjmc = file.Wjmc.Substring(0, temp.WjmcLength());
                                if (temp.IsWjmcEqual(wjmc))
                                {
                                    // The prefix is stripped on the record object in the list
                                    // itself, so later controls see the shortened name.
                                    file.Wjmc = file.Wjmc.Substring(temp.WjmcLength());
                                    temp.BindData(file);
                                    break;
                                }
                            }
                            //当所有集合都不满足时 显示集合中的第一个
                            else
                            {
                                isBind = true;
                            }

                        }
                        // isBind holds only the result of the last record examined, so the first
                        // record is bound only when no match was found and that last record was
                        // shorter than the label; when the last record was long enough, nothing is
                        // bound.
                        if (isBind)
                        {
                            temp.BindData(fiedBase[0]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUser("扫描文件绑定出错！请联系管理员 \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 判断
        /// </summary>
        /// <param name="mjmc"></param>
        /// <returns></returns>
        public bool IsWjmcEqual(string mjmc)
        {
            // Both sides are trimmed before comparing, matching the trimmed prefix that GetData
            // writes.
            return ucWjmc.LabelText.Trim() == mjmc.Trim();
        }

        /// <summary>
        /// 获得Label的长度
        /// </summary>
        /// <returns></returns>
        public int WjmcLength()
        {
            // Length of the trimmed label, the number of leading characters BindUploadFiles cuts
            // from a stored name.
            return ucWjmc.LabelText.Trim().Length;
        }

        public void BindData(DMNUploadFile d)
        {
            // The creation time is written as "yyyy-MM-dd HH:mm:ss", which GetData later reads
            // back with DateTime.Parse. The view button is enabled only when an address is
            // present.
            if (d != null)
            {
                this.HasData = true;
                this.PK = d.Id;
                this.ucBjbh.Text = d.Bjbh;
                this.ucGgbh.Text = d.Ggbh;
                this.ucBdbh.Text = d.Bdbh;
                this.ucWjmc.Text = d.Wjmc;
                this.ucWjdz.Text = d.Wjdz;
                this.ucCreateDataTime.Text = d.CreateDataTime.ToString("yyyy-MM-dd HH:mm:ss");
                this.ucCreateUser.Text = d.CreateUser;
                if (d.Wjdz == "")
                    this.btnLookFile.Enabled = false;
                else
                    this.btnLookFile.Enabled = true;                
            }
            else
            {
                this.HasData = false;
            }
        }
        /// <summary>
        /// 绑定文件类型 wjlx 增加 文件类型 type
        /// </summary>
        /// <param name="type"></param>
        public void BindFileType(string type)
        {
            // This type is passed to the upload call by the save helpers and becomes a path
            // segment in the URL built by btnLookFile_Click.
            this.ucFileType.Text = type;
        }
        public IIdentifiedBase GetData()
        {
            DMNUploadFile d = new DMNUploadFile();
            // A null or empty PK becomes "", the value the save helpers test to choose insert.
            d.Id = string.IsNullOrEmpty(PK) ? "" : PK;
            d.Bjbh = this.ucBjbh.Text;
            d.Ggbh = this.ucGgbh.Text;
            d.Bdbh = this.ucBdbh.Text;
            // Example: label " 合同 " and text "a.doc" give the stored name "合同a.doc".
            d.Wjmc = this.ucWjmc.LabelText.Trim() + this.ucWjmc.Text;
            d.Wjdz = this.ucWjdz.Text;
            d.FileType = this.ucFileType.Text.Trim();

            // New records get the current time and login; existing ones keep the creation fields
            // shown, so ucCreateDataTime must hold text DateTime.Parse accepts. The last-update
            // fields are always regenerated.
            if (d.Id == "")
            {
                d.CreateDataTime = DateTime.Now;
                d.CreateUser = GetUserlog.GetUserInfo().Loginname; ;
            }
            else
            {
                d.CreateDataTime = DateTime.Parse(this.ucCreateDataTime.Text);
                d.CreateUser = this.ucCreateUser.Text;
            }
            d.LastUpdateDateTime = DateTime.Now;
            d.LastUpdateUser = GetUserlog.GetUserInfo().Loginname; ;
            return d;
        }
        public string GetFileType()
        {
            return this.ucFileType.Text;
        }
        public string UplodeFile(string type)
        {
            // The wait form wraps the upload call and is closed in finally on every path. The
            // reply is read as follows: containing "_" means success with the address unchanged;
            // otherwise containing "|" means success and the address becomes the reply minus its
            // first character, for example "|x.doc" gives "x.doc"; any other reply is returned as
            // the error text.
            string backStr = "";
            try
            {
                FormWait.StartWait();
                backStr = BaseBLL.UploadFile(ucWjdz.Text, type);
                if (backStr.LastIndexOf("_") != -1)
                    return "";
                else if (backStr.LastIndexOf("|") != -1)
                {
                    this.ucWjdz.Text = backStr.Substring(1);
                    return "";
                }
                else
                    return backStr;
            }
            catch (Exception e)
            {
               
                // An exception's message is returned as the error text, which the save helpers
                // show to the user and treat as a failed upload.
                backStr = e.Message;
            }
            finally
            {
                FormWait.EndWait();
            }
            return backStr;
        }

        /// <summary>
        /// 清除方法。
        /// </summary>
        public void Clear()
        {

            // Emptying PK makes the next save insert a new row. ucFileType and the hint label keep
            // their values.
            this.PK = "";
            this.ucBjbh.Clear();
            this.ucGgbh.Clear();
            this.ucBdbh.Clear();
            this.ucWjmc.Clear();
            this.ucWjdz.Clear();
            this.ucCreateDataTime.Clear();
            this.ucCreateUser.Clear();
            this.ucLastUpdateDateTime.Clear();
            this.ucLastUpdateUser.Clear();

        }

        /// <summary>
        /// 只读时的操作
        /// </summary>
        /// <param name="readOnly"></param>
        protected override void ChangedAction(bool readOnly)
        {
            this.ucBjbh.Enabled = !readOnly;
            this.ucGgbh.Enabled = !readOnly;
            this.ucBdbh.Enabled = !readOnly;
            this.ucWjmc.Enabled = !readOnly;
            // The view button follows whether an address exists rather than readOnly, so an
            // uploaded file stays viewable in read-only mode. ucWjdz is not touched here and keeps
            // the disabled state set by the designer.
            if (this.ucWjdz.Text == "")
                this.btnLookFile.Enabled = false;
            else
                this.btnLookFile.Enabled = true;
            this.btnBrowseFile.Enabled = !readOnly;
            this.ucCreateDataTime.Enabled = !readOnly;
            this.ucCreateUser.Enabled = !readOnly;
            this.ucLastUpdateDateTime.Enabled = !readOnly;
            this.ucLastUpdateUser.Enabled = !readOnly;
        }
        public void ChangedActionUploadFile(bool readOnly)
        {
            // Public wrapper so the static GroupBox helper below can reach the protected override.
            this.ChangedAction(readOnly);
        }
        public static void ChangedActionUploadFile(GroupBox groupBox2,bool readOnly)
        {
            try
            {
                foreach (Control control in groupBox2.Controls)
                {
                    if (control.GetType() == typeof(UCEditUploadFile))
                    {
                        (control as UCEditUploadFile).ChangedActionUploadFile(readOnly);
                    }
                }
            }
            catch (Exception e)
            { 
            
            }
        }
        /// <summary>
        /// 清空Text 初始化时间和创建人
        /// </summary>
        public virtual void InitData()
        {
            // Creation and last-update times are both taken from UserLog.createDate, and the
            // last-update user is the current login.
            this.btnLookFile.Enabled = false;
            this.ucCreateDataTime.Text = BaseBLL.FormatDateTimeByStringResultString(NORTAVEL.ZBTB.Froms.UserLog.createDate.ToString());
            this.ucLastUpdateDateTime.Text = this.ucCreateDataTime.Text;
            this.ucLastUpdateUser.Text = this.GetUserlog.GetUserInfo().Loginname; ;
        }
        public static void UploadsInitData(GroupBox gbox)
        {
            foreach (Control control in gbox.Controls)
            {
                // AddInit runs after InitData, so it replaces the creation time with DateTime.Now,
                // sets the creator and clears PK, while the last-update time keeps the createDate
                // value.
                if (control.GetType() == typeof(UCEditUploadFile))
                {
                    (control as UCEditUploadFile).InitData();
                    (control as UCEditUploadFile).AddInit();

                }

            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 选择需要上传的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBrowseFile_Click(object sender, EventArgs e)
        {
            // FilterIndex 1 preselects the first filter entry, and RestoreDirectory returns the
            // working directory to where it was once the dialog closes.
            OpenFileDialog ofdImage = new OpenFileDialog();
            //设置文件类型
            ofdImage.Filter = _upLoadType;
            //设置默认文件类型显示顺序
            ofdImage.FilterIndex = 1;
            //保存对话框是否 记忆 上次打开的文件-有效
            ofdImage.RestoreDirectory = true;
            //点了确定
            if (ofdImage.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    //获得文件路径，
                    string localFilePath = ofdImage.FileName.ToString();
                    // The name field receives only the file name with extension, while the address
                    // gets the full local path. That path contains a backslash, which
                    // btnLookFile_Click treats as not yet uploaded until UplodeFile replaces it
                    // with the server's reply.
                    FileInfo fileInfo = new FileInfo(localFilePath);
                    //文件名赋值到文件名称
                    this.ucWjmc.Text = fileInfo.Name;
                    //文件地址赋值到文件地址
                    ucWjdz.Text = localFilePath;
                }
                catch (FileNotFoundException FNFE)
                {
                    UCGUIHelper.MessageToUserWarning("文件不存在");
                }
            }
        }

        /// <summary>
        /// 查看已上传的文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLookFile_Click(object sender, EventArgs e)
        {
            // An address without a backslash is treated as an uploaded file name.
            if (this.ucWjdz.Text == "" || this.ucWjdz.Text.Trim() == string.Empty)
            {
                UCGUIHelper.MessageToUserWarning("文件不存在！");
            }
            else if (this.ucWjdz.Text.IndexOf("\\") == -1)
            {

                // Example: file type "ht" and address "a.doc" give the DownYSWJ base URL followed
                // by "ht/a.doc".
                string wjdz = YSWJBLL.GetYSWJURL("DownYSWJ") + this.ucFileType.Text + "/" + this.ucWjdz.Text;

                BaseBLL.GoToUrl(wjdz);
            }
            else
                UCGUIHelper.MessageToUserWarning("上传后才能查看！");
        }

        #endregion
        public override bool Validate()
        {

            // The file-name label is put in front of the address message so the user can tell
            // which upload field failed; both dates are normalised before the base validation
            // checks them.
            this.ucWjdz.RegexMessage = this.ucWjmc.LabelText + this.ucWjdz.RegexMessage;
            this.ucLastUpdateDateTime.Text = BaseBLL.FormatDateTimeByStringResultString(this.ucLastUpdateDateTime.Text);
            this.ucCreateDataTime.Text = BaseBLL.FormatDateTimeByStringResultString(this.ucCreateDataTime.Text);
            return base.Validate();
        }
        public void SetRegexMessage()
        {
            // The message is first reset to fixed text, so repeated calls give the same
            // label-prefixed result.
            this.ucWjdz.RegexMessage = "必须上传文件！请上传文件。";
            this.ucWjdz.RegexMessage = this.ucWjmc.LabelText + this.ucWjdz.RegexMessage;
        }
        public void SetRegexText(bool isMust)
        {

            // The required pattern needs 1 to 100 characters, as the designer sets by default; the
            // optional one also accepts an empty address, which the save helpers then skip without
            // saving.
            if (isMust)
                this.ucWjdz.RegexText = @"^[\s\S]{1,100}$";
            else
                this.ucWjdz.RegexText = @"^[\s\S]{0,100}$";
        }

        /// <summary>
        /// 删除需要删除的文件。
        /// </summary>
        /// <param name="id"></param>
        public void DeleteFile(string id)
        {
            try
            {
                // Deletes the upload record whose key is this control's current PK.
                FBBLL.DeleteUploadFile(PK);
            }
            catch (Exception e)
            {


            }

        }
        public void SetlableContentInfo(string contentInfo)
        {
            // Replaces the hint shown under the address field.
            lblmessage.Text = contentInfo;
        }
        public void SetWJMCText(string wjmctext)
        {
            // Has the same effect on the matching prefix as LablName, but does not update
            // lablName, so the LablName getter still returns its earlier value.
            ucWjmc.LabelText = wjmctext;
        }

        private string lablName;
        private string fileType;
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get 
            {
                // Each access creates a new UserLog, so GetData makes up to two of them per call.
                return (new NORTAVEL.ZBTB.Froms.UserLog());
            }
        }


        public void GetUserInfo(object dmnbase)
        {
        }


        public void ClearButFK()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
