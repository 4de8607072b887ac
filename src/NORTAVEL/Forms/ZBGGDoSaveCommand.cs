/*
 * Thin LZCommand wrappers that drive save, temporary save, delete, audit, back and retake actions
 * on the 招标公告 edit forms. Each Run expects Data to hold the matching form, calls one method on it
 * and replaces Data with that method's result, so the caller reads the outcome from Data after
 * Run. A null Data makes Run return without change. A Data of another type makes the as-cast null,
 * and the call then throws a NullReferenceException. The commands differ only in which form type
 * they cast to and which method they call.
 */
using Base.Forms;
using Base;
using System.Windows.Forms;
using JALNENIA.DMN;
using JALNENIA;
namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告正常保存
    /// </summary>
    public class ZBGGDoSaveCommand : LZCommand
    {
        public ZBGGDoSaveCommand()
            : base()
        { 
            
        }
        public override void Run()
        {
            // Null Data is a no-op, leaving Data null.
            if (Data == null) return;
            // Data goes in as a FormEditZBGG and comes back as whatever DoSaveCommand returns; a
            // Data of another type throws here.
            Data = (Data as FormEditZBGG).DoSaveCommand();
 
        }
    }
    #region 委托招标文件招标公告相关命令
    /// <summary>
    /// 委托招标文件的招标公告正常保存
    /// </summary>
    public class ZBGGWszbDoSaveCommand : LZCommand
    {
        public ZBGGWszbDoSaveCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Same as the plain save, but Data must be a FormEditZBGGWszb.
            Data = (Data as FormEditZBGGWszb).DoSaveCommand();

        }
    }
    
    #endregion
    #region 特殊工程招标文件招标公告相关命令

    /// <summary>
    /// 特殊工程招标文件的招标公告正常保存
    /// </summary>
    public class TSGCDoSaveCommand : LZCommand
    {
        public TSGCDoSaveCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGTSGC.
            Data = (Data as FormEditZBGGTSGC).DoSaveCommand();


        }
    }
    /// <summary>
    /// 保存
    /// </summary>
    public class ZBGGTemporarilySave : LZCommand
    {

        public ZBGGTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Temporary save on a FormEditZBGG: the form's TemporarilySaveCommand result replaces
            // Data, instead of DoSaveCommand's.
            Data = (Data as FormEditZBGG).TemporarilySaveCommand();


        }
    }

    /// <summary>
    /// 委托招标文件中的招标公告保存
    /// </summary>
    public class ZBGGWszbTemporarilySave : LZCommand
    {

        public ZBGGWszbTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGWszb.
            Data = (Data as FormEditZBGGWszb).TemporarilySaveCommand();


        }
    }
    
    /// <summary>
    /// 特殊工程招标文件中的招标公告保存
    /// </summary>
    public class TSGCTemporarilySave : LZCommand
    {

        public TSGCTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGTSGC.
            Data = (Data as FormEditZBGGTSGC).TemporarilySaveCommand();


        }
    }
    
    /// <summary>
    /// 删除
    /// </summary>
    public class ZBGGDoDeleteCommand : LZCommand
    {
        public ZBGGDoDeleteCommand()
            : base()
        { 
            
        }
        public override void Run()
        {
            if (Data == null) return;
            // Delete on a FormEditZBGG: the result of DoDeleteCommand replaces Data.
            Data = (Data as FormEditZBGG).DoDeleteCommand();
        }
    }

    /// <summary>
    /// 委托招标文件中的招标公告删除
    /// </summary>
    public class ZBGGWszbDoDeleteCommand : LZCommand
    {
        public ZBGGWszbDoDeleteCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGWszb.
            Data = (Data as FormEditZBGGWszb).DoDeleteCommand();
        }
    }
    
    /// <summary>
    /// 特殊工程招标文件中的招标公告删除
    /// </summary>
    public class TSGCDoDeleteCommand : LZCommand
    {
        public TSGCDoDeleteCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGTSGC.
            Data = (Data as FormEditZBGGTSGC).DoDeleteCommand();
        }
    }
    /// <summary>
    /// 审核
    /// </summary>
    public class ZBGGDoAuditCommand : LZCommand
    {
        public ZBGGDoAuditCommand()
            : base()
        { 
            
        }
        public override void Run()
        {
            if (Data == null) return;
            // Audit runs through DoAuditCommand on a FormEditZBGG; this is the only command here
            // that calls it.
            Data = (Data as FormEditZBGG).DoAuditCommand();
        }
    }

    /// <summary>
    /// 分中心审核、复审
    /// </summary>
    public class ZBGGFZRDoSave : LZCommand
    {
        public ZBGGFZRDoSave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGFZR, whose overrides change toolbar, delete and retake
            // behaviour in workflow mode.
            Data = (Data as FormEditZBGGFZR).DoSaveCommand();

        }
    }
    /// <summary>
    /// 分中心审核、复审
    /// </summary>
    public class ZBGGWszbFZRDoSave : LZCommand
    {
        public ZBGGWszbFZRDoSave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // The Wszb variant casts to FormEditBidNoticeResponsible instead of FormEditZBGGFZR.
            Data = (Data as FormEditBidNoticeResponsible).DoSaveCommand();

        }
    }

    /// <summary>
    /// 特殊工程的分中心审核、复审
    /// </summary>
    public class TSGCFZRDoSave : LZCommand
    {
        public TSGCFZRDoSave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Casts to FormEditZBGGFZR, the same form type ZBGGFZRDoSave uses, so both call the
            // same DoSaveCommand.
            Data = (Data as FormEditZBGGFZR).DoSaveCommand();

        }
    }

    //初审暂存
    public class FormEditZBGGWszbFirstAuditTemporarilySave : LZCommand
    {
        public FormEditZBGGWszbFirstAuditTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Temporary save for the Wszb first audit; Data must be a FormEditZBGGFirstAuditWszb.
            Data = (Data as FormEditZBGGFirstAuditWszb).TemporarilySaveCommand();

        }
    }
    // 初审暂存
    public class FormEditZBGGFirstAuditTemporarilySave : LZCommand
    {
        public FormEditZBGGFirstAuditTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGFirstAudit.
            Data = (Data as FormEditZBGGFirstAudit).TemporarilySaveCommand();

        }
    }
    // 初审|审核
    public class FormEditZBGGFirstAuditSave : LZCommand
    {
        public FormEditZBGGFirstAuditSave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGFirstAudit; its DoSaveCommand result replaces Data.
            Data = (Data as FormEditZBGGFirstAudit).DoSaveCommand();

        }
    }

    //初审
    public class FormEditZBGGWszbFirstAuditSave : LZCommand
    {
        public FormEditZBGGWszbFirstAuditSave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGFirstAuditWszb.
            Data = (Data as FormEditZBGGFirstAuditWszb).DoSaveCommand();

        }
    }
    //初审|审核退回
    public class FormEditZBGGFirstAuditBack : LZCommand
    {
        public FormEditZBGGFirstAuditBack()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // The back action is carried out by the form's DoDeleteCommand; no separate back
            // method is called.
            Data = (Data as FormEditZBGGFirstAudit).DoDeleteCommand();

        }
    }
    //委托文件中初审退回
    public class FormEditZBGGWszbFirstAuditBack : LZCommand
    {
        public FormEditZBGGWszbFirstAuditBack()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditZBGGFirstAuditWszb; back goes through DoDeleteCommand here as
            // well.
            Data = (Data as FormEditZBGGFirstAuditWszb).DoDeleteCommand();

        }
    }
    //分中心审核、复审退回
    public class ZBGGDoBackFZRCommand : LZCommand
    {
        public ZBGGDoBackFZRCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Back for the sub-centre step uses the same DoDeleteCommand call as deletion, on a
            // FormEditZBGGFZR.
            Data = (Data as FormEditZBGGFZR).DoDeleteCommand();

        }
    }
    //委托文件中的分中心审核、复审退回
    public class ZBGGWszbDoBackFZRCommand : LZCommand
    {
        public ZBGGWszbDoBackFZRCommand()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Wszb counterpart: Data must be a FormEditBidNoticeResponsible.
            Data = (Data as FormEditBidNoticeResponsible).DoDeleteCommand();

        }
    }
    /// <summary>
    /// 分中心审核、复审暂存
    /// </summary>
    public class ZBGGFZRDoTemporarilySave : LZCommand
    {
        public ZBGGFZRDoTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Temporary save during the sub-centre step; Data must be a FormEditZBGGFZR.
            Data = (Data as FormEditZBGGFZR).TemporarilySaveCommand();

        }
    }
    /// <summary>
    /// 委托文件中分中心审核、复审暂存
    /// </summary>
    public class ZBGGFZRWszbDoTemporarilySave : LZCommand
    {
        public ZBGGFZRWszbDoTemporarilySave()
            : base()
        {

        }
        public override void Run()
        {
            if (Data == null) return;
            // Data must be a FormEditBidNoticeResponsible.
            Data = (Data as FormEditBidNoticeResponsible).TemporarilySaveCommand();

        }
    }
    #endregion

    #region 补疑修改

    /// <summary>
    /// 补疑修改
    /// </summary>
    public class DoRetakeCommand : LZCommand
    {
        public DoRetakeCommand()
            : base()
        {

        }
        /// <summary>
        /// Data must be a FormEditExBase. It is replaced by the result of its retake command, which
        /// tells the user whether the step was taken back.
        /// </summary>
        public override void Run()
        {
            if (Data == null) return;
            // The as-cast accepts any subclass of FormEditExBase, so this single command serves
            // every edit form derived from it.
            Data = (Data as FormEditExBase).DoRetakeCommand();
           
        }
    }
    #endregion
}
