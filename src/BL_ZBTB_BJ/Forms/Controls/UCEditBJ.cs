/*
 * Edits one construction-filing record: its fields are spread over the designer's data controls,
 * and two upload controls in groupBox2 hold its attached files. InitData prepares combo lists and
 * upload labels, then BindData copies an entity into the controls. Validate checks field rules,
 * funding shares and approval-number uniqueness. GetData reads the controls back into a new DMNBJ
 * and stamps login details through GetUserInfo, and GetUploadFile saves each attached file under
 * the current filing number. The PK and the firstPzwh approval number are kept between these
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using JALNENIA.DMN;
using JALNENIA;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.Froms;
using NORTAVEL.Forms;
using NORTAVEL.Forms.Controls;
using Base;
using Base.Forms;
using LZTools.Forms;


namespace BL_ZBTB_BJ.Forms.Controls
{
    public partial class UCEditBJ : UCEditBase,IUCEdit ,IUserInfo
    {
        /// <summary>
        /// Returns true when htgsj is at most the investment amount plus 10%. With ucTzje holding
        /// 200 the limit is 220: 220 gives true and 221 gives false.
        /// </summary>
        public bool CommpanrTZJE(double htgsj)
        {
            // double.Parse throws if the field is empty or not a number, so this assumes the
            // investment field already holds a valid value.
            double tzje = double.Parse(ucTzje.Text);
            tzje += tzje * 0.1;
            if (htgsj > tzje)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Declared here rather than in the designer part, but InitializeComponent still creates
        /// and places these two controls.
        /// </summary>
        public UCDataItem ucBjbh;
        public UCDataItem ucXmmc;
        /// <summary>
        /// The approval number as last bound or accepted by Validate. In edit mode it is the
        /// baseline for deciding whether the number changed and must be checked again for
        /// duplicates.
        /// </summary>
        string firstPzwh = string.Empty;
        /// <summary>
        /// Set only through SteAction. Validate and GetUserInfo test the inherited Action, not this
        /// field.
        /// </summary>
        private LZDataAction BJAction;
        public UCEditBJ()
        {
            InitializeComponent();
            NORTAVEL.SRV.CommFun.SetAlianX(panel1);
            // With PKBindMode on, BindData(string) treats its argument as this record's key and
            // loads the entity, instead of storing it as a foreign key.
            PKBindMode = true;
            ucEditUploadFile1.gbClient.Text = "附加文件";
            firstPzwh = string.Empty;
        }



        /// <summary>
        /// Prepares a blank new filing: state "0", a fresh filing number from the server function,
        /// and reset upload controls. Any failure is shown to the user instead of being thrown.
        /// </summary>
        public override void AddInit()
        {
            base.AddInit();
            State = "0";
            try
            {
                GetBJbh();
                ucEditUploadFile1.AddInit();
                ucEditUploadFile4.AddInit();
                // Called with the filing number GetBJbh has just placed in ucBjbh. Its result is
                // not used here.
                BJBLL.UploadFileIsExist(this.ucBjbh.Text, "");
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserError("新增报建出错，请联系管理员。" + ex.Message);
            }

        }
        /// <summary>
        /// 数据绑定方法
        /// </summary>
        /// <param name="Id"></param>
        public void BindData(string Id)
        {
            DMNBJ dmn = null;

            // In PK mode the entity is loaded by id. Otherwise dmn stays null, so the call below
            // takes the AddInit branch and the form starts as a new record.
            if (PKBindMode)
            {
                this.PK = Id;

                dmn = new DMNBJ();
                dmn.Id = PK;

                dmn = CommonSrv.LoadEntity(dmn) as DMNBJ;
            }
            else
            {
                this.FK = Id;
            }
            // A null dmn, whether from FK mode or from LoadEntity, leads to AddInit with HasData
            // false.
            this.BindData(dmn);
        }
        #region CreateControl

        /// <summary>
        /// 绑定报建数据方法
        /// </summary>
        public void BindData(JALNENIA.DMNBase dmn)
        {
            // Any DMNBase that is not a DMNBJ, including null, is handled as no data.
            DMNBJ dmnBJ = dmn as DMNBJ;
            if (dmnBJ != null)
            {
                HasData = true;
                PK = dmn.Id;

                ucBjbh.Text = dmnBJ.Bjbh;
                ucGclb.Text = dmnBJ.Gclb;
                ucXmmc.Text = dmnBJ.Xmmc;
                ucSqlxdw.Text = dmnBJ.Sqlxdw;
                ucJsdwJgdm.Text = dmnBJ.JsdwJgdm;
                ucDwxz.Text = dmnBJ.Dwxz;
                ucLxdz.Text = dmnBJ.Lxdz;
                ucSpbm.Text = dmnBJ.Spbm;
                ucPzwh.Text = dmnBJ.Pzwh;
                // A year below 1900 is read as "no date" and shown as today. So a stored date in
                // year 1 appears as today's date, and saving without change writes today back.
                ucPzrq.Text = dmnBJ.Pzrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd") : dmnBJ.Pzrq.ToString("yyyy-MM-dd");
                ucBbwjbt.Text = dmnBJ.Bbwjbt;
                ucGcdd.Text = dmnBJ.Gcdd;
                ucGcgm.Text = dmnBJ.Gcgm;
                ucTzje.Text = dmnBJ.Tzje.ToString();
                ucJzmj.Text = dmnBJ.Jzmj.ToString();
                ucGyzj.Text = dmnBJ.Gyzj.ToString();
                ucSyzj.Text = dmnBJ.Syzj.ToString();
                ucWgzftz.Text = dmnBJ.Wgzftz.ToString();
                ucWgsrtz.Text = dmnBJ.Wgsrtz.ToString();
                ucJhkgrq.Text = dmnBJ.Jhkgrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : dmnBJ.Jhkgrq.ToString("yyyy-MM-dd");
                ucJhjgrq.Text = dmnBJ.Jhjgrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : dmnBJ.Jhjgrq.ToString("yyyy-MM-dd");
                ucFddbr.Text = dmnBJ.Fddbr;
                ucJbr.Text = dmnBJ.Jbr;
                ucLxdh.Text = dmnBJ.Lxdh;
                ucBjglbm.Text = dmnBJ.Bjglbm;
                ucBz.Text = dmnBJ.Bz;
                ucTbrq.Text = dmnBJ.Tbrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : dmnBJ.Tbrq.ToString("yyyy-MM-dd ");
                ucBlrq.Text = dmnBJ.Blrq.Year < 1900 ? DateTime.Now.ToString("yyyy-MM-dd ") : dmnBJ.Blrq.ToString("yyyy-MM-dd ");
                // An empty state is stored as "0", the same state AddInit and InitData assign.
                State = dmn.State == "" ? "0" : dmn.State;
                ucJSYDWH.Text = dmnBJ.Jsydwh;
                ucGHXKZH.Text = dmnBJ.Ghxkzh;
                ucSzqy.Text = dmnBJ.Szdq;
                ucCreatDate.Text = dmnBJ.Createdate.ToString();
                // The stored approval number becomes the baseline. Validate in edit mode checks
                // for duplicates only when the user changes it from this value.
                firstPzwh = dmnBJ.Pzwh;
                //附加文件绑定
                if (ucBjbh.Text != "")
                {
                    // Attached files are looked up by filing number, so a record without one keeps
                    // whatever the upload controls already hold.
                    BindUploadFile(BJBLL.getAllFile(ucBjbh.Text));
                }
            }
            else
            {
                // AddInit runs before HasData is cleared, so the new filing number and reset
                // uploads are in place when HasData turns false.
                AddInit();
                HasData = false;
            }
        }
        /// <summary>
        /// 取得界面数据
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            // Builds a fresh entity from the controls each time. Nothing is copied from the entity
            // that was bound earlier.
            DMNBJ dmnBJ = new DMNBJ();
            try
            {
                // A new id is made only when PK is empty. Writing it back to PK keeps repeated
                // GetData calls, and later saves, on the same id.
                dmnBJ.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
                PK = dmnBJ.Id;
                dmnBJ.Bjbh = ucBjbh.Text;
                dmnBJ.Gclb = ucGclb.Text;
                dmnBJ.Xmmc = ucXmmc.Text;
                dmnBJ.Sqlxdw = ucSqlxdw.Text;
                dmnBJ.JsdwJgdm = ucJsdwJgdm.Text;
                dmnBJ.Dwxz = ucDwxz.Text;
                dmnBJ.Lxdz = ucLxdz.Text;
                dmnBJ.Spbm = ucSpbm.CBData.Text;
                dmnBJ.Pzwh = ucPzwh.CBData.Text.Trim();
                // DateTime.Parse and double.Parse throw on text that cannot be parsed. Validate is
                // expected to run first so these fields hold valid values.
                dmnBJ.Pzrq = DateTime.Parse(ucPzrq.Text);
                dmnBJ.Bbwjbt = ucBbwjbt.Text;
                dmnBJ.Gcdd = ucGcdd.Text;
                dmnBJ.Gcgm = ucGcgm.Text;
                dmnBJ.Tzje = double.Parse(ucTzje.Text.Trim());
                dmnBJ.Jzmj = double.Parse(ucJzmj.Text.Trim());
                dmnBJ.Gyzj = double.Parse(ucGyzj.Text.Trim());
                dmnBJ.Syzj = double.Parse(ucSyzj.Text.Trim());
                dmnBJ.Wgzftz = double.Parse(ucWgzftz.Text.Trim());
                dmnBJ.Wgsrtz = double.Parse(ucWgsrtz.Text.Trim());
                dmnBJ.Jhkgrq = DateTime.Parse(ucJhkgrq.Text);
                dmnBJ.Jhjgrq = DateTime.Parse(ucJhjgrq.Text);
                dmnBJ.Fddbr = ucFddbr.Text;
                dmnBJ.Jbr = ucJbr.Text;
                dmnBJ.Lxdh = ucLxdh.Text;
                dmnBJ.Bjglbm = ucBjglbm.CBData.Text;
                dmnBJ.Bz = ucBz.Text;
                dmnBJ.Tbrq = DateTime.Parse(ucTbrq.Text);
                dmnBJ.Blrq = DateTime.Parse(ucBlrq.Text);
                dmnBJ.State = State;
                dmnBJ.Jsydwh = ucJSYDWH.Text;
                dmnBJ.Szdq = ucSzqy.CBData.Text;
                dmnBJ.Ghxkzh = ucGHXKZH.Text;
                dmnBJ.Createdate = DateTime.Parse(ucCreatDate.Text);

                // Runs last, so its login values replace what the controls gave: Createdate on
                // Add, Jbr on Edit.
                GetUserInfo (dmnBJ );
                
                return dmnBJ;

            }
            catch (Exception)
            {
                // Rethrows unchanged, so a parse failure reaches the caller with its original
                // stack.
                throw;
            }
        }
        /// <summary>
        /// 取得报建附加文件方法
        /// </summary>
        /// <returns></returns>
        public bool GetUploadFile()
        {
            //报送方法
            bool success = false;
            // Saves each upload control's file record under the current filing number. It returns
            // false when a control reports an upload problem, when an exception occurs, or when
            // groupBox2 holds no upload control.
            try
            {
                //取得页面数据
                foreach (Control ctrl in this.groupBox2.Controls)
                {
                    // The exact-type test skips any subclass of UCEditUploadFile. The same test is
                    // used by every loop over groupBox2 in this class.
                    if (ctrl.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile ucBJFile = ctrl as UCEditUploadFile;
                        // An empty return string counts as success. Any other text is an error
                        // message, shown after the control's label below.
                        string uploadValue = ucBJFile.UplodeFile(ucBJFile.GetFileType());
                        if (uploadValue == "")
                        {
                            // A record with an address and no id is inserted with a new id, and an
                            // address with an id is updated. A record with no address is not saved
                            // but still counts as success.
                            DMNUploadFile dmnFile = ucBJFile.GetData() as DMNUploadFile;
                            if (dmnFile.Wjdz != "" && dmnFile.Id == "")
                            {
                                #region 新增
                                //新增
                                dmnFile.Id = CommonSrv.GetID();
                                dmnFile.Bjbh = ucBjbh.Text;
                                BaseBLL.Save(dmnFile);
                                ucBJFile.PK = dmnFile.Id;
                                #endregion
                            }
                            else if (dmnFile.Wjdz != "" && dmnFile.Id != "")
                            {
                                #region 更新
                                //更新
                                dmnFile.Bjbh = ucBjbh.Text;
                                BaseBLL.Update(dmnFile);
                                #endregion
                            }
                            // success is reset for each control, but a failure breaks out at once,
                            // so a true result means every control got past its upload.
                            success = true;
                        }
                        else
                        {
                            // Processing stops at the first failing control. Controls before it
                            // have already been saved.
                            UCGUIHelper.MessageToUser(ucBJFile.ucWjmc.LabelText + uploadValue);
                            success = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from uploading or saving turns into false plus a warning, so
                // callers never see it thrown.
                success = false;
                UCGUIHelper.MessageToUserWarning("文件上传失败！" + ex.Message);
            }
            return success;
        }
        /// <summary>
        /// 绑定报建附件数据方法
        /// </summary>
        public void BindUploadFile(IList <DMNUploadFile>fiedBase)
        {
            // A null or empty list leaves the upload controls as they are.
            try
            {
                if (fiedBase == null) return;
                if (fiedBase.Count <= 0) return;
                //取得界面数据
                foreach (Control ctrl in this.groupBox2.Controls)
                {
                    // For each upload control, binds the first file whose name begins with that
                    // control's prefix. WjmcLength gives the prefix length and IsWjmcEqual
                    // compares it.
                    if (ctrl.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile ucBJFile = ctrl as UCEditUploadFile;
                        for (int i = 0; i < fiedBase.Count; i++)
                        {
                            DMNUploadFile uploadFile = fiedBase[i];
                            // Names shorter than the prefix are skipped, so Substring below never
                            // goes past the end of the name.
                            if (uploadFile.Wjmc.Length >= ucBJFile.WjmcLength())
                            {
                                string realWjmc = uploadFile.Wjmc.Substring(0, ucBJFile.WjmcLength());
                                if (ucBJFile.IsWjmcEqual(realWjmc))
                                {
                                    // The prefix is stripped in the list item itself. The same
                                    // DMNUploadFile then holds the shorter name if another control
                                    // examines it.
                                    uploadFile.Wjmc = uploadFile.Wjmc.Substring(ucBJFile.WjmcLength());
                                    ucBJFile.BindData(uploadFile);
                                    break;
                                }

                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UCGUIHelper.MessageToUserWarning("附加文件绑定出错！请联系管理员 \r\n" + ex.Message);
            }
        }

        /// <summary>
        /// 删除报建附加文件方法
        /// </summary>
        /// <param name="bjbh"></param>
        /// <param name="bdbh"></param>
        public void DeleteUploadFile(string bjbh, string bdbh)
        {
            // Asks each upload control to delete the file at its own PK. The bjbh and bdbh
            // arguments play no part, and exceptions are swallowed.
            try
            {
                foreach (Control ctrl in this.groupBox2.Controls)
                {
                    if (ctrl.GetType() == typeof(UCEditUploadFile))
                    {
                        UCEditUploadFile ucBJFile = ctrl as UCEditUploadFile;
                        ucBJFile.DeleteFile(ucBJFile.PK );
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Interface Implemention
        /// <summary>
        /// Only records the action. Nothing else in this class reads BJAction.
        /// </summary>
        public void SteAction(LZDataAction action)
        {
            BJAction = action;
        }
        #endregion
        #region UCAction
        /// <summary>
        /// Resets the form for a new entry: a fresh filing number from GetBJbh, state "0" and
        /// cleared uploads. The date fields and CreatDate keep their values.
        /// </summary>
        public void Clear()//清空控件内容
        {
            ucBjbh.Clear();
            ucGclb.Clear();
            ucXmmc.Clear();
            ucSqlxdw.Clear();
            ucJsdwJgdm.Clear();
            ucDwxz.Clear();
            ucLxdz.Clear();
            ucSpbm.Clear();
            ucPzwh.Clear();
            ucGHXKZH.Clear();
            ucJSYDWH.Clear();
            ucBbwjbt.Clear();
            ucGcdd.Clear();
            ucGcgm.Clear();
            ucTzje.Clear();
            ucJzmj.Clear();
            // The four funding shares become "0". They then sum to 0, and Validate rejects that
            // until they are changed to total 100.
            ucGyzj.Text = "0";
            ucSyzj.Text = "0";
            ucWgzftz.Text = "0";
            ucWgsrtz.Text = "0";
            ucSzqy.Text = "";
            ucFddbr.Clear();
            ucJbr.Clear();
            ucLxdh.Clear();
            ucBjglbm.Clear();
            ucBz.Clear();
            State = "0";
            
            GetBJbh();
            ClearUploadFile();
        }
        /// <summary>
        /// 清除所有数据 不清除合同编号
        /// </summary>
        public void ClearButFK()//清空控件内容
        {
            // Unlike Clear, this also clears the date fields. It leaves the filing number empty,
            // does not touch State, the uploads, Szqy, JSYDWH or GHXKZH, and fetches no new
            // number.
            ucBjbh.Clear();
            ucGclb.Clear();
            ucXmmc.Clear();
            ucSqlxdw.Clear();
            ucJsdwJgdm.Clear();
            ucDwxz.Clear();
            ucLxdz.Clear();
            ucSpbm.Clear();
            ucPzwh.Clear();
            ucPzrq.Clear();
            ucBbwjbt.Clear();
            ucGcdd.Clear();
            ucGcgm.Clear();
            ucTzje.Clear();
            ucJzmj.Clear();
            ucGyzj.Clear();
            ucSyzj.Clear();
            ucWgzftz.Clear();
            ucWgsrtz.Clear();
            ucJhkgrq.Clear();
            ucJhjgrq.Clear();
            ucFddbr.Clear();
            ucJbr.Clear();
            ucLxdh.Clear();
            ucBjglbm.Clear();
            ucBz.Clear();
            ucTbrq.Clear();
            ucBlrq.Clear();
        }

        /// <summary>
        /// 清除报建附加文件
        /// </summary>
        public void ClearUploadFile()//清空控件内容
        {
            // Clears each upload control. Exceptions are swallowed, so a failing control leaves
            // the rest of the pass unfinished.
            try
            {
                foreach (Control ctrl in this.groupBox2.Controls)
                {
                    if (ctrl.GetType() == typeof(UCEditUploadFile))
                    {
                        (ctrl as UCEditUploadFile).Clear();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Switches the editable fields with readOnly. ucBjbh and ucJbr are not touched.
        /// </summary>
        protected override void ChangedAction(bool readOnly)
        {
            ucGclb.Enabled = !readOnly;
            ucXmmc.Enabled = !readOnly;
            // The unit name and its organization code are always disabled. They change only
            // through lbJsdw_Click, which writes both from the picker.
            ucSqlxdw.Enabled = false;
            ucDwxz.Enabled = !readOnly;
            ucLxdz.Enabled = !readOnly;
            ucSpbm.Enabled = !readOnly;
            ucPzwh.Enabled = !readOnly;
            ucPzrq.Enabled = !readOnly;
            ucBbwjbt.Enabled = !readOnly;
            ucGcdd.Enabled = !readOnly;
            ucGcgm.Enabled = !readOnly;
            ucTzje.Enabled = !readOnly;
            ucJzmj.Enabled = !readOnly;
            ucGyzj.Enabled = !readOnly;
            ucSyzj.Enabled = !readOnly;
            ucWgzftz.Enabled = !readOnly;
            ucWgsrtz.Enabled = !readOnly;
            ucJhkgrq.Enabled = !readOnly;
            ucJhjgrq.Enabled = !readOnly;
            ucFddbr.Enabled = !readOnly;
            ucLxdh.Enabled = !readOnly;
            ucBjglbm.Enabled = !readOnly;
            ucBz.Enabled = !readOnly;
            ucTbrq.Enabled = !readOnly;
            ucBlrq.Enabled = !readOnly;

            ucSzqy.Enabled = !readOnly;
            ucJSYDWH.Enabled = !readOnly;
            ucGHXKZH.Enabled = !readOnly;
            //与招投标
            ucJsdwJgdm.Enabled = false;
            //附加文件
            ChangedActionUploadFile(readOnly);
        }
        /// <summary>
        /// Same as ChangedAction; this public entry point exists because ChangedAction is
        /// protected.
        /// </summary>
        public void ChangedAudtiAction(bool readOnly)
        {
            ChangedAction(readOnly);
        }
        /// <summary>
        /// 改变控件状态
        /// </summary>
        public void ChangedActionUploadFile(bool readOnly)
        {
            try
            {
                foreach (Control ctrl in this.groupBox2.Controls)
                {
                    if (ctrl.GetType() == typeof(UCEditUploadFile))
                    {
                        (ctrl as UCEditUploadFile).ChangedActionUploadFile(readOnly);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        /// <summary>
        /// Must run before the form is used. It sets the upload labels that UploadFileValudate
        /// tests, binds the combo lists and then binds an empty entity.
        /// </summary>
        public virtual  void InitData()//初始化数据
        {
            GetBJbh();

            // Each upload control is initialised before its label and file type are set, so those
            // settings are applied after InitData.
            ucEditUploadFile1.InitData();
            ucEditUploadFile1.ucWjmc.LabelText = "立项批文";
            ucEditUploadFile1.BindFileType("lxwj");

            ucEditUploadFile4.InitData();
            ucEditUploadFile4.ucWjmc.LabelText = "用地批准";
            ucEditUploadFile4.BindFileType("jsyd");

            State = "0";
            UCGUIHelper.BindComboBox("工程类别", this.ucGclb);
            UCGUIHelper.BindComboBox("审批部门", this.ucSpbm);
            UCGUIHelper.BindComboBox("批准文号", this.ucPzwh);
            UCGUIHelper.BindComboBox("单位性质", this.ucDwxz);
            UCGUIHelper.BindComboBox("报建管理部门", this.ucBjglbm);
            UCGUIHelper.BindComboBox("所在地区", this.ucSzqy);
            // An empty DMNBJ is not null, so this takes the bind path, sets HasData to true and
            // writes the entity's empty values over the controls. That includes ucBjbh, which
            // GetBJbh filled above.
            BindData(new DMNBJ());
            // Set after the bind above, so the entry date and creation time show now, whatever the
            // empty entity held.
            ucTbrq.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ucCreatDate.Text = DateTime.Now.ToString();
            // Registers these two combos with the base class before ComboxIsEnable runs on the
            // list.
            base.EnableCombox.Add (ucGclb );
            base.EnableCombox.Add(ucDwxz);
            base.ComboxIsEnable();

        }
        #region 获得具体报建编号

        public String GetBJbh()
        {
            // The filing number comes from the server function f_getbjbh and is shown in ucBjbh.
            // Clear, AddInit and InitData each fetch a new one.
            this.ucBjbh.Text = BaseBLL.FindFunction("KSS", "f_getbjbh");
            return this.ucBjbh.Text;
        }
        #endregion
        #region 上传文件判断
        /// <summary>
        /// Sets each upload control's rule before the base validation. In Add mode, every control
        /// except the one labelled "用地批准" gets SetRegexText(true). In any other mode all of them
        /// get false.
        /// </summary>
        private bool UploadFileValudate()
        {
            foreach (Control ctrl in this.groupBox2.Controls)
            {
                if (ctrl.GetType() == typeof(UCEditUploadFile))
                {
                    // Depends on the label text InitData assigns. If the labels change, the "用地批准"
                    // exception no longer matches.
                    if (Action == LZDataAction.Add)
                    {
                        if ((ctrl as UCEditUploadFile).ucWjmc.LabelText.Trim() != "用地批准")
                            (ctrl as UCEditUploadFile).SetRegexText(true);
                        else
                            (ctrl as UCEditUploadFile).SetRegexText(false);
                    }
                    else
                    {
                        (ctrl as UCEditUploadFile).SetRegexText(false);
                    }
                    (ctrl as UCEditUploadFile).SetRegexMessage();


                }

            }
            // Always returns true; the effect is the rule set on each control.
            return true;
        }
        #endregion
        /// <summary>
        /// The base check runs first and an early failure returns at once. Each later failure adds
        /// a line to validateMsg, so the user sees every rule broken at once.
        /// </summary>
        public override bool Validate()
        {
            //上传文件
            UploadFileValudate();

            // Normalises the creation-time text so GetData's DateTime.Parse of it works.
            ucCreatDate.Text = BaseBLL.FormatDateTimeByStringResultString(ucCreatDate.Text);

            bool baseValidate = base.Validate();
            if (!baseValidate) //基本信息验证
                return baseValidate;
            else
            {
                // Compares the raw Value strings as dates. A start date after the finish date
                // fails; equal dates pass.
                if (DateTime.Parse(ucJhkgrq.Value) > DateTime.Parse(ucJhjgrq.Value))
                {
                    baseValidate = false;
                    validateMsg.AppendLine("计划开工日期应该在计划竣工日期之前。");
                }

                //资金来源判断
                bool zjly = (100) == double.Parse(ucGyzj.Text) + double.Parse(ucSyzj.Text) + double.Parse(ucWgsrtz.Text) + double.Parse(ucWgzftz.Text) ? true : false;
                // The four shares must total exactly 100. For example 60, 40, 0 and 0 pass, while
                // 50, 30, 10 and 5 sum to 95 and fail.
                if (!zjly)
                {
                    baseValidate = false;
                    validateMsg.AppendLine("资金来源的四项总和因为100。");
                }
                //批准文号判断
                if (ucPzwh.CBData.Text.IndexOf('*') >= 0)
                {
                    // An approval number containing '*' is always rejected, whichever mode the
                    // form is in.
                    validateMsg.AppendLine("批准文号无效。");
                    baseValidate = false;
                }

                // A new record may not reuse any approval number already stored; its own number
                // becomes the baseline for its later edits.
                if (Action == LZDataAction.Add)
                {
                    //检查批准文号是否已经存在
                    if (CheckPZWH())
                    {
                        baseValidate = false;
                        validateMsg.AppendLine("批准文号已存在！");
                    }
                    else
                    {
                        // The accepted number becomes the baseline, so validating again in this
                        // session compares against it.
                        firstPzwh = ucPzwh.CBData.Text.Trim();
                    }
                }
                else
                {
                    // In edit mode the duplicate check runs only when the number differs from the
                    // one bound or last accepted. A record keeping its own number is not reported
                    // as a duplicate of itself.
                    if (!string.IsNullOrEmpty(firstPzwh) && firstPzwh != ucPzwh.CBData.Text.Trim())
                    {
                        if (CheckPZWH())
                        {
                            baseValidate = false;
                            validateMsg.AppendLine("批准文号已存在！");
                        }
                        else
                        {
                            firstPzwh = ucPzwh.CBData.Text.Trim();
                        }
                    }
                }

                // ChangedAction and the designer both disable ucJsdwJgdm, so this check runs only
                // if other code enables the field.
                if (ucJsdwJgdm.Enabled)
                {
                    if (!(ucJsdwJgdm.Text.Length > 0))
                    {
                        baseValidate = false;
                        validateMsg.AppendLine("请填写建设单位组织机构代码！");
                    }
                }
                return baseValidate;
            }
        }
        /// <summary>
        /// 验证批准文号是否已经存在
        /// </summary>
        /// <returns>true 存在，false不存在</returns>
        bool CheckPZWH()
        {
            // Any row in bj with this pzwh counts as existing. The text is compared untrimmed,
            // while firstPzwh holds the trimmed value.
            if (BaseBLL.Find("bj", "pzwh", ucPzwh.CBData.Text).Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        #region IUserInfo 成员

        /// <summary>
        /// 取得报建的登录人信息
        /// </summary>
        /// <param name="dmnbase"></param>
        public void GetUserInfo(object dmnbase)
        {
            // The argument must be a DMNBJ. Anything else makes dmnBJ null, and the next
            // assignment throws.
            DMNBJ dmnBJ = dmnbase as DMNBJ;
            // 登录用户信息
            IDMNUserBase userinfo = GetUserlog.GetUserInfo();

            // The login id and name are stamped on every call, whatever the mode.
            dmnBJ.Loginid = userinfo.Loginid;
            dmnBJ.Loginname = userinfo.Loginname;
            //保存
            if (this.Action == LZDataAction.Add)
                dmnBJ.Createdate = userinfo.Createdate;
            else if (this.Action == LZDataAction.Edit)
                dmnBJ.Jbr = userinfo.Loginname;
            // On Add, Createdate comes from the user info and replaces the value parsed from
            // ucCreatDate. On Edit the handler name becomes the current login name.
            dmnBJ.Operater = userinfo.Operater;
        }

        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                // Every get returns a new UserLog, and the setter discards its value.
                return new UserLog();
            }
            set
            {
            }
        }

        #endregion

        /// <summary>
        /// Opens the unit picker. On OK with a non-empty code it fills the disabled unit name and
        /// organization code, which otherwise cannot be edited.
        /// </summary>
        private void lbJsdw_Click(object sender, EventArgs e)
        {
            FormSelectJsdw fsj = new FormSelectJsdw();
            if (fsj.ShowDialog() == DialogResult.OK)
            {
                // Key is taken from the "qymc" column and Value from "jgdm". The Key fills the
                // unit name and the Value fills the code.
                KeyValuePair<string, string> skey = fsj.GetSelectedText("qymc", "jgdm");
                // An empty code leaves both fields unchanged, even if a name was picked.
                if (!string.IsNullOrEmpty (skey.Value ))
                {
                    this.ucJsdwJgdm.Text = skey.Value;
                    ucSqlxdw.Text = skey.Key;
                }
            }

        }
    }
}
