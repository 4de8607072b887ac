using System.Collections.Generic;
using Base.Forms;
using JALNENIA;
using LZTools.Forms;

namespace BL_ZBTB.Forms.Controls
{
    /// <summary>
    /// 发包方案查询：按报建编号、项目名称（包含）查询 FindName 指定的视图
    /// </summary>
    public class UCFindFBFA : UCFindBase
    {
        private UCDataItem ucBjbh;
        private UCDataItem ucXmmc;

        public UCFindFBFA()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ucBjbh = new UCDataItem();
            ucXmmc = new UCDataItem();
            SuspendLayout();
            ucBjbh.LabelText = "报建编号";
            ucBjbh.LabelWidth = 54;
            ucBjbh.Location = new System.Drawing.Point(20, 10);
            ucBjbh.Name = "ucBjbh";
            ucBjbh.Size = new System.Drawing.Size(200, 21);
            ucBjbh.TabIndex = 0;
            ucXmmc.LabelText = "项目名称";
            ucXmmc.LabelWidth = 54;
            ucXmmc.Location = new System.Drawing.Point(240, 10);
            ucXmmc.Name = "ucXmmc";
            ucXmmc.Size = new System.Drawing.Size(300, 21);
            ucXmmc.TabIndex = 1;
            btnFind.Location = new System.Drawing.Point(560, 9);
            btnExcel.Location = new System.Drawing.Point(640, 9);
            chkPage.Location = new System.Drawing.Point(720, 11);
            Controls.Add(ucBjbh);
            Controls.Add(ucXmmc);
            Name = "UCFindFBFA";
            Size = new System.Drawing.Size(844, 77);
            ResumeLayout(false);
        }

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> result = base.GetData();
            if (ucBjbh.Text.Trim() != "")
                result.Add(new FindEntity("bjbh", ucBjbh.Text.Trim(), FindEntityAction.Like));
            if (ucXmmc.Text.Trim() != "")
                result.Add(new FindEntity("xmmc", ucXmmc.Text.Trim(), FindEntityAction.Like));
            return result;
        }
    }
}
