/*
 * Edit form that reuses FormEditZBGG and, before each load, sets ucEditZBGG1 to fixed type,
 * sub-type and view names for this variant.
 */
using System;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.SRV;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms
{
    public partial class FormEditZBGGTSGC : NORTAVEL.Forms.FormEditZBGG
    {

        public FormEditZBGGTSGC()
            : base()
        {
            InitializeComponent();
        }

        public FormEditZBGGTSGC(string id)
            : base()
        {
            InitializeComponent();


            // The ID is stored only after InitializeComponent has created the controls, and is
            // held in FirstEdit.PK.
            FirstEdit.PK = id;
        }

        protected override void LoadData(string id, string saction, bool pkBindMode)
        {
            // All four values are assigned before base.LoadData, so that call already sees them.
            ucEditZBGG1.Type = "公开招标";
            ucEditZBGG1.Childfbfs = "公开招标(特殊)";
            ucEditZBGG1.findName = "v_zbgg_tsgc_no";

            ucEditZBGG1.BDtableName = "v_zbgg_tsgc_no_bd";
            base.LoadData(id, saction, pkBindMode);
        }

    }
}
