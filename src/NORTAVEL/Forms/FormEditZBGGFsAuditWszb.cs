namespace NORTAVEL.Forms
{
    /// <summary>
    /// 招标公告（资格后审）复审：即 FormEditZBGGAuditWszb（给公告编号、保存后审核），由复审的命令打开
    /// </summary>
    public class FormEditZBGGFsAuditWszb : FormEditZBGGAuditWszb
    {
    }
}
