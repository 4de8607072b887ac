/*
 * Collects a reason chosen in the ucZJFBYY combo box and packs it, with the logged-in user's
 * creator fields, into a DMNTransfer_ZJFB_Cause entity. InitData fills the combo box, ChengCause
 * checks the entered length, and GetData builds the entity. GetData reuses PK if it is set, or
 * else generates an ID and stores it back into PK, and Clear empties PK again. BindData records
 * the incoming ID as PK or FK depending on PKBindMode and hands any loaded entity to the DMNBase
 * overload.
 */
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.DMN;
using NORTAVEL.SRV;
using NORTAVEL.DMN;
using NORTAVEL.UIHelper;
using LZ.WorkFlow;
using LZTools.Forms;
using LZTools;
using NORTAVEL.Forms;
using NORTAVEL.ZBTB.Froms;

namespace Base.Forms.Controls
{
    public partial class UCTransferZJFBCause : UCEditBase, IUCEdit, NORTAVEL.ZBTB.Froms.IUserInfo
    {
        #region Init & Methods
        public UCTransferZJFBCause()
        {
            InitializeComponent();
            NORTAVEL.SRV.CommFun.SetAlianX(gbClient);
        }

        public override void AddInit()
        {
            base.AddInit();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData(string Id)
        {
            // Stays null when PKBindMode is off, so the overload below then receives null.
            JALNENIA.DMN.DMNBackHistory entity = null;
            if (PKBindMode)
            {
                // In PK mode the ID becomes PK, and the DMNBackHistory row is loaded by setting
                // only its Id and letting CommonSrv.LoadEntity fill the rest; the as-cast yields
                // null if another type comes back.
                PK = Id;
                entity = new JALNENIA.DMN.DMNBackHistory();
                entity.Id = PK;
                entity = CommonSrv.LoadEntity(entity) as JALNENIA.DMN.DMNBackHistory;
            }
            else
            {
                // In FK mode the ID is only kept as the foreign key, and no row is loaded.
                FK = Id;
            }
            BindData(entity);
        }

        public void BindData(JALNENIA.DMNBase dmn)
        {
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <returns></returns>
        public IIdentifiedBase GetData()
        {
            DMNTransfer_ZJFB_Cause entity = new DMNTransfer_ZJFB_Cause();
            // Reuses PK when it is set, otherwise asks CommonSrv for a new ID; writing it back to
            // PK makes repeated calls return the same Id until Clear empties PK.
            entity.Id = string.IsNullOrEmpty(PK) ? CommonSrv.GetID() : PK;
            PK = entity.Id;
            // The cause is the combo box's displayed text, not its selected value.
            entity.Cause = ucZJFBYY.CBData.Text;//原因
            GetUserInfo(entity);
            return entity;
        }

        public void Clear()
        {
            // Only PK is reset; FK and the combo box keep their contents.
            PK = "";
        }

        public void ClearButFK()
        {
        }

        protected override void ChangedAction(bool readOnly)
        {
        }

        public virtual void InitData()
        {
            UCGUIHelper.BindComboBox("转直接发包原因", ucZJFBYY);
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <returns>成功：true;失败：false;</returns>
        public bool ChengCause()
        {
            // The limit is 50 characters: a 50-character text passes, 51 fails, and an empty text
            // passes.
            if (this.ucZJFBYY.Text.Length > 50)
                return false;
            else
                return true;
            
        }

        #endregion

        public void GetUserInfo(object dmnbase)
        {
            // Expects a DMNTransfer_ZJFB_Cause; any other type makes entity null, and the next
            // assignment then throws a NullReferenceException.
            DMNTransfer_ZJFB_Cause entity = dmnbase as DMNTransfer_ZJFB_Cause;
            // The creator fields are copied from the user record that UserLog returns at the
            // moment GetData runs.
            IDMNUserBase UserLogin = GetUserlog.GetUserInfo();
            entity.CreateUser = UserLogin.CreateUser;
            entity.Createdate = UserLogin.Createdate;
        }

        public UserLog GetUserlog
        {
            get
            {
                // Each read builds a new UserLog, and the setter discards its value, so assigning
                // this property has no effect.
                return new UserLog();
            }
            set
            {

            }

        }
    }
}
