/*
 * Provides a search form that hosts a UCFindZBGG control in the find panel of FormFindBase. Each
 * public property keeps its value and also forwards it to that control. InitData shows or hides
 * the control's panel based on a rights check. Reading SelectedPK returns the current row's ggbh
 * value, or, when that is empty, starts a new workflow and returns bjbh instead.
 */
namespace NORTAVEL.Forms
{
    using Base;
    using Base.Forms;
    using NORTAVEL.Forms.Controls;
    using JALNENIA;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormFindZBGG : FormFindBase
    {
        private NORTAVEL.Forms.Controls.UCFindZBGG ucFindZBGG1;
        private string _companyCode;
        private string _zbggType;
        private string _Childfbfs;
        private string _isWszb;

        #region Property

        public string Childfbfs
        {
            get
            { return _Childfbfs; }
            set
            {
                _Childfbfs = value;
                ucFindZBGG1.Childfbfs = value;
            }
        }

        public string IsWszb
        {
            get { return _isWszb; }
            set { _isWszb = value; ucFindZBGG1.IsWszb = value; }
        }
        public string ZbggType
        {
            get { return _zbggType; }
            set { _zbggType = value; ucFindZBGG1.ZbggType = value; }
        }

        public string CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; ucFindZBGG1.CompanyCode = value; }
        }
        #endregion
        private IContainer components = null;
        private string _workFlowTemplate = "2";
        public FormFindZBGG()
        {
            this.InitializeComponent();
            // The control is registered with the base class before the event is subscribed, so
            // base members that use UCFind, such as the AddWhere setter, reach this instance.
            base.UCFind = this.ucFindZBGG1;
            this.ucFindZBGG1.OnFoundChanged += new FoundChangedHandler(this.ucFindZBGG1_OnFoundChanged);
        }

        private void ucFindZBGG1_OnFoundChanged(object sender, FoundEventArgs e)
        {
            base.DoOnFoundChanged(sender, e);
            try
            {
                // Runs after the base handling; any exception, for example when the result grid
                // has no createdate column, is ignored so the result still shows.
                dgResult.Columns["createdate"].Visible = false;            
            }
            catch (System.Exception)
            {
            }
           

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            ucFindZBGG1 = new Controls.UCFindZBGG();

            pnlFind.SuspendLayout();
            SuspendLayout();
            //
            // pnlFind
            //

            pnlFind.Controls.Add(ucFindZBGG1);
            pnlFind.Size = new System.Drawing.Size(844, 85);
            //
            // lblResult
            //
            this.lblResult.Location = new System.Drawing.Point(0, 89);
            this.lblResult.Size = new System.Drawing.Size(844, 22);
         
            //
            // ucFindZBGG1
            //
            this.ucFindZBGG1.CommandId = "";
            this.ucFindZBGG1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFindZBGG1.FindFields = "*";
            this.ucFindZBGG1.FindName = "ZBGG";
            this.ucFindZBGG1.Location = new System.Drawing.Point(0, 0);
            this.ucFindZBGG1.Name = "ucFindZBGG1";
            this.ucFindZBGG1.Size = new System.Drawing.Size(844, 85);
            this.ucFindZBGG1.TabIndex = 1;
            //
            // FormFindZBGG
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            ClientSize = new System.Drawing.Size(844, 452);
            FindVisible = true;
            Name = "FormFindZBGG";
            TabText = "招标公告";
            Text = "招标公告";
            Title = "招标公告";
            ToolTipText = "招标公告";
            pnlFind.ResumeLayout(false);
            ResumeLayout(false);

        }

        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // The control's list is cleared before AddWhereList is copied in, so setting
                // AddWhere again replaces the conditions instead of appending to them.
                base.UCFind.AddWhere.Clear();
                base.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }

        public override void InitData()
        {
            //如果有权限，允许查看
            if (base.RightInfo.HasRight("招投标管理_" + this.ZbggType, "查看招标公告", "32", "管理").Equals(""))
            {
                ucFindZBGG1.panel1.Visible = true;
                ucFindZBGG1.isVisible = true;
            }
            else
            {
                ucFindZBGG1.panel1.Visible = false;
                ucFindZBGG1.isVisible = false;
            }
        }

        public override string SelectedPK
        {
            get
            {


                // Reading this property has side effects: while ggbh is empty, each read creates a
                // new workflow and replaces base.FK, whether or not FK already held a value, and
                // then returns the bjbh column.
                if (UCGUIHelper.GetColumnByName(dgResult, "ggbh") == "")//如果这里为空需要在内部创建，
                {
                    if (string.IsNullOrEmpty(base.FK))
                    {
                        CreateFlow();
                    }
                    else
                    {
                        base.FK = "";
                        CreateFlow();
                    }
                    return UCGUIHelper.GetColumnByName(dgResult, "bjbh");
                }
                else
                    return UCGUIHelper.GetColumnByName(dgResult, "ggbh");

            }
        }

        private void CreateFlow()
        {
            // FK is assigned first because CreateFlow receives it as the new flow's id; the
            // template id is resolved from WorkFlowTemplate, which defaults to "2".
            base.FK = NORTAVEL.SRV.CommonSrv.GetID();
            NORTAVEL.DMN.FBBLL.CreateFlow(FK, NORTAVEL.DMN.FBBLL.GetWorkFlowTemplateId(WorkFlowTemplate), this.RightInfo.UserId);
        }

        public string WorkFlowTemplate
        {
            get
            {
                return _workFlowTemplate;
            }
            set
            {
                _workFlowTemplate = value;

            }
        }
    }
}
