/*
 * Builds one query condition from a field name, a value, a comparison and how it joins the
 * previous condition. The shorter constructors chain to the four-argument one, defaulting to Equal
 * and None. In both enums every alias takes its canonical member's value, so at run time an alias
 * cannot be told apart from that member.
 */
using System;

namespace JALNENIA
{
    /// <summary>
    /// 比较方式；同义的写法取相同的值
    /// </summary>
    public enum FindEntityAction
    {
        Equal, Like, NotEqual, GreaterThanOrEqual, GreaterThan, LessThanOrEqual, LessThan,
        Equ = Equal, Equals = Equal, StrictComparison = Equal, And = Equal,
        like = Like, CONTAIN = Like,
        StartThan = GreaterThanOrEqual, greater = GreaterThan, less = LessThan
    }

    /// <summary>
    /// 与前一条件的关系
    /// </summary>
    public enum FindRelation
    {
        None, Or,
        none = None, And = None, AND = None, Equal = None,
        OR = Or, Relation = Or
    }

    /// <summary>
    /// 查询条件：字段名、值、比较方式和关系。模糊查询的值带上 %
    /// </summary>
    [Serializable]
    public class FindEntity
    {
        public FindEntity()
        {
        }

        public FindEntity(string name, string value)
            : this(name, value, FindEntityAction.Equal)
        {
        }

        public FindEntity(string name, string value, FindEntityAction action)
            : this(name, value, action, FindRelation.None)
        {
        }

        public FindEntity(string name, string value, FindEntityAction action, FindRelation relation)
        {
            Name = name;
            // A Like value without % is wrapped on both sides: "abc" becomes "%abc%", while "ab%"
            // and null are kept as given. Assigning Value later skips this wrapping.
            Value = action == FindEntityAction.Like && value != null && !value.Contains("%") ? "%" + value + "%" : value;
            Action = action;
            Relation = relation;
        }

        public string Name { get; set; }
        public string Value { get; set; }
        public FindEntityAction Action { get; set; }
        public FindRelation Relation { get; set; }
    }
}
