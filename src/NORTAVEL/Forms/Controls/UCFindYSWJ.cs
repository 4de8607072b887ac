/*
 * Search control that picks the view to query from four radio buttons and copies that view name to
 * the hosting form when the form implements IFormFind. It then passes the list from base.GetData
 * to BaseBLL.Find, together with the search text from ucBjbh, and returns that list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Base;
using Base.Forms;
using JALNENIA;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms.Controls
{
    public partial class UCFindYSWJ : UCFindBase
    {
        public UCFindYSWJ()
        {
            // Set before InitializeComponent, and replaced by a view name on each GetData while a
            // radio button is checked.
            FindName = "YSWJ";
            InitializeComponent();

        }

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> out_list = base.GetData();
            //查询
            if (rdoAll.Checked)
            {
                FindName = "v_yswj_all"; //所有的
            }
            if (rdoNo.Checked)
            {
                FindName = "v_yswj_no";  //未上传的  
            }
            if (rdoYas.Checked)
            {
                FindName = "v_yswj_ok";  //已上传且审核的
            }
            if (rdoYf.Checked)
            {
                FindName = "v_yswj_yes";  //已上传未审核的  
            }

            // Hosting forms that do not implement IFormFind are skipped.
            IFormFind parentForm = ParentForm as IFormFind;
            if (parentForm != null)
            {
                parentForm.FindName = FindName;
            }
            BaseBLL.Find(ucBjbh.Text, out_list);

            return out_list;
        }
    

        public override void InitData()
        {
        }
    }
}
