/*
 * Modal dialog around BidSectionNoticeEditor for editing one section of a post-qualification
 * notice. The caller constructs it with the section, sets the public flags, and shows it. OnLoad
 * binds the section and its pre-qualification file record, then applies the flags. OK validates
 * the input and, unless isEdit is set, uploads files and saves the file record straight away; it
 * then replaces Zbgg_bd with the edited section and closes. The section itself is not saved here,
 * and Cancel leaves Zbgg_bd as it was passed in.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.DMN;
using NORTAVEL.Forms.Controls;
using NORTAVEL.SRV;

namespace NORTAVEL.Forms
{
    /// <summary>
    /// 资格后审招标公告（BiddingNoticeEditor）的标段编辑对话框，与 FormEditBD 相同，编辑控件为 BidSectionNoticeEditor
    /// </summary>
    public class FormEditBDWszb : Form
    {
        private BidSectionNoticeEditor ucEditZBGGBD1;
        private Panel pnlBottom;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>标段编码可否修改</summary>
        public bool isBDBMEnable = false;
        /// <summary>是否填写保证金（市政等标段）</summary>
        public bool isSZGC = false;
        /// <summary>已审公告的标段：资料只读</summary>
        public bool isEdit = false;
        /// <summary>预审文件和附件已保存</summary>
        public bool isSave = false;
        /// <summary>
        /// This is the section passed in. After OK it is replaced by the editor's GetData result,
        /// which the caller reads back.
        /// </summary>
        public DMNZBGG_BD Zbgg_bd;

        public FormEditBDWszb(DMNZBGG_BD bd)
        {
            Zbgg_bd = bd;
            ucEditZBGGBD1 = new BidSectionNoticeEditor();
            ucEditZBGGBD1.Dock = DockStyle.Fill;
            pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 40;
            btnOK = new Button();
            btnOK.Text = "确定";
            btnOK.Location = new Point(380, 8);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel = new Button();
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(470, 8);
            btnCancel.DialogResult = DialogResult.Cancel;
            pnlBottom.Controls.Add(btnOK);
            pnlBottom.Controls.Add(btnCancel);
            Controls.Add(ucEditZBGGBD1);
            Controls.Add(pnlBottom);
            CancelButton = btnCancel;
            // 标段面板按字体缩放（设计时 6×12），对话框随之放大，右侧预审文件的浏览、查看按钮才在框内
            SizeF scale = ucEditZBGGBD1.CurrentAutoScaleDimensions;
            // For example, a scale of (6, 12) gives 562×628, while (7, 14) gives 655×(686+40) =
            // 655×726. The 40 px is the bottom panel.
            ClientSize = new Size((int)(562 * scale.Width / 6F), (int)(588 * scale.Height / 12F) + 40);
            StartPosition = FormStartPosition.CenterParent;
            Text = "招标公告（标段信息）";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ucEditZBGGBD1.InitData();
            // InitData runs first, and bind mode and the Edit action are set before the section is
            // bound.
            ucEditZBGGBD1.PKBindMode = true;
            ucEditZBGGBD1.Action = LZDataAction.Edit;
            ucEditZBGGBD1.BindData(Zbgg_bd);
            DMNYSWJ yswj = new DMNYSWJ();
            // The file record's key joins the notice number and section number with no separator.
            // A missing record reaches BindYSWJ as null.
            yswj.Id = Zbgg_bd.Ggbh + Zbgg_bd.Bdbh;
            ucEditZBGGBD1.BindYSWJ(CommonSrv.LoadEntity(yswj) as DMNYSWJ);
            // The deposit fields are only ever switched on here; when isSZGC is false the editor's
            // own default applies.
            if (isSZGC)
                ucEditZBGGBD1.isShowJnBZJ(true);
            // The section code can be changed only when isBDBMEnable was set by the caller.
            ucEditZBGGBD1.ucBdbm.Enabled = isBDBMEnable;
            if (isEdit)
                ucEditZBGGBD1.IsEditControl(true);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Resetting the buffer keeps messages from an earlier failed click out of this one.
            ucEditZBGGBD1.ValidateMsg.Length = 0;
            if (!ucEditZBGGBD1.Validate())
            {
                UCGUIHelper.MessageToUserWarning(ucEditZBGGBD1.ValidateMsg.ToString());
                return;
            }
            // Read-only sections skip the upload and the file save and only return the section.
            if (!isEdit)
            {
                // An empty result means success. Anything else is shown prefixed with "预审文件".
                string msg = ucEditZBGGBD1.UplodeFile();
                if (msg != "")
                {
                    UCGUIHelper.MessageToUserWarning("预审文件" + msg);
                    return;
                }
                // A false result returns silently and keeps the dialog open.
                if (!ucEditZBGGBD1.GetUploadFile())
                    return;
                // An existing yswjID means the file record is already stored, so it is updated
                // rather than inserted.
                bool insert = string.IsNullOrEmpty(ucEditZBGGBD1.yswjID);
                IIdentifiedBase yswj = ucEditZBGGBD1.GetYSWJ();
                if (!(insert ? BaseBLL.Save(yswj) : BaseBLL.Update(yswj)))
                {
                    UCGUIHelper.MessageToUserError("预审文件保存失败！");
                    return;
                }
                // This tells the caller the file record is already in the database, whatever later
                // happens to the notice.
                isSave = true;
            }
            // The cast assumes the editor's GetData returns a DMNZBGG_BD.
            Zbgg_bd = (DMNZBGG_BD)ucEditZBGGBD1.GetData();
            DialogResult = DialogResult.OK;
        }
    }
}
