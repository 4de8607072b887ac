using NORTAVEL.Model;
using Base;
using JALNENIA;
using System.Windows.Forms;
using LZEntity;
using NORTAVEL.ZBTB.BJ.Model;

namespace NORTAVEL.ZBTB.Froms
{
    /// <summary>
    /// 读取登陆信息
    /// </summary>
    public interface IUserInfo
    {
        /// <summary>
        /// 读取登陆信息
        /// </summary>
        void GetUserInfo(object dmnbase);

        /// <summary>
        /// 登陆人员登陆信息
        /// </summary>
        UserLog GetUserlog { get; }

    }
}
