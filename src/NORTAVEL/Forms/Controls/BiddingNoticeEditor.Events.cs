/*
 * Event handlers and accessors for the bid-notice editor control. GetUserInfo copies login,
 * update-time and creator fields from a fresh UserLog onto one of two notice record types. It
 * picks the type by the object's runtime class name and the control's current Action. The list
 * handlers work on two list boxes as a pair: entries move between the candidate list libYxcbsAll
 * and the chosen list libYxcbs, and a search refills the candidate list from the database.
 * Pressing Enter in the time box rebuilds the room list ucKbs from a fixed time-to-room table, and
 * two check boxes turn their related controls on or off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
namespace NORTAVEL.Forms.Controls
{
    /// <summary>
    /// 招标公告编辑控件
    /// </summary>
    public partial class BiddingNoticeEditor : UCEditBase, NORTAVEL.ZBTB.Froms.IUserInfo
    {
        #region 记录打印、更新和查看的人员信息
        /// <summary>
        /// Every read builds a new UserLog, so each GetUserlog.GetUserInfo call in GetUserInfo
        /// works on its own instance.
        /// </summary>
        public NORTAVEL.ZBTB.Froms.UserLog GetUserlog
        {
            get
            {
                return new NORTAVEL.ZBTB.Froms.UserLog();

            }
            set
            {
            }
        }


        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="dmnbase"></param>
        public void GetUserInfo(object dmnbase)
        {
            // Only an object whose runtime class name is exactly DMNZBGG_BD takes this branch; any
            // other object is handled as DMNZBGG.
            if (dmnbase.GetType().Name == "DMNZBGG_BD")
            {
                JALNENIA.DMN.DMNZBGG_BD mdmnbase = dmnbase as JALNENIA.DMN.DMNZBGG_BD;
                IDMNUserBase userinfo = GetUserlog.GetUserInfo();
                mdmnbase.Loginid = userinfo.Loginid;
                mdmnbase.Loginname = userinfo.Loginname;
                mdmnbase.LastUpdateTime = userinfo.LastUpdateDateTime;
                // Creator fields are filled only while the control is adding a new record, so
                // later edits keep the original creator and creation date.
                if (Action == JALNENIA.LZDataAction.New)
                {
                    mdmnbase.CreateUser = userinfo.CreateUser;
                    mdmnbase.Createdate = userinfo.Createdate;
                }
                // In this branch the text of Action is appended to the operator value, while the
                // DMNZBGG branch stores the operator unchanged.
                mdmnbase.Operater = userinfo.Operater + Action;
            }
            else
            {
                JALNENIA.DMN.DMNZBGG mdmnbase = dmnbase as JALNENIA.DMN.DMNZBGG;
                IDMNUserBase userinfo = GetUserlog.GetUserInfo();
                mdmnbase.Loginid = userinfo.Loginid;
                mdmnbase.Loginname = userinfo.Loginname;
                mdmnbase.LastUpdateTime = userinfo.LastUpdateDateTime;
                if (Action == JALNENIA.LZDataAction.New)
                {
                    mdmnbase.CreateUser = userinfo.CreateUser;
                    mdmnbase.Createdate = userinfo.Createdate;
                }
                else if (Action == JALNENIA.LZDataAction.OperateState)
                {
                    // When the state is being changed, Fbr takes the login name, or the fixed text
                    // "TEST" if that name is empty, and Blrq takes the creation date from the user
                    // log.
                    mdmnbase.Fbr = userinfo.Loginname == "" ? "TEST" : userinfo.Loginname;
                    mdmnbase.Blrq = userinfo.Createdate;
                }
                mdmnbase.Operater = userinfo.Operater;
                // Each DMNZBGG record passing through here writes one log line with its Id, State
                // and action name; the DMNZBGG_BD branch writes none.
                NORTAVEL.DMN.ZBTB_LOG.recordLog(" 招标公告 " + mdmnbase.Id + "\t 状态" + mdmnbase.State, " UserLog ", Action.ToString(), userinfo.Loginname);
            }
        }
        #endregion
        /// <summary>
        /// All four candidate-selection controls follow the check box, so while it is cleared
        /// neither list nor either move button can be used.
        /// </summary>
        private void ckYxcbs_CheckedChanged(object sender, EventArgs e)
        {
            libYxcbsAll.Enabled = ckYxcbs.Checked;
            btnAddYxcbs.Enabled = ckYxcbs.Checked;
            btnDelYxcbs.Enabled = ckYxcbs.Checked;
            libYxcbs.Enabled = ckYxcbs.Checked;
        }

        /// <summary>
        /// 添加已选中标单位（从可选数据到选中的数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddYxcbs_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListBox.SelectedObjectCollection selectedItems = this.libYxcbsAll.SelectedItems;

            // The selection is copied into an array first because removing an item from Items also
            // changes SelectedItems, and the loop must not walk a collection that shrinks under
            // it.
            object[] selectedItems2 = new object[this.libYxcbsAll.SelectedItems.Count];
            this.libYxcbsAll.SelectedItems.CopyTo(selectedItems2, 0);
            foreach (object obj in selectedItems2)
            {
                // Add-then-Remove on the same object moves a multi-selection of, say, three names
                // to the chosen list in selection order.
                this.libYxcbs.Items.Add(obj);
                this.libYxcbsAll.Items.Remove(obj);
            }
        }

        /// <summary>
        /// 删除已选中标单位（从选中数据到可选数据）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelYxcbs_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ListBox.SelectedObjectCollection selectedItems = this.libYxcbs.SelectedItems;

            // Mirror of btnAddYxcbs_Click: the array snapshot keeps the loop independent of the
            // removals from libYxcbs.
            object[] selectedItems2 = new object[this.libYxcbs.SelectedItems.Count];
            this.libYxcbs.SelectedItems.CopyTo(selectedItems2, 0);
            foreach (object obj in selectedItems2)
            {
                this.libYxcbsAll.Items.Add(obj);
                this.libYxcbs.Items.Remove(obj);
            }
        }
        public string Kbrq
        {
            get { return ucKbrq.Text; }
        }

        /// <summary>
        /// Kbsj is trimmed, matching the trimmed text that ucKbsj_KeyUp switches on; Kbrq and Kbs
        /// return the control text untouched.
        /// </summary>
        public string Kbsj
        {
            get { return ucKbsj.Text.Trim(); }
        }
        public string Kbs
        {
            get { return ucKbs.Text; }
        }

        /// <summary>
        /// 检索预选中标单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Single quotes are doubled so the search text stays inside the SQL literal, and the
            // text is wrapped in % so any ndname containing it matches. An empty box matches every
            // row, and % or _ typed by the user still act as LIKE wildcards.
            string searchsql = string.Format("select * from sys_parm_Yxcbs where ndname like '%{0}%'", txtYxcbsmc.Text.Trim().Replace("'", "''"));
            DataTable dataTable = CommonSrv.ExecuteQuery(searchsql);

            // The list is cleared before the null and row-count check, so a query returning
            // nothing leaves it empty rather than showing the previous results.
            this.libYxcbsAll.Items.Clear();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Only the ndname text is stored, so list items are plain strings, and Remove
                    // in the move handlers matches them by string value.
                    this.libYxcbsAll.Items.Add(dataTable.Rows[i]["ndname"].ToString());

                }
            }
        }

        private void ucKbsj_KeyUp(object sender, KeyEventArgs e)
        {

            // Only Enter rebuilds the room list; other keys leave ucKbs as it is.
            if (e.KeyCode == Keys.Return)
            {
                // Both columns hold the same room name, so the displayed text and the selected
                // value are identical.
                DataTable kbs = new DataTable("kbs");
                DataColumn kbs1 = new DataColumn("kbs1", System.Type.GetType("System.String"));
                DataColumn kbs2 = new DataColumn("kbs2", System.Type.GetType("System.String"));
                kbs.Columns.Add(kbs1);
                kbs.Columns.Add(kbs2);
                DataRow temp1, temp2;
                // The time must match exactly after trimming. For example, "09:30" offers two
                // rooms with the first preselected, "10:00" offers one, and "9:30" or "11:00" fall
                // to the default branch.
                switch (ucKbsj.Text.Trim())
                {
                    case "09:30": temp1 = kbs.NewRow(); temp1["kbs1"] = "第一开标室"; temp1["kbs2"] = "第一开标室"; kbs.Rows.Add(temp1);
                        temp2 = kbs.NewRow(); temp2["kbs1"] = "第四开标室"; temp2["kbs2"] = "第四开标室"; kbs.Rows.Add(temp2);
                        // DisplayMember and ValueMember are set before DataSource so the binding
                        // uses the intended columns, and SelectedValue is set last, once the rows
                        // are bound.
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第一开标室"; break;
                    case "10:00": temp1 = kbs.NewRow(); temp1["kbs1"] = "第三开标室"; temp1["kbs2"] = "第三开标室"; kbs.Rows.Add(temp1);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第三开标室"; break;
                    case "10:30": temp1 = kbs.NewRow(); temp1["kbs1"] = "第二开标室"; temp1["kbs2"] = "第二开标室"; kbs.Rows.Add(temp1);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第二开标室"; break;
                    case "13:00": temp1 = kbs.NewRow(); temp1["kbs1"] = "第三开标室"; temp1["kbs2"] = "第三开标室"; kbs.Rows.Add(temp1);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第三开标室"; break;
                    case "13:30": temp1 = kbs.NewRow(); temp1["kbs1"] = "第一开标室"; temp1["kbs2"] = "第一开标室"; kbs.Rows.Add(temp1);
                        temp2 = kbs.NewRow(); temp2["kbs1"] = "第四开标室"; temp2["kbs2"] = "第四开标室"; kbs.Rows.Add(temp2);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第一开标室"; break;
                    case "14:00": temp1 = kbs.NewRow(); temp1["kbs1"] = "第三开标室"; temp1["kbs2"] = "第三开标室"; kbs.Rows.Add(temp1);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第三开标室"; break;
                    case "14:30": temp1 = kbs.NewRow(); temp1["kbs1"] = "第二开标室"; temp1["kbs2"] = "第二开标室"; kbs.Rows.Add(temp1);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第二开标室"; break;
                    case "15:00": temp1 = kbs.NewRow(); temp1["kbs1"] = "第一开标室"; temp1["kbs2"] = "第一开标室"; kbs.Rows.Add(temp1);
                        temp2 = kbs.NewRow(); temp2["kbs1"] = "第三开标室"; temp2["kbs2"] = "第三开标室"; kbs.Rows.Add(temp2);
                        ucKbs.DisplayMember = "kbs1"; ucKbs.ValueMember = "kbs2"; ucKbs.DataSource = kbs; ucKbs.SelectedValue = "第一开标室"; break;
                    // An unlisted time unbinds ucKbs, leaving no room to choose.
                    default: ucKbs.DataSource = null; break;
                }
            }

        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// panel2 can be used only while ckYjyq is checked.
        /// </summary>
        private void ckYjyq_CheckedChanged(object sender, EventArgs e)
        {
            if (ckYjyq.Checked == true)
                panel2.Enabled = true;
            else
                panel2.Enabled = false;
        }


    }
}
