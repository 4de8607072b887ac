/*
 * Checks the logged-in user's module rights against role grants stored in the database. Every
 * BaseRightInfo registers its module's right value in a shared table, so the two-argument HasRight
 * can look up what a module needs. The four-argument overload turns that value into a bit, ORs the
 * rights of all the user's roles and tests the bit. The current user comes from the static
 * Base.RightManager.RightInfo, whose Data is set at login.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LZTools.Dal;
using NORTAVEL.SRV;

namespace Base
{
    /// <summary>
    /// 权限：命令的权限描述（模块编号、模块名称、权限值），同时检查当前登录用户是否有该权限
    /// </summary>
    public abstract class RightInfo
    {
        /// <summary>权限值的中文名称和位值</summary>
        private static readonly Dictionary<string, int> rightBits = new Dictionary<string, int>
        {
            { "查看", 1 }, { "添加", 2 }, { "删除", 4 }, { "编辑", 8 }, { "审定", 16 }, { "管理", 32 }, { "打印", 64 }
        };

        /// <summary>已建立的权限描述：模块编号+模块名称 → 权限值</summary>
        protected static readonly Dictionary<string, string> descriptors = new Dictionary<string, string>();

        public abstract string ModuleCode { get; }

        public abstract string ModuleName { get; }

        public string UserId
        {
            // Reads the static session, so every RightInfo instance sees the same user, and the
            // value is null before login.
            get { return RightManager.RightInfo.UserId; }
        }

        public string UserName
        {
            get { return RightManager.RightInfo.UserName; }
        }

        public LoginInfo Data
        {
            get { return RightManager.RightInfo.Data; }
        }

        /// <summary>
        /// 检查当前用户在模块上的权限，权限值取该模块的权限描述所带的值（没有描述时为查看）。
        /// 有权限返回空串，否则返回提示
        /// </summary>
        public string HasRight(string moduleCode, string moduleName)
        {
            string rightValue;
            // Keyed by code and name joined with "|". A module never registered as a BaseRightInfo
            // falls back to "1", the 查看 bit.
            if (!descriptors.TryGetValue(moduleCode + "|" + moduleName, out rightValue))
                rightValue = "1";
            // The value is passed as both value and name, so a Chinese name such as "编辑" resolves
            // either way.
            return HasRight(moduleCode, moduleName, rightValue, rightValue);
        }

        /// <summary>
        /// 检查当前用户在模块上的权限；权限值可以是位值（"1","2","4"...）或中文名称（"查看","删除"...）。
        /// 有权限返回空串，否则返回提示
        /// </summary>
        public string HasRight(string moduleCode, string moduleName, string rightValue, string rightName)
        {
            if (string.IsNullOrEmpty(UserId))
                return "请先登录系统！";
            int bit;
            // The bit is resolved in this order: rightValue as a number, then rightValue as a
            // name, then rightName as a name. Examples: ("编辑", x) gives 8, ("abc", "删除") gives 4,
            // and "12" gives 12, which needs both 4 and 8. If nothing resolves, bit stays 0.
            if (!int.TryParse(rightValue, out bit) && !rightBits.TryGetValue(rightValue ?? "", out bit))
                rightBits.TryGetValue(rightName ?? "", out bit);
            DataTable dt = CommonSrv.ExecuteQuery("select r.rightvalue from LZ_RoleRight r inner join LZ_User_Role u on u.role_id = r.roleid "
                + "where u.user_id = @userid and r.modulecode = @modulecode", new Pair[] { new Pair("@userid", UserId), new Pair("@modulecode", moduleCode) });
            int granted = 0;
            foreach (DataRow row in dt.Rows)
                granted |= Convert.ToInt32(row[0]);
            // A zero bit is never granted.
            if (bit != 0 && (granted & bit) == bit)
                return "";
            // The message names the right by its Chinese name when the bit equals one entry. A
            // combined or unknown bit keeps the caller's rightName.
            foreach (KeyValuePair<string, int> pair in rightBits)
                if (pair.Value == bit)
                    rightName = pair.Key;
            return string.Format("您没有【{0}】的{1}权限！", moduleName, rightName);
        }
    }

    /// <summary>
    /// 命令的权限描述
    /// </summary>
    public class BaseRightInfo : RightInfo
    {
        private readonly string moduleCode;
        private readonly string moduleName;

        public BaseRightInfo(string moduleCode, string moduleName, string rightValue, string rightName)
        {
            this.moduleCode = moduleCode;
            this.moduleName = moduleName;
            RightValue = rightValue;
            RightName = rightName;
            // HasRight(code, name) only knows a module's value after a BaseRightInfo for it has
            // been constructed. A later one with the same code and name replaces the value.
            lock (descriptors)
                descriptors[moduleCode + "|" + moduleName] = rightValue;
        }

        public override string ModuleCode
        {
            get { return moduleCode; }
        }

        public override string ModuleName
        {
            get { return moduleName; }
        }

        public string RightValue { get; private set; }

        public string RightName { get; private set; }
    }

    /// <summary>
    /// 登录用户的信息
    /// </summary>
    public class LoginInfo
    {
        /// <summary>登录名（LZ_Users.code）</summary>
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string CompanyCode { get; set; }
        public string Company { get; set; }
        public string Type { get; set; }
        public string MPhone { get; set; }
        public string UserCard { get; set; }
    }
}

namespace Base.RightManager
{
    /// <summary>
    /// 当前登录的用户；登录成功后设置 Data
    /// </summary>
    public static class RightInfo
    {
        public static Base.LoginInfo Data { get; set; }

        public static string UserId
        {
            // Null until Data is set, which makes HasRight return the login prompt.
            get { return Data == null ? null : Data.UserId; }
        }

        public static string UserName
        {
            get { return Data == null ? null : Data.UserName; }
        }
    }
}

namespace Base.Command
{
    internal static class NamespaceAnchor_Base_Command
    {
    }
}

namespace Base.Core
{
    internal static class NamespaceAnchor_Base_Core
    {
    }
}
