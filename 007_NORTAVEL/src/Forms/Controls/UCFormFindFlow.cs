using System.Collections.Generic;
using Base.Forms;
using JALNENIA;
using LZTools.Forms;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 流程查询：按公告编号、项目名称（包含）查询 FindName 指定的表或视图
    /// </summary>
    public class UCFormFindFlow : UCFindBase
    {
        private UCDataItem ucGgbh;
        private UCDataItem ucXmmc;

        public UCFormFindFlow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ucGgbh = new UCDataItem();
            ucXmmc = new UCDataItem();
            SuspendLayout();
            ucGgbh.LabelText = "公告编号";
            ucGgbh.LabelWidth = 54;
            ucGgbh.Location = new System.Drawing.Point(20, 10);
            ucGgbh.Name = "ucGgbh";
            ucGgbh.Size = new System.Drawing.Size(200, 21);
            ucGgbh.TabIndex = 0;
            ucXmmc.LabelText = "项目名称";
            ucXmmc.LabelWidth = 54;
            ucXmmc.Location = new System.Drawing.Point(240, 10);
            ucXmmc.Name = "ucXmmc";
            ucXmmc.Size = new System.Drawing.Size(300, 21);
            ucXmmc.TabIndex = 1;
            btnFind.Location = new System.Drawing.Point(560, 9);
            btnExcel.Location = new System.Drawing.Point(640, 9);
            chkPage.Location = new System.Drawing.Point(720, 11);
            Controls.Add(ucGgbh);
            Controls.Add(ucXmmc);
            Name = "UCFormFindFlow";
            Size = new System.Drawing.Size(844, 85);
            ResumeLayout(false);
        }

        protected override List<FindEntity> GetData()
        {
            List<FindEntity> result = base.GetData();
            if (ucGgbh.Text.Trim() != "")
                result.Add(new FindEntity("ggbh", ucGgbh.Text.Trim(), FindEntityAction.Like));
            if (ucXmmc.Text.Trim() != "")
                result.Add(new FindEntity("xmmc", ucXmmc.Text.Trim(), FindEntityAction.Like));
            return result;
        }
    }
}
