/*
 * Lists the data provider kinds and defines Pair, a named query parameter that carries a value, a
 * direction and a size.
 */
using System.Data;

namespace LZTools.Dal
{
    /// <summary>
    /// 数据提供者类型
    /// </summary>
    public enum DataProviderType
    {
        MSSQL, OleDBDataProvider, WebService, SqlWs
    }

    /// <summary>
    /// 命名的SQL或存储过程参数；名称缺少@时补上
    /// </summary>
    public class Pair
    {
        /// <summary>
        /// A plain parameter is an Input with size 0.
        /// </summary>
        public Pair(string name, object value)
            : this(name, value, ParameterDirection.Input, 0)
        {
        }

        public Pair(string name, object value, ParameterDirection direction, int size)
        {
            // The name is normalised once: "userid" becomes "@userid" and "@userid" is kept as it
            // is. A null name throws here.
            Name = name.StartsWith("@") ? name : "@" + name;
            Value = value;
            Direction = direction;
            Size = size;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; private set; }
        public int Size { get; private set; }
    }
}
