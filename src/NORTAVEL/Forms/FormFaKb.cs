/*
 * Base dialog whose date picker and two buttons each forward to an empty virtual hook, so a
 * derived form supplies the behavior by overriding those hooks.
 */
using System;
using System.Windows.Forms;
namespace NORTAVEL.Forms
{
    public partial class FormFaKb : Form
    {
        public FormFaKb()
        {
            InitializeComponent();
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            DoDateClick();
        }

        /// <summary>
        /// This does nothing here, so the button has no effect unless a derived form overrides it.
        /// </summary>
        public virtual void DoDateClick() 
        { 
        
        }
        public void btnMonth_Click(object sender, EventArgs e)
        {
            DoMonthClick();
        }
        public virtual void DoMonthClick()
        { 
        
        }

        public void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            DoDateTimeCkrqValeChanged();
        }

        public virtual void DoDateTimeCkrqValeChanged()
        { 
        
        }

    }
}
