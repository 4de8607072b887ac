/*
 * Search panel that adds two optional contains filters to the base panel's conditions: one on a
 * code column chosen by the caller, and one on xmmc. The public constructor fixes that column to
 * bjbh, while subclasses pass their own label and column. GetData adds each filter only when its
 * box holds text other than blanks.
 */
using System.Collections.Generic;
using Base.Forms;
using JALNENIA;
using LZTools.Forms;

namespace BL_ZBTB.Forms.Controls
{
    /// <summary>
    /// 发包方案查询：按报建编号、项目名称（包含）查询 FindName 指定的视图；
    /// 其他列表用同样的面板，按自己的编号列（如公告编号）查询
    /// </summary>
    public class UCFindFBFA : UCFindBase
    {
        private readonly string codeColumn;
        private UCDataItem ucCode;
        private UCDataItem ucXmmc;

        public UCFindFBFA()
            : this("报建编号", "bjbh")
        {
        }

        protected UCFindFBFA(string codeLabel, string codeColumn)
        {
            this.codeColumn = codeColumn;
            InitializeComponent();
            // This must follow InitializeComponent, because ucCode is only created there.
            ucCode.LabelText = codeLabel;
        }

        private void InitializeComponent()
        {
            ucCode = new UCDataItem();
            ucXmmc = new UCDataItem();
            SuspendLayout();
            ucCode.LabelWidth = 54;
            ucCode.Location = new System.Drawing.Point(20, 10);
            ucCode.Name = "ucCode";
            ucCode.Size = new System.Drawing.Size(200, 21);
            ucCode.TabIndex = 0;
            ucXmmc.LabelText = "项目名称";
            ucXmmc.LabelWidth = 54;
            ucXmmc.Location = new System.Drawing.Point(240, 10);
            ucXmmc.Name = "ucXmmc";
            ucXmmc.Size = new System.Drawing.Size(300, 21);
            ucXmmc.TabIndex = 1;
            btnFind.Location = new System.Drawing.Point(560, 9);
            btnExcel.Location = new System.Drawing.Point(640, 9);
            chkPage.Location = new System.Drawing.Point(720, 11);
            Controls.Add(ucCode);
            Controls.Add(ucXmmc);
            Name = "UCFindFBFA";
            Size = new System.Drawing.Size(844, 77);
            ResumeLayout(false);
        }

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> result = base.GetData();
            if (ucCode.Text.Trim() != "")
                result.Add(new FindEntity(codeColumn, ucCode.Text.Trim(), FindEntityAction.Like));
            if (ucXmmc.Text.Trim() != "")
                result.Add(new FindEntity("xmmc", ucXmmc.Text.Trim(), FindEntityAction.Like));
            return result;
        }
    }
}
