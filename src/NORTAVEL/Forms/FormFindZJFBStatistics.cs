/*
 * Query form for the 直接发包统计 statistics, run over the view named in FindName. The constructor makes
 * the embedded find control the form's find source and forwards its found-changed event. Row
 * selection falls back to the 公告编号 and 标段编号 columns when the result has no id, and each result row
 * shows a 1-based number in its header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using NORTAVEL.Forms.Controls;
using NORTAVEL.UIHelper;
using JALNENIA;
namespace NORTAVEL.Forms
{
    /// <summary>
    /// 直接发包统计 -- 查询窗体
    /// </summary>
    public class FormFindZJFBStatistics : Base.Forms.FormFindBase
    {
        private NORTAVEL.Forms.Controls.UCFindZJFBStatistics ucZJFBStatistics;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 直接发包统计 -- 查询窗体
        /// </summary>
        public FormFindZJFBStatistics()
        {
            InitializeComponent();

            // UCFind must be set before the event is wired up, because the AddWhere setter below
            // works on this.UCFind.
            this.UCFind = ucZJFBStatistics;
            ucZJFBStatistics.OnFoundChanged+=new FoundChangedHandler(this.DoOnFoundChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucZJFBStatistics = new NORTAVEL.Forms.Controls.UCFindZJFBStatistics();
            this.pnlFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFind
            // 
            this.pnlFind.Controls.Add(this.ucZJFBStatistics);
            this.pnlFind.Size = new System.Drawing.Size(808, 78);
            // 
            // lblResult
            // 
            this.lblResult.Location = new System.Drawing.Point(0, 82);
            this.lblResult.Size = new System.Drawing.Size(808, 21);
            // 
            // ucZJFBStatistics
            // 
            this.ucZJFBStatistics.CommandId = "";
            this.ucZJFBStatistics.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucZJFBStatistics.FindFields = "*";
            this.ucZJFBStatistics.Location = new System.Drawing.Point(0, 0);
            this.ucZJFBStatistics.Name = "ucZJFBStatistics";
            this.ucZJFBStatistics.Size = new System.Drawing.Size(808, 78);
            this.ucZJFBStatistics.TabIndex = 0;
            // 
            // FormFindZJFBStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(808, 452);
            this.FindName = "v_aj_sckb_all";
            this.FindVisible = true;
            this.Name = "FormFindZJFBStatistics";
            this.TabText = "直接发包统计";
            this.Text = "直接发包统计";
            this.Title = "直接发包统计";
            this.ToolTipText = "直接发包统计";
            this.pnlFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 限制数据集范围
        /// </summary>
        public override string AddWhere
        {
            set
            {
                base.AddWhere = value;
                // Clearing the list first means that setting AddWhere again replaces the control's
                // conditions instead of adding to them.
                this.UCFind.AddWhere.Clear();
                this.UCFind.AddWhere.AddRange(this.AddWhereList);
            }
        }
       
        //override 编辑模式下主键获得方法
        /// <summary>
        /// 编辑模式下主键
        /// </summary>
        public override string SelectedPK
        {
            get
            {
                // When the selected row has an empty id, the key becomes the 公告编号 and, as a side
                // effect of this getter, FK is set to the 标段编号.
                if (UCGUIHelper.GetColumnByName(this.dgResult, "id") == "")
                {
                    this.FK = UCGUIHelper.GetColumnByName(this.dgResult, "bdbh");
                    return UCGUIHelper.GetColumnByName(this.dgResult, "ggbh");
                }
                else
                {
                    return base.SelectedPK;
                }
            }
        }


        /// <summary>
        /// 重载行号的绘制
        /// </summary>
        protected override void RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The rectangle is 4 pixels narrower than the row header, which leaves a margin to the
            // right of the right-aligned number.
            Rectangle rectangle = new Rectangle(
                e.RowBounds.Location.X,
                e.RowBounds.Location.Y,
                this.dgResult.RowHeadersWidth - 4,
                e.RowBounds.Height);

            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                dgResult.RowHeadersDefaultCellStyle.Font,
                rectangle,
                dgResult.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
}
