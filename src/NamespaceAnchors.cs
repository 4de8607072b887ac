// 这些命名空间在代码中只被 using 引用，没有用到其中任何类型。
// 每个命名空间放一个内部类型，使 using 能够编译。
// NORTAVEL.Forms.ZBTB 不在此列：它会遮蔽 NORTAVEL.ZBTB（见 UCEditMGGZList2.cs）。

namespace LZTools.DAL
{
    /// <summary>
    /// C# namespace names are case-sensitive, so LZTools.DAL is a different namespace from the
    /// LZTools.Dal that the selection form imports, and this anchor does nothing for that one.
    /// </summary>
    internal static class NamespaceAnchor_LZTools_DAL
    {
    }
}

namespace LZTools.Forms.Data
{
    /// <summary>
    /// Being static and internal, an anchor cannot be instantiated or seen from other assemblies,
    /// so it adds a namespace name and no usable member.
    /// </summary>
    internal static class NamespaceAnchor_LZTools_Forms_Data
    {
    }
}

namespace LZTools.Forms.Grid
{
    /// <summary>
    /// Each anchor's class name spells out its own namespace, so importing many of these namespaces
    /// together never makes two anchor names clash.
    /// </summary>
    internal static class NamespaceAnchor_LZTools_Forms_Grid
    {
    }
}

namespace LZTools.Forms.MessageBox
{
    internal static class NamespaceAnchor_LZTools_Forms_MessageBox
    {
    }
}

namespace LZTools.Util
{
    internal static class NamespaceAnchor_LZTools_Util
    {
    }
}

namespace LZTools.Exceptions
{
    internal static class NamespaceAnchor_LZTools_Exceptions
    {
    }
}

namespace LZTools.DataConvert
{
    internal static class NamespaceAnchor_LZTools_DataConvert
    {
    }
}

namespace LZTools.AddIn
{
    internal static class NamespaceAnchor_LZTools_AddIn
    {
    }
}

namespace LZTools.Dal.Core
{
    internal static class NamespaceAnchor_LZTools_Dal_Core
    {
    }
}

namespace LZTools.Dal.DataLogic
{
    internal static class NamespaceAnchor_LZTools_Dal_DataLogic
    {
    }
}

namespace LZTools.Dal.UIHelper
{
    internal static class NamespaceAnchor_LZTools_Dal_UIHelper
    {
    }
}

namespace LZ.WorkFlow
{
    internal static class NamespaceAnchor_LZ_WorkFlow
    {
    }
}

namespace LZ.Common
{
    internal static class NamespaceAnchor_LZ_Common
    {
    }
}

namespace LZ.LMP
{
    internal static class NamespaceAnchor_LZ_LMP
    {
    }
}

namespace LZ.AppFrame.Workflow.Utility
{
    internal static class NamespaceAnchor_LZ_AppFrame_Workflow_Utility
    {
    }
}

namespace LZ.XmlCfg
{
    internal static class NamespaceAnchor_LZ_XmlCfg
    {
    }
}

namespace LZ.Utils
{
    internal static class NamespaceAnchor_LZ_Utils
    {
    }
}

namespace LZ.UI
{
    internal static class NamespaceAnchor_LZ_UI
    {
    }
}

namespace LZ.Text
{
    internal static class NamespaceAnchor_LZ_Text
    {
    }
}

namespace LZ.SMT
{
    internal static class NamespaceAnchor_LZ_SMT
    {
    }
}

namespace LZ.LogicalInterface
{
    internal static class NamespaceAnchor_LZ_LogicalInterface
    {
    }
}

namespace LZ.Helper
{
    internal static class NamespaceAnchor_LZ_Helper
    {
    }
}

namespace LZ.AppTool
{
    internal static class NamespaceAnchor_LZ_AppTool
    {
    }
}

namespace LZDAO
{
    internal static class NamespaceAnchor_LZDAO
    {
    }
}

namespace LZEntity
{
    internal static class NamespaceAnchor_LZEntity
    {
    }
}

