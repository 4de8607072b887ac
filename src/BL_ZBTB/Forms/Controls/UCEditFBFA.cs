/*
 * Shows and edits the six text fields of one DMNFBFA record: Bjbh, Xmmc, Jsdw, Lxr, Lxdh and Fzr.
 * BindData(string) either loads the entity by its key or only records the id as FK. It then passes
 * the result to BindData(DMNBase), which copies the fields into the controls and sets HasData.
 * GetData builds a new DMNFBFA from the current control text. ChangedAction switches all six
 * fields between editable and read-only together.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using JALNENIA.Forms;
using Base;
using NORTAVEL;
using NORTAVEL.SRV;
using NORTAVEL.BIZ;
using NORTAVEL.EDT;
using NORTAVEL.DMN;
using WeifenLuo.WinFormsUI.Docking;
using LZTools.Forms;

namespace BL_ZBTB.Forms.Controls
{
    /// <summary>
    /// 发包方案基本信息维护控件
    /// </summary>
    public partial class UCEditFBFA : UCEditBase, IUCEdit
    {
        public UCEditFBFA()
        {
            InitializeComponent();
        }
        #region IUCEdit 成员
        public void BindData(string Id)
        {
            #region 绑定数据
            // This stays null in FK mode, so the bind that follows reports no data and leaves the
            // fields as they are.
            DMNFBFA dmn = null;
            if (this.PKBindMode)
            {
                PK = Id;
                dmn = new DMNFBFA();
                dmn.Id = PK;
                // The "as" cast gives null if the loaded object is not a DMNFBFA, and that null
                // takes the same no-data path.
                dmn = CommonSrv.LoadEntity(dmn) as DMNFBFA;
            }
            else
            {
                FK = Id;
            }
            (this as IUCEditBase).BindData(dmn);
            #endregion
        }
        public void BindData(NORTAVEL.DMN.DMNBase dmn)
        {
            DMNFBFA FBFA = dmn as DMNFBFA;
            if (FBFA != null)
            {
                HasData = true;
                PK = dmn.Id;
                ucBjbh.Text = FBFA.Bjbh;
                ucXmmc.Text = FBFA.Xmmc;
                ucJsdw.Text = FBFA.Jsdw;
                ucLxr.Text = FBFA.Lxr;
                ucLxdh.Text = FBFA.Lxdh;
                ucFzr.Text = FBFA.Fzr;
            }
            else
            {
                // The controls are not cleared here, so any text from an earlier bind stays
                // visible.
                HasData = false;
            }
        }

        IDMNBase IUCEdit.Data
        {
            get { return Data; }
        }

        public IDMNBase GetData()
        {
            DMNFBFA edt = new DMNFBFA();
            // An empty PK counts as a new record and gets a fresh id from GetID; otherwise the
            // bound key is reused.
            edt.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK; //新增处理,行为关系处理
            edt.Bjbh = ucBjbh.Text;
            edt.Xmmc = ucXmmc.Text;
            edt.Jsdw = ucJsdw.Text;
            edt.Lxr = ucLxr.Text;
            edt.Lxdh = ucLxdh.Text;
            edt.Fzr = ucFzr.Text;
            return edt;
        }

        string IUCEdit.State
        {
            get { return State; }
        }

        public void Clear()
        {
            ucBjbh.Clear();
            ucXmmc.Clear();
            ucJsdw.Clear();
            ucLxr.Clear();
            ucLxdh.Clear();
            ucFzr.Clear();
        }

        #endregion
        
        protected override void ChangedAction(bool readOnly)
        {
            ucBjbh.ReadOnly = readOnly;
            ucXmmc.ReadOnly = readOnly;
            ucJsdw.ReadOnly = readOnly;
            ucLxr.ReadOnly = readOnly;
            ucLxdh.ReadOnly = readOnly;
            ucFzr.ReadOnly = readOnly;


        }

        public virtual void InitData()
        {
        }

        public override void AddInit()
        {
            base.AddInit();
        }

    }
}
