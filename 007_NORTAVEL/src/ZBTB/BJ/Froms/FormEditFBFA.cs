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
        /// <summary>
        /// Only this constructor registers the control in EditList.
        /// </summary>
        public FormEditFBFA()
        {
            InitializeComponent();
            this.EditList.Add(uCEditFBFA1);
        }

        /// <summary>
        /// This constructor does not add the control to EditList, unlike the parameterless one.
        /// </summary>
        public FormEditFBFA(string id)
        {
            this.InitializeComponent();
            this.FirstEdit.PK = id;
        }
    }
}
