/*
 * Gives this namespace its own update form by passing both constructor strings unchanged to
 * LZ.Update.FormUpdate.
 */
namespace BLUpdateMain
{
    /// <summary>
    /// 系统升级（与 LZ.Update.FormUpdate 相同）
    /// </summary>
    public class frmUpdate : LZ.Update.FormUpdate
    {
        public frmUpdate(string version, string exeAndArgs)
            : base(version, exeAndArgs)
        {
        }
    }
}
