/*
 * Wraps one embedded Crystal Reports layout in a typed class. The ReportClass base loads the
 * layout given by ResourceName. Five properties return its sections by position, with Section1 at
 * index 0 and Section5 at index 4. Each getter looks the section up anew in ReportDefinition.
 */
namespace Business.Print
{
    using CrystalDecisions.CrystalReports.Engine;
    using System.ComponentModel;

    public class ReportTwo : ReportClass
    {
        public ReportTwo()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Sections are chosen by position. Reordering the layout changes what each
                // property returns without any error.
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                // Index 4 requires at least five sections in the layout; otherwise this lookup
                // fails.
                return base.ReportDefinition.Sections[4];
            }
        }

        public override string ResourceName
        {
            get
            {
                // Fixed name of the embedded report file to load. It must match the resource's
                // name, and the empty setter ignores any new value.
                return "ReportJSGXXBPBZJCQSQB.rpt";
            }
            set
            {
            }
        }
    }
}
