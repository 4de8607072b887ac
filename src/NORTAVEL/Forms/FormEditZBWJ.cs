/*
 * Shows the tender-file editor panel above the shared bottom toolbar. Saving writes the tender
 * file through the base class and then stores the panel's upload records.
 */
using Base.Forms;
using JALNENIA;
using NORTAVEL.Forms.Controls;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标文件：UCEditZBWJ 加上底部工具栏；保存招标文件后更新其上传文件记录
    /// </summary>
    public class FormEditZBWJ : FormEditExBase
    {
        protected UCEditZBWJ ucEditZBWJ1;

        public FormEditZBWJ()
        {
            InitializeComponent();
            EditList.Add(ucEditZBWJ1);
            ucEditZBWJ1.ActionChanged += new DataActionChangedHandler(FirstEdit_ActionChanged);
        }

        private void InitializeComponent()
        {
            ucEditZBWJ1 = new UCEditZBWJ();
            SuspendLayout();
            ucEditZBWJ1.AutoScroll = true;
            ucEditZBWJ1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucEditZBWJ1.Name = "ucEditZBWJ1";
            ClientSize = new System.Drawing.Size(822, 545);
            Controls.Add(ucEditZBWJ1);
            Name = "FormEditZBWJ";
            TabText = "招标文件";
            Text = "招标文件";
            Title = "招标文件";
            ToolTipText = "招标文件";
            Controls.SetChildIndex(ucEditZBWJ1, 0);
            Controls.SetChildIndex(pnlBottom, 0);
            ResumeLayout(false);
        }

        protected override bool DoSave()
        {
            // The && short-circuits, so the upload records are saved only after the base save has
            // succeeded.
            return base.DoSave() && ucEditZBWJ1.SaveUploadFile();
        }
    }
}
