/*
 * A WinForms edit control, derived from UCEditBase, whose fields are the data-item, combo, date,
 * memo and link controls laid out in group boxes, plus a list view of section rows. The
 * constructor builds the controls, aligns panel1 through CommFun, and hooks ucDljgbbr so that its
 * selected value is copied into ucDljgbbrBh. Three category combo boxes share one handler that
 * fills their paired level combo boxes from the same list when a category shows one exact text.
 * Public lists, flags and view-name strings hold state for other code, and the current user is
 * loaded lazily and cached.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using LZTools.Dal;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.Froms;
using JALNENIA.DMN;
using Base;
using Base.Forms;
using ICSharpCode.Core;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCEditZBGG : UCEditBase,IUCEdit,IUserInfo
    {
        #region 控件
        private GroupBox gbClient;
        private Panel panel1;
        private GroupBox groupBox2;
        private UCDataItem ucdlyb;
        private UCDataItem ucDldz;
        private UCDataItem ucDllxr;
        private UCDataItem ucDlcz;
        private UCDataItem ucDllxdh;
        private UCDataItem ucDlfr;
        private UCDataItem ucDlyj;
        private GroupBox groupBox1;
        private UCDataItem ucZbdz;
        private UCDataItem ucZblxr;
        private UCDataItem ucZblxdh;
        private UCDataItem ucZbcz;
        private UCDataItem ucZbyb;
        private UCDataItem ucZbyjdz;
        private GroupBox grpZjrswj;
        private UCDataComboBox ucDjdd;
        private UCDataDateTime ucWjksrq;
        private UCDataItem ucWjkssj;
        private UCDataDateTime ucWjjsrq;
        private UCDataItem ucWjjssj;
        private GroupBox grpBM;
        private UCDataDateTime ucBmksrq;
        private UCDataItem ucBmjssj;
        private UCDataDateTime ucBmjsrq;
        private UCDataItem ucBmkssj;
        private GroupBox grpTbrtj;
        private UCDataComboBox ucZzlbzx;
        private UCDataComboBox ucZzlbfx;
        private UCDataComboBox ucFxzzdj;
        private UCDataComboBox ucZzgx;
        private UCDataItem ucXmjlzy;
        private UCDataComboBox ucXmjlzzdj;
        private UCDataComboBox ucXmjlzzdj2;
        private Label lblBD;
        private GroupBox grxBdxx;
        private GroupBox grpGxxx;
        private UCDataItem ucGcdd;
        private UCDataComboBox ucZdbds;
        private GroupBox grpDljg;
        private UCDataItem ucZzzsbh;
        private UCDataItem ucBjbh;
        private UCDataItem ucPzwh;
        private UCDataItem ucXmmc;
        private UCDataLink ucZbrmc;
        private UCDataItem ucPzjg;
        private UCDataComboBox ucZjly;
        private UCDataDateTime ucBlrq;
        private DataGridViewCheckBoxColumn col;
        private UCDataItem ucZbdljg;
        private ListView lvBDList;
        private ColumnHeader bdbh;
        private ColumnHeader fbnr;
        private ColumnHeader jzmj;
        private ColumnHeader zbje;
        private ColumnHeader gm;
        private ColumnHeader jhkgrq;
        private ColumnHeader jhjgrq;
        private UCDataItem ucFbr;
        private UCDataMemo ucBz1;
        private UCDataComboBox ucFbwz;
        private UCDataMemo ucQt;
        private UCDataMemo ucQttj;
        private UCDataMemo ucQytj;
        private UCDataMemo ucXmjlyj;
        private Label lblZjly;
        private UCDataItem ucZxzzdjys;
        private UCDataItem ucFxzzdjys;
        private UCDataItem ucSfzf;
        private UCDataItem ucDataItem2;
        private UCDataItem ucDljgkbrbh;
        private UCDataItem ucDljgkbrmm;
        private UCDataItem ucBZJJE;
        private UCDataDateTime ucBz2;
        private UCDataItem ucCreateUser;
        private UCDataDateTime ucLastUpdateTime;
        private UCDataItem ucSjbbh;
        private UCDataDateTime ucCreatDate;
        public UCDataComboBox ucFbfs;
        private UCDataItem ucDljgbbrqt;
        private UCDataComboBox ucXmfzrtbyq;
        private Label label2;
        private UCDataItem ucDljgjbrbh;
        private UCDataItem ucDljgbbrBh;
        private Label label3;
        public UCDataItem ucMessageId;
        private UCDataComboBox ucZz3dj;
        private UCDataItem ucDljgkbr;
        private UCDataItem ucDljgjbr;
        private UCDataComboBox ucDljgbbr;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private UCDataComboBox ucZZlb3;
        private UCDataComboBox ucXmfzrzzdj3;
        private Label label4;
        private UCDataComboBox ucZxzzdj;
        public UCDataItem ucggbh;
        public UCDataItem ucGgId;
        private GroupBox grbPbxz;
        private UCEditUploadFile ucUEpbxz;
        private UCDataMemo ucBxtj;
        private UCDataItem ucChildfbfs;
        private CheckBox checkIsLB;
        private Button btnDtdw;
        private UCDataItem ucWd;
        private UCDataItem ucJd;
        public UCDataComboBox cbXxxm;
        private Label label1;
        private Label lblKbsj;
        private DevComponents.DotNetBar.Controls.TextBoxX ucKbsj;
        public UCDataComboBox ucKbs;
        private UCDataDateTime ucKbrq;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private CheckBox ckFbgg;
        private UCDataItem ucJsdwQybh;
        private UCDataItem ucJsdwJgdm;
        private IContainer components = null;
        #endregion

        #region 变量
        /// <summary>
        /// Starts as an empty list, so callers can add section rows without a null check.
        /// </summary>
        public List<DMNZBGG_BD> BDlist = new List<DMNZBGG_BD>();
        /// <summary>
        /// Starts empty; it and selectUploadYswj are public so other code can fill them.
        /// </summary>
        public IList<bool> isUploadYswj = new List<bool>();
        public IList<bool> selectUploadYswj = new List<bool>();
        /// <summary>
        /// Null means the user has not been loaded yet; LzUser loads it on first read.
        /// </summary>
        private DMNLZ_Users _lzUser = null;

        /// <summary>
        /// Backing field for Type.
        /// </summary>
        private string type = "公开招标";
        public string Childfbfs
        {
            // When _childfbfs is null or empty, the getter returns ucFbfs.Text and also writes
            // that text into ucChildfbfs, so reading the property changes a control. Because
            // _childfbfs starts non-empty, this fallback only happens after the setter has stored
            // null or an empty string.
            get
            {
                if (string.IsNullOrEmpty(_childfbfs))
                {
                    ucChildfbfs.Text = ucFbfs.Text;
                    return ucFbfs.Text;
                }
                else return _childfbfs;
            }
            set
            {
                _childfbfs = value;
            }
        }

        /// <summary>
        /// Public so callers can change which view this control reads from; BDtableName plays the
        /// same role for section rows.
        /// </summary>
        public string findName = "v_zbgg_no2";
        public string BDtableName = "v_zbgg_no_bd2";
        /// <summary>
        /// Defaults to false and is reset to false again in the constructor.
        /// </summary>
        public bool isBDBMEnable = false;
        private string _childfbfs = "公开招标";
        public bool isEditBD = false;
        #endregion

        #region 属性
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public DMNLZ_Users LzUser
        {
            get
            {
                // If getLZUser returns null, nothing is cached, so the next read calls it again.
                if (_lzUser == null) _lzUser = GetUserlog.getLZUser();
                return _lzUser;
            }
            // Assigning null clears the cache and forces a reload on the next read.
            set { _lzUser = value; }
        }
        #endregion

        #region 构造函数
        public UCEditZBGG()
        {
            // Must run first, because the following lines use panel1 and ucDljgbbr, which it
            // creates.
            InitializeComponent();
            CommFun.SetAlianX( panel1);
            // Subscribes to the inner CBData list rather than to the wrapper, so every selection
            // change refreshes ucDljgbbrBh.
            ucDljgbbr.CBData.SelectedValueChanged += new EventHandler(CBData_SelectedValueChanged);
            _lzUser = null;
            isBDBMEnable = false;
        }
        #endregion

        #region 资质类别选它的时候就得绑定专业等级
        /// <summary>
        /// Checks all three category combos, whichever one raised the event, and rebinds the level
        /// combo paired with each match. For example, if ucZzlbzx and ucZZlb3 both show the text,
        /// ucXmjlzzdj and ucXmfzrzzdj3 are rebound, and ucXmjlzzdj2 is left as it is.
        /// </summary>
        private void Zzlbzx_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ucZzlbzx.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB(ucXmjlzzdj);
            }
            if (ucZzlbfx.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB(ucXmjlzzdj2);
            }
            if (ucZZlb3.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB(ucXmfzrzzdj3);
            }
        }

        /// <summary>
        /// All three level combos are filled from the same list key, so they offer identical
        /// choices.
        /// </summary>
        private void BindZZLB(UCDataComboBox ucCombox)
        {
            UCGUIHelper.BindComboBox("投标要求", ucCombox);
        }

        private void CBData_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no selection, ucDljgbbrBh keeps its previous text and is not cleared.
            if (ucDljgbbr.SelectedValue == null) return;
            this.ucDljgbbrBh.Text = ucDljgbbr.SelectedValue.ToString();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is only created when designer components need it, so it can be null
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
