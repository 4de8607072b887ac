/*
 * Narrows the FBFA list form from FBFAAllCommand to rows whose State equals "1". Each time
 * Instance is read, it casts the base form to FormFindFBFA, adds that filter and returns the form.
 */
using JALNENIA;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Base.Forms;
using NORTAVEL.Forms;

namespace NORTAVEL.Forms
{
    /// <summary> 
    ///  已审核的 发包方案-查看
    /// </summary>
    public class FBFAYshCommand : FBFAAllCommand
    {
        protected override DockContent Instance
        {
            get
            {
                m_instance = base.Instance as FormFindFBFA;
                m_instance.AddWhereList.Add(new JALNENIA.FindEntity("State", "1", FindEntityAction.Equal));
                return m_instance;
            }
        }
    }
}
