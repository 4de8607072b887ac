/*
 * A WinForms user control, derived from UCEditBase, for editing a bidding notice. It holds many
 * data-entry controls, which InitializeComponent creates, plus public state that callers read or
 * set: section lists, upload flags, lookup names and edit switches. The constructor builds the
 * controls and aligns panel1. It also makes the agent combo copy its selected value into a
 * companion text item. A category handler rebinds three paired grade combos. Two properties
 * compute their values on read: Childfbfs falls back to ucFbfs text, and LzUser loads the user
 * once and caches it.
 */
using System;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.SRV;
using NORTAVEL.ZBTB.Froms;
using JALNENIA.DMN;
using LZTools.Forms;
using System.Collections.Generic;

namespace NORTAVEL.Forms.Controls
{
    public partial class BiddingNoticeEditor : UCEditBase, IUserInfo
    {
        /// <summary>
        /// InitializeComponent assigns every control field, and the constructor calls it first, so
        /// none of these controls can be used earlier.
        /// </summary>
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
        private UCDataItem ucZbrmc;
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
        /// <summary>
        /// The public controls here and below can be read or written directly by code outside this
        /// class.
        /// </summary>
        public UCDataItem ucDljgkbrbh;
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
        private GroupBox grpYxcbs;
        private CheckBox ckYxcbs;
        private CheckBox ckYjyq;
        private ListBox libYxcbs;
        private Button btnDelYxcbs;
        private Button btnAddYxcbs;
        private Label lbYxcbsAll;
        private ListBox libYxcbsAll;
        private Label label1;
        private UCDataDateTime ucKbrq;
        private TextBox txtYxcbsmc;
        private Button btnSearch;
        private Label label5;
        public UCDataComboBox cbXxxm;
        public UCDataComboBox ucKbs;
        private UCDataItem ucDyjssj;
        private UCDataDateTime ucDyjsrq;
        private DevComponents.DotNetBar.Controls.TextBoxX ucKbsj;
        private Label label6;
        private Label label7;
        private Label label8;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private RadioButton radioButton2;
        private Panel panel2;
        private CheckBox ckSyyj;
        private CheckBox ckLsyj;
        private CheckBox ckSfxm;
        private CheckBox ckYzgc;
        private CheckBox ckWmgd;

        /// <summary>
        /// When the backing field is null or empty, the getter copies ucFbfs.Text into ucChildfbfs
        /// and returns it, so reading the property can change the form. The backing field starts as
        /// a non-empty literal, so the fallback runs only after someone assigns null or an empty
        /// string.
        /// </summary>
        public string Childfbfs
        {
            get
            {
                if (string.IsNullOrEmpty(childfbfs))
                {
                    ucChildfbfs.Text = ucFbfs.Text;
                    return ucFbfs.Text;
                }
                else
                    return childfbfs;
            }
            set { childfbfs = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// The first read calls GetUserlog.getLZUser and caches the result. Assigning a user
        /// replaces the cached one. Assigning null makes the next read fetch again.
        /// </summary>
        public JALNENIA.DMN.DMNLZ_Users LzUser
        {
            get
            {
                if (_lzUser == null)
                    _lzUser = GetUserlog.getLZUser();
                return _lzUser;
            }
            set
            {
                _lzUser = value;
            }
        }

        /// <summary>
        /// The collections start empty but never null, so callers can add items without checking
        /// for null first.
        /// </summary>
        public List<DMNZBGG_BD> BDlist = new List<DMNZBGG_BD>();
        public IList<bool> isUploadYswj = new List<bool>();

        public IList<bool> selectUploadYswj = new List<bool>();
        private JALNENIA.DMN.DMNLZ_Users _lzUser = null;
        private string type = "公开招标";
        /// <summary>
        /// The two names are public defaults that callers can overwrite before the control uses
        /// them.
        /// </summary>
        public string findName = "v_zbgg_no2_Wszb";
        public string BDtableName = "v_zbgg_no_bd2_Wszb";
        public bool isBDBMEnable = false;
        private string childfbfs = "公开招标";
        public bool isEditBD = false;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public BiddingNoticeEditor()
        {
            // This must come first, because the next two lines use panel1 and ucDljgbbr, which it
            // creates.
            InitializeComponent();
            CommFun.SetAlianX(panel1);
            // The handler is attached to the inner CBData combo, not to the wrapper, so it fires
            // whenever the selected value changes.
            ucDljgbbr.CBData.SelectedValueChanged += new EventHandler(CBData_SelectedValueChanged);

            _lzUser = null;
            isBDBMEnable = false;
        }

        /// <summary>
        /// Each call checks all three category combos, whichever one raised the event. For every
        /// combo whose trimmed text exactly matches the literal, its paired grade combo is rebound:
        /// ucZzlbzx pairs with ucXmjlzzdj, ucZzlbfx with ucXmjlzzdj2, and ucZZlb3 with
        /// ucXmfzrzzdj3. Combos that do not match keep their current items.
        /// </summary>
        private void Zzlbzx_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ucZzlbzx.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB( ucXmjlzzdj);
            }
            if (ucZzlbfx.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB( ucXmjlzzdj2);
            }
            if (ucZZlb3.Text.Trim() == "园林绿化园林绿化")
            {
                BindZZLB( ucXmfzrzzdj3);
            }
        }

        /// <summary>
        /// All three grade combos are filled from the same fixed key through
        /// UCGUIHelper.BindComboBox, so they get identical choices.
        /// </summary>
        private void BindZZLB(UCDataComboBox ucCombox)
        {
            UCGUIHelper.BindComboBox("投标要求", ucCombox);
            
        }

        /// <summary>
        /// The selected value is copied as a string into ucDljgbbrBh. When nothing is selected, the
        /// method returns early and the previous text stays.
        /// </summary>
        private void CBData_SelectedValueChanged(object sender, EventArgs e)
        {
            if (ucDljgbbr.SelectedValue == null) return;

            ucDljgbbrBh.Text = ucDljgbbr.SelectedValue.ToString();
        }

        /// <summary>
        /// This is the standard dispose pattern. The components container is released only on an
        /// explicit dispose, not during finalization, and the base class always disposes
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
