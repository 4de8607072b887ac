/*
 * Maximized window that only hosts a Crystal Reports viewer; it has no logic beyond
 * initialization.
 */
using System.Windows.Forms;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    public partial class FormPrint : Form
    {
        public FormPrint()
        {
            InitializeComponent();
        }
    }
}
