/*
 * Wraps PostgreSQL access through Npgsql for plain SQL, stored functions and multi-statement
 * transactions. Every statement passes through TSqlTranslator.Translate before it runs, and each
 * call opens and closes its own connection. It also maps DataTable rows onto entity objects by
 * property name. Entity loads and saves go through the NHibernate-based Db session, which is
 * cleared before reads so the objects returned are fresh from the database.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using JALNENIA;
using LZTools.Dal;
using NHHelper;
using Npgsql;
using NpgsqlTypes;
using SqlServer;

namespace NORTAVEL.SRV
{
    /// <summary>
    /// 数据访问：执行SQL、存储过程，按主键读写实体
    /// </summary>
    public static class CommonSrv
    {
        public class DbConfig
        {
            public DataProviderType Provider { get; set; }
        }

        /// <summary>
        /// "Wsdl" selects the web-service provider; any other setting is parsed as a
        /// DataProviderType name, and "MSSQL" is used when the setting is missing. An unknown name
        /// makes Enum.Parse throw inside this static initializer, so the first use of CommonSrv
        /// fails.
        /// </summary>
        public static DbConfig config = new DbConfig
        {
            Provider = ConfigurationManager.AppSettings["DbHelperProvider"] == "Wsdl" ? DataProviderType.WebService
                : (DataProviderType)Enum.Parse(typeof(DataProviderType), ConfigurationManager.AppSettings["DbHelperProvider"] ?? "MSSQL")
        };

        /// <summary>
        /// Holds the service URL that SRVTBBM_List gives to the web-service proxy when the
        /// web-service provider is selected.
        /// </summary>
        public static string ConnectStringZbtbgl = ConfigurationManager.AppSettings["MainConnectionStringWSDL"];

        /// <summary>
        /// 由 MainConnectionString（Data Source=..;Initial Catalog=..;uid=..;password=..）得到的连接串
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(AppConfig._dbServer))
                    AppConfig.LoadConfig();
                // The server setting may carry a port after a comma. For example, "db1,5433" gives
                // Host=db1;Port=5433, while "db1" alone gets PostgreSQL's default port 5432.
                string[] server = AppConfig._dbServer.Split(',');
                return string.Format("Host={0};Port={1};Database={2};Username={3};Password={4}", server[0],
                    server.Length > 1 ? server[1] : "5432", AppConfig._dbName, AppConfig._dbUid, AppConfig._dbPwd);
            }
        }

        /// <summary>
        /// Shared by the single-command methods. It opens a new connection per call and binds each
        /// Pair by name. The command and connection are disposed once action returns, so action
        /// must read everything it needs before then.
        /// </summary>
        private static T Run<T>(string sql, Pair[] prms, Func<NpgsqlCommand, T> action)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(TSqlTranslator.Translate(sql), conn))
                {
                    // A null parameter array means no parameters; a null value is sent as a
                    // database NULL.
                    foreach (Pair p in prms ?? new Pair[0])
                    {
                        NpgsqlParameter prm = cmd.Parameters.AddWithValue(p.Name, p.Value ?? DBNull.Value);
                        if (p.Value is string)
                            prm.NpgsqlDbType = NpgsqlDbType.Unknown;
                    }
                    return action(cmd);
                }
            }
        }

        public static DataTable ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, null);
        }

        public static DataTable ExecuteQuery(string sql, Pair[] prms)
        {
            return Run(sql, prms, cmd =>
            {
                DataTable dt = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            });
        }

        public static string ExecuteScalarStr(string sql)
        {
            object o = Run(sql, null, cmd => cmd.ExecuteScalar());
            // Returns null for no row or a NULL. A DateTime is formatted as "yyyy-MM-dd HH:mm:ss",
            // and every other value uses ToString.
            return o == null || o == DBNull.Value ? null : o is DateTime ? ((DateTime)o).ToString("yyyy-MM-dd HH:mm:ss") : o.ToString();
        }

        public static int ExecuteScalarInt(string sql)
        {
            string s = ExecuteScalarStr(sql);
            // The value goes through decimal, so "12.0" becomes 12. Convert.ToInt32 rounds halves
            // to even, so "2.5" gives 2 and "3.5" gives 4. A null result gives 0.
            return string.IsNullOrEmpty(s) ? 0 : Convert.ToInt32(Convert.ToDecimal(s));
        }

        /// <summary>
        /// 返回受影响的行数；存储过程返回它报告的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, Pair[] prms)
        {
            // A stored-procedure call returns a single value instead of a row count, so it is read
            // with ExecuteScalar and turned into a number by ToCount.
            if (TSqlTranslator.IsExec(sql))
                return Run(sql, prms, cmd => ToCount(cmd.ExecuteScalar()));
            return Run(sql, prms, cmd => cmd.ExecuteNonQuery());
        }

        public static int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        /// <summary>
        /// 在一个事务中执行全部语句，返回受影响的总行数
        /// </summary>
        public static int ExecuteNonQuery(List<string> sqls)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                // If any statement throws, Commit is never reached, and disposing the transaction
                // rolls back every statement run so far.
                using (NpgsqlTransaction tx = conn.BeginTransaction())
                {
                    int count = 0;
                    foreach (string sql in sqls)
                    {
                        NpgsqlCommand cmd = new NpgsqlCommand(TSqlTranslator.Translate(sql), conn, tx);
                        count += TSqlTranslator.IsExec(sql) ? ToCount(cmd.ExecuteScalar()) : cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                    return count;
                }
            }
        }

        public static int ExecuteProcedure(string procName, Pair[] prms)
        {
            List<string> names = new List<string>();
            foreach (Pair p in prms)
                names.Add(p.Name);
            // The call is built from the parameter names in array order; for example, names @a and
            // @b give "select * from proc(@a,@b)". prms must not be null, and an empty array calls
            // the function with no arguments.
            return Run("select * from " + procName + "(" + string.Join(",", names) + ")", prms, cmd => ToCount(cmd.ExecuteScalar()));
        }

        private static int ToCount(object o)
        {
            int n;
            // NULL or no row gives 0, and a numeric result is returned as it is. Any other
            // non-null value, such as "t", counts as 1.
            return o == null || o == DBNull.Value ? 0 : int.TryParse(o.ToString(), out n) ? n : 1;
        }

        public static string GetID()
        {
            // Gives a new 36-character upper-case GUID string with hyphens, used as a primary key.
            return Guid.NewGuid().ToString().ToUpper();
        }

        /// <summary>
        /// select * from 表 where 条件；条件的参数由 FindEntitys2Pairs 给出
        /// </summary>
        public static string GetSQLText(string table, List<FindEntity> list)
        {
            // The "1 = 1" opener lets every condition start with a relation word. Condition i
            // binds @Name_i, the same name that FindEntitys2Pairs gives its i-th Pair.
            string sql = "select * from " + table + " where (1 = 1 ";
            FindRelation before = FindRelation.None;
            for (int i = 0; i < list.Count; i++)
            {
                FindEntity fe = list[i];
                // Field names must start with a letter or underscore and continue with word
                // characters; any other name throws before the SQL is built.
                if (!System.Text.RegularExpressions.Regex.IsMatch(fe.Name ?? "", @"^[\p{L}_]\w*$"))
                    throw new ArgumentException("无效的查询字段：" + fe.Name);
                // A relation that differs from the previous one closes the group and opens a new
                // one. Because before starts as None, the first condition always opens a group.
                // With And, And, Or, the result is "(1 = 1 ) and (a … @a_0 and b … @b_1 ) or (c …
                // @c_2 )", with relation words taken from FindEntityTool.
                sql += string.Format(before == fe.Relation ? "{3} {0} {1} @{0}_{2} " : ") {3} ({0} {1} @{0}_{2} ",
                    fe.Name, FindEntityTool.ToString(fe.Action), i, FindEntityTool.ToString(fe.Relation));
                before = fe.Relation;
            }
            return sql + ")";
        }

        public static Pair[] FindEntitys2Pairs(List<FindEntity> list)
        {
            Pair[] pairs = new Pair[list.Count];
            for (int i = 0; i < list.Count; i++)
                pairs[i] = new Pair(string.Format("@{0}_{1}", list[i].Name, i), list[i].Value);
            return pairs;
        }

        public static List<IIdentifiedBase> DataTable2DMNList(DataTable dt, Type type)
        {
            List<IIdentifiedBase> list = new List<IIdentifiedBase>();
            foreach (DataRow row in dt.Rows)
            {
                // type must have a public parameterless constructor. If it does not implement
                // IIdentifiedBase, the `as` cast adds null to the list.
                object obj = Activator.CreateInstance(type);
                foreach (DataColumn col in dt.Columns)
                {
                    // 列名不分大小写；同名只差大小写的属性（如 id 与 Id）取大小写相同的那个
                    PropertyInfo[] ps = Array.FindAll(type.GetProperties(BindingFlags.Public | BindingFlags.Instance), x => string.Equals(x.Name, col.ColumnName, StringComparison.OrdinalIgnoreCase));
                    PropertyInfo p = Array.Find(ps, x => x.Name == col.ColumnName) ?? (ps.Length > 0 ? ps[0] : null);
                    // NULL cells, read-only properties and columns with no matching property are
                    // skipped, so those properties keep their default values.
                    if (p != null && p.CanWrite && row[col] != DBNull.Value)
                    {
                        Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        // Values whose type does not match are converted first, for example a
                        // decimal column into an int property; a value that cannot be converted
                        // makes Convert.ChangeType throw.
                        p.SetValue(obj, t.IsInstanceOfType(row[col]) ? row[col] : Convert.ChangeType(row[col], t), null);
                    }
                }
                list.Add(obj as IIdentifiedBase);
            }
            return list;
        }

        public static object DataTable2DMNObj(DataTable dt, Type type)
        {
            List<IIdentifiedBase> list = DataTable2DMNList(dt, type);
            // Maps only the first row; an empty table gives null.
            return list.Count > 0 ? list[0] : null;
        }

        public static object Load(Type type, string id)
        {
            // The session is cleared so that Get reads from the database instead of returning an
            // object already held in the session. Get returns null when no row has this id.
            Db.Session.Clear();
            return Db.Session.Get(type, id);
        }

        public static object LoadObjectById(Type type, string id)
        {
            return Load(type, id);
        }

        public static object LoadEntity(Type type, string id)
        {
            return Load(type, id);
        }

        /// <summary>
        /// 按原型的主键重新读取
        /// </summary>
        public static object LoadEntity(object prototype)
        {
            return Load(prototype.GetType(), ((IIdentifiedBase)prototype).Id);
        }

        public static bool Save(object entity)
        {
            // Always returns true; a failed insert can only show up as an exception from
            // Db.TransInsert.
            Db.TransInsert(entity);
            return true;
        }

        public static bool Update(object entity)
        {
            Db.Session.Clear();
            Db.TransUpdate(entity);
            return true;
        }

        public static int SaveOrUpdate(object entity)
        {
            Db.Session.Clear();
            // Whether the row exists decides between update and insert. The session is cleared
            // again afterwards so the copy just loaded is not held in the session while the
            // caller's object is committed with the same id. Returns 1 in both cases.
            bool exists = Db.Session.Get(entity.GetType(), ((IIdentifiedBase)entity).Id) != null;
            Db.Session.Clear();
            Db.TransCommit(new List<TranParameter> { new TranParameter(entity, exists ? EntityAction.Update : EntityAction.Insert) });
            return 1;
        }

        /// <summary>
        /// 记下操作人的登录信息
        /// </summary>
        public static void GetLoginInfo(IDMNOperate entity, string userId)
        {
            if (entity == null)
                return;
            entity.Loginid = userId;
            // Falls back to userId when no LZ_Users row matches the code. A matching user whose
            // name is NULL gives an empty string instead.
            entity.Loginname = ExecuteQuery("select name from LZ_Users where code=@code", new Pair[] { new Pair("@code", userId) }).Rows
                .Cast<DataRow>().Select(r => r[0].ToString()).FirstOrDefault() ?? userId;
        }
    }
}
