/*
 * Edit window that hosts one UCEditFBFA control and registers it in EditList. The id constructor
 * also sets FirstEdit.PK to the given id, and it does so only after that registration.
 */
using System.Windows.Forms;
using NORTAVEL;
using NORTAVEL.EDT;
using NORTAVEL.SRV;
using NORTAVEL.BIZ;
using NORTAVEL.DMN;
using Base;
using Base.Forms;
using Base.Command;
using WeifenLuo.WinFormsUI.Docking;
using JALNENIA.Forms;
using BL_ZBTB.Forms.Controls;

namespace NORTAVEL.ZBTB.BJ.Froms
{
    /// <summary>
    /// 发包方案基本信息
    /// </summary>
    public partial class FormEditFBFA : FormEditExBase
    {
        public FormEditFBFA()
        {
            InitializeComponent();
            this.EditList.Add(uCEditFBFA1);
        }

        public FormEditFBFA(string id)
        {
            this.InitializeComponent();
            this.EditList.Add(uCEditFBFA1);
            this.FirstEdit.PK = id;
        }
    }
}
