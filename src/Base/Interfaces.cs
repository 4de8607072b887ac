/*
 * Declares the contracts between the main window, document forms, list and find forms, and edit
 * panels. Forms expose keys, work mode and rights. List forms expose the selected key and view
 * name. Edit panels expose key, data state and action, while IUCEdit carries the per-panel data
 * operations.
 */
using JALNENIA;

namespace Base
{
    /// <summary>
    /// 停靠在主窗口中的文档窗体
    /// </summary>
    public interface IFormDoc
    {
        Base.Forms.FormDoc Owner { get; set; }
        void InitData();
        void ShowDoc();
    }

    /// <summary>
    /// 带权限的窗体
    /// </summary>
    public interface IFormBase
    {
        RightInfo CurrentModule { get; set; }
        RightInfo RightInfo { get; }
        void UpdateData();
    }

    /// <summary>
    /// 编辑窗体
    /// </summary>
    public interface IFormEdit : IFormDoc, IFormBase
    {
        string PK { get; set; }
        string FK { get; set; }
        AppWorkMode WorkMode { get; set; }
        void LoadDataPK(string id);
        /// <summary>
        /// The second overload adds a mode string; each implementer must supply both.
        /// </summary>
        void LoadDataPK(string id, string mode);
    }

    /// <summary>
    /// 列表窗体
    /// </summary>
    public interface IListBase
    {
        string SelectedPK { get; }
        string FK { get; }
        string FindName { get; }
    }

    public interface IListSelect
    {
        string SelectedPK { get; }
    }

    /// <summary>
    /// 查询窗体：查询控件把它选用的视图告诉窗体
    /// </summary>
    public interface IFormFind
    {
        /// <summary>
        /// Write-only: the find panel pushes the view it chose, and nothing here reads it back.
        /// </summary>
        string FindName { set; }
    }

    /// <summary>
    /// 编辑控件（由 UCEditBase 实现）
    /// </summary>
    public interface IUCEditBase
    {
        string PK { get; set; }
        bool HasData { get; }
        LZDataAction Action { get; }
        void BindData(IIdentifiedBase dmn);
        IIdentifiedBase GetData();
    }

    /// <summary>
    /// 编辑控件的数据操作（由各编辑控件实现）。
    /// 各控件的 BindData(实体) 参数类型不同（NORTAVEL.DMN.DMNBase 或 JALNENIA.DMNBase），不在接口中，
    /// 由 IUCEditBase.BindData 按实体类型调用。
    /// </summary>
    public interface IUCEdit
    {
        /// <summary>
        /// Takes a key string; entity-typed overloads are reached through IUCEditBase.BindData
        /// instead.
        /// </summary>
        void BindData(string Id);
        IIdentifiedBase GetData();
        void Clear();
        void ClearButFK();
        void InitData();
    }
}
