/*
 * Audit query panel with one free-text search box. GetData forces the view name, copies it to the
 * host find form, and has BaseBLL.Find combine the trimmed text with the base conditions.
 */
using System.Collections.Generic;
using System.Drawing;
using Base.Forms;
using JALNENIA;
using NORTAVEL.DMN;

namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标公告审核查询：所有类型的公告（v_zbgg_base，一条公告一行），条件为列表命令的附加条件（State）
    /// 和搜索条件（报建编号、项目名称、批准文号、工程地点）
    /// </summary>
    public class UCFindZBGGAduit : UCFindBase
    {
        private readonly LZTools.Forms.UCDataItem ucBjbh = new LZTools.Forms.UCDataItem();

        public UCFindZBGGAduit()
        {
            ucBjbh.Name = "ucBjbh";
            ucBjbh.LabelText = "搜索条件：";
            ucBjbh.LabelWidth = 65;
            ucBjbh.Location = new Point(3, 8);
            ucBjbh.Size = new Size(382, 21);
            Controls.Add(ucBjbh);
        }

        /// <summary>查询的视图固定为 v_zbgg_base（窗体设计器中的 FindName 是别处的遗留）</summary>
        protected override List<FindEntity> GetData()
        {
            // This is set on every call, before base.GetData runs, so it overrides whatever name
            // the panel had.
            FindName = "v_zbgg_base";
            FormFindBase host = ParentForm as FormFindBase;
            // The host's FindName is kept in step with the panel. Without a FormFindBase parent,
            // only the panel's name changes.
            if (host != null)
                host.FindName = FindName;
            return BaseBLL.Find(ucBjbh.Text.Trim(), base.GetData());
        }
    }
}
