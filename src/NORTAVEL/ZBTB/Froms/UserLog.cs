/*
 * Supplies edit forms with records for the logged-in user, filled from RightInfo and stamped with
 * the database server's clock. A static createDate holds the last server time read by querying
 * getdate(), and GetdateTime refreshes it on each call. GetUserInfo builds a fresh user record on
 * every call, while getLZUser returns a record built once per form and then cached in the user
 * field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Base.Forms;
using NORTAVEL.DMN;

namespace NORTAVEL.ZBTB.Froms
{
    public class UserLog : FormEditExBase
    {
        private JALNENIA.DMN.DMNLZ_Users user;
        /// <summary>
        /// Static, so it is shared by every instance and first set when the class is first used.
        /// </summary>
        public static DateTime createDate;
        static UserLog()
        {
            createDate = DateTime.Parse(NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(" select getdate()"));
        }
        public DateTime GetdateTime()
        {
            createDate = DateTime.Parse(NORTAVEL.SRV.CommonSrv.ExecuteScalarStr(" select getdate()"));
            return createDate;
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // UserLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(671, 416);
            this.Name = "UserLog";
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// 用于保存执行者的名称，如果用户名为空，则用RightInfo.UserId代替
        /// </summary>
        /// <returns></returns>
        public IDMNUserBase GetUserInfo()
        {
            // A year before 1999 is taken as unset; Createdate and LastUpdateDateTime each run
            // their own server query, so the two values can differ slightly.
            if (createDate.Year < 1999)
                createDate = GetdateTime();
            DMNUserBase user = new DMNUserBase();
            user.Loginid = RightInfo.UserId;
            // An empty UserName falls back to UserId here and also for Operater and CreateUser.
            user.Loginname = (RightInfo.Data.UserName == string.Empty) ? RightInfo.UserId : RightInfo.Data.UserName;
            user.Operater = (RightInfo.Data.UserName == string.Empty) ? RightInfo.UserId : RightInfo.Data.UserName;
            user.Createdate = GetdateTime();
            user.LastUpdateDateTime = GetdateTime();
            user.CreateUser = (RightInfo.Data.UserName == string.Empty) ? RightInfo.UserId : RightInfo.Data.UserName;
            user.Type = RightInfo.Data.Type;
            return user;
        }
        public JALNENIA.DMN.DMNLZ_Users getLZUser()
        {
            return SetLZUser();
        }
        private JALNENIA.DMN.DMNLZ_Users SetLZUser()
        {
            // Built only on the first call; later calls return the same object even if RightInfo
            // has changed since.
            if (this.user == null)
            {
                this.user = new JALNENIA.DMN.DMNLZ_Users();
                this.user.Id = RightInfo.UserId;
                this.user.Name = RightInfo.Data.UserName;
                this.user.CName = RightInfo.Data.UserName;
                this.user.Type = RightInfo.Data.Type;
                this.user.Code = RightInfo.Data.UserId;
                this.user.Company = (object)RightInfo.Data.Company == null ? "" : RightInfo.Data.Company;
                this.user.CompanyCode = (object)RightInfo.Data.CompanyCode == null ? "" : RightInfo.Data.CompanyCode;
                this.user.MPhone = RightInfo.Data.MPhone;
                string s = (RightInfo.Data as Base.LoginInfo).UserCard;
                // A null or empty card value is replaced by eighteen zeros.
                if (string.IsNullOrEmpty(s))
                    user.UserCardId = "000000000000000000";
                else
                    user.UserCardId = s;
            }
            return this.user;
        }
        private JALNENIA.DMN.DMNJZXFBMMGL GetJZXFB()
        {
            try
            {

                JALNENIA.DMN.DMNJZXFBMMGL tt = new JALNENIA.DMN.DMNJZXFBMMGL();
                IList<JALNENIA.DMN.DMNJZXFBMMGL> listBilldef = NORTAVEL.DMN.BaseBLL.LoadUserEntity(RightInfo.Data.UserId);                
                // Returns the first loaded entry, a new empty object when none are found, or null
                // if loading throws.
                if(listBilldef.Count > 0)
                    tt = listBilldef[0];
               return tt;
            }
            catch (Exception)
            {
               return null;
            }
            
        }    
    }
}
