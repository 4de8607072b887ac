/*
 * Lists how UCDataDateTime chooses its starting value. Its ApplyDefault switches on only the five
 * distinct values 0 to 4.
 */
namespace LZTools.Forms
{
    /// <summary>
    /// UCDataDateTime 的默认值方式。多个名称是同一方式的别名。
    /// </summary>
    public enum DateTimeDefaultMode
    {
        /// <summary>无默认值（空）</summary>
        None = 0,
        /// <summary>
        /// Every alias in this group equals None, so each one yields an empty text and an unchecked
        /// picker.
        /// </summary>
        Never = None,
        Empty = None,
        NullObject = None,
        NoDefault = None,
        MinValue = None,
        Near = None,

        /// <summary>DefaultValue 属性的值（1900 年及以前视为空）</summary>
        DefaultValue = 1,
        Default = DefaultValue,
        InputValue = DefaultValue,

        /// <summary>当前时间</summary>
        Now = 2,
        CurrentTime = Now,
        CurrentDataTime = Now,
        TimeNow = Now,
        SystemDate = Now,

        /// <summary>今天 0 点</summary>
        Today = 3,

        /// <summary>一个月前的今天 0 点</summary>
        OneMonthAgo = 4
    }
}
