/*
 * Declares ShowForm in NORTAVEL.ZBTB.Froms as an empty class with no members.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NORTAVEL.KB;
using JALNENIA;
using LZTools.Forms;
using Base.Forms;
using Base;

namespace NORTAVEL.ZBTB.Froms
{
    public class ShowForm
    {
    }
}