namespace BL.KB
{
    internal static class NamespaceAnchor_BL_KB
    {
    }
}

namespace BL.Model
{
    internal static class NamespaceAnchor_BL_Model
    {
    }
}

namespace BL.Frame
{
    internal static class NamespaceAnchor_BL_Frame
    {
    }
}

namespace BL.Starter
{
    internal static class NamespaceAnchor_BL_Starter
    {
    }
}

namespace BL.KB.Forms.Core
{
    internal static class NamespaceAnchor_BL_KB_Forms_Core
    {
    }
}

namespace BL_ZBTB.Froms
{
    /// <summary>
    /// This namespace is spelled Froms, as the NORTAVEL folders are; a using of BL_ZBTB.Forms would
    /// not find it.
    /// </summary>
    internal static class NamespaceAnchor_BL_ZBTB_Froms
    {
    }
}

namespace Require
{
    internal static class NamespaceAnchor_Require
    {
    }
}

namespace JALNENIA.Common
{
    internal static class NamespaceAnchor_JALNENIA_Common
    {
    }
}

namespace JALNENIA.Util
{
    internal static class NamespaceAnchor_JALNENIA_Util
    {
    }
}

namespace JALNENIA.DAL
{
    internal static class NamespaceAnchor_JALNENIA_DAL
    {
    }
}

namespace JALNENIA.WorkFlow
{
    internal static class NamespaceAnchor_JALNENIA_WorkFlow
    {
    }
}

namespace NORTAVEL.BIZ
{
    internal static class NamespaceAnchor_NORTAVEL_BIZ
    {
    }
}

namespace NORTAVEL.EDT
{
    internal static class NamespaceAnchor_NORTAVEL_EDT
    {
    }
}

namespace NORTAVEL.Model
{
    internal static class NamespaceAnchor_NORTAVEL_Model
    {
    }
}

namespace NORTAVEL.Entity
{
    internal static class NamespaceAnchor_NORTAVEL_Entity
    {
    }
}

namespace NORTAVEL.DAL
{
    internal static class NamespaceAnchor_NORTAVEL_DAL
    {
    }
}

namespace NORTAVEL.Forms.Progress
{
    /// <summary>
    /// A new anchor under NORTAVEL.Forms must not take a name that code inside NORTAVEL.Forms uses
    /// to reach another NORTAVEL namespace.
    /// </summary>
    internal static class NamespaceAnchor_NORTAVEL_Forms_Progress
    {
    }
}

namespace NORTAVEL.Forms.ListDoc
{
    internal static class NamespaceAnchor_NORTAVEL_Forms_ListDoc
    {
    }
}

namespace NORTAVEL.Forms.UI
{
    internal static class NamespaceAnchor_NORTAVEL_Forms_UI
    {
    }
}

namespace NORTAVEL.SRV.Helper
{
    internal static class NamespaceAnchor_NORTAVEL_SRV_Helper
    {
    }
}

namespace NORTAVEL.SRV.ZBTB
{
    /// <summary>
    /// Code declared inside NORTAVEL.SRV that writes a bare ZBTB finds NORTAVEL.SRV.ZBTB before
    /// NORTAVEL.ZBTB, so such code has to name NORTAVEL.ZBTB in full.
    /// </summary>
    internal static class NamespaceAnchor_NORTAVEL_SRV_ZBTB
    {
    }
}

namespace NORTAVEL.DMN.ViewModel
{
    internal static class NamespaceAnchor_NORTAVEL_DMN_ViewModel
    {
    }
}

namespace NORTAVEL.ZBTB.Manage
{
    internal static class NamespaceAnchor_NORTAVEL_ZBTB_Manage
    {
    }
}

namespace NORTAVEL.ZBTB.BJ.Model
{
    /// <summary>
    /// Likewise, code inside NORTAVEL.ZBTB.BJ, as the list form is, resolves a bare Model to this
    /// namespace ahead of NORTAVEL.Model.
    /// </summary>
    internal static class NamespaceAnchor_NORTAVEL_ZBTB_BJ_Model
    {
    }
}
