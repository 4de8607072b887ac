/*
 * Builds one NHibernate session factory for PostgreSQL through the Npgsql driver and adds a
 * mapping for each entity class found by reflection, with its XML generated from the class's
 * properties. Db keeps one shared session, opened again whenever it is null or closed. TransCommit
 * applies a list of insert, update and delete actions to that session inside one transaction.
 * LZNHHelper loads entities through the same session and copies same-named properties between
 * objects, and FindEntityTool turns find operators and relations into query text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using JALNENIA;
using NHibernate;
using NHibernate.Cfg;

namespace NHHelper
{
    /// <summary>
    /// 事务中对实体的操作
    /// </summary>
    public enum EntityAction
    {
        /// <summary>
        /// TransCommit sends Insert to Save and Delete to Delete; every other value, Update
        /// included, goes to Update.
        /// </summary>
        Insert, Update, Delete
    }

    /// <summary>
    /// Pairs an entity with the action TransCommit applies to it; both values are set only by the
    /// constructor.
    /// </summary>
    public class TranParameter
    {
        public TranParameter(object entity, EntityAction action)
        {
            Entity = entity;
            Action = action;
        }

        public object Entity { get; private set; }
        public EntityAction Action { get; private set; }
    }

    /// <summary>
    /// NHibernate 会话：连接取自配置 MainConnectionString
    /// </summary>
    public static class Db
    {
        /// <summary>
        /// Built on the first read of SessionFactory and reused from then on.
        /// </summary>
        private static ISessionFactory _factory;
        /// <summary>
        /// The one session every caller shares; it is replaced only when null or no longer open.
        /// </summary>
        private static ISession _session;

        public static ISessionFactory SessionFactory
        {
            get
            {
                if (_factory == null)
                {
                    Configuration cfg = new Configuration();
                    cfg.SetProperty(NHibernate.Cfg.Environment.Dialect, typeof(NHibernate.Dialect.PostgreSQL83Dialect).AssemblyQualifiedName);
                    cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionDriver, typeof(NHibernate.Driver.NpgsqlDriver).AssemblyQualifiedName);
                    cfg.SetProperty(NHibernate.Cfg.Environment.ConnectionString, NORTAVEL.SRV.CommonSrv.ConnectionString);
                    // Only the assembly that declares Db is scanned, so entity classes in other
                    // assemblies get no mapping.
                    foreach (Type t in typeof(Db).Assembly.GetTypes())
                    {
                        // Only concrete classes that implement IIdentifiedBase and sit in
                        // JALNENIA.DMN or NORTAVEL.DMN are mapped, and a class whose name ends in
                        // "Base" is skipped.
                        if (t.IsClass && !t.IsAbstract && typeof(IIdentifiedBase).IsAssignableFrom(t) && !t.Name.EndsWith("Base")
                            && (t.Namespace == "JALNENIA.DMN" || t.Namespace == "NORTAVEL.DMN"))
                            cfg.AddXmlString(Mapping(t));
                    }
                    // Every mapping is added before this build, so a class the scan skipped cannot
                    // be mapped later.
                    _factory = cfg.BuildSessionFactory();
                }
                return _factory;
            }
        }

        /// <summary>
        /// 表名不由类名得出的实体
        /// </summary>
        private static readonly Dictionary<string, string> Tables = new Dictionary<string, string>
        {
            { "MGGZList", "mggz_list" }, { "MGGZListInfo", "v_mggz_list" }, { "DMNZBGGAddBDInfo", "v_zbggaddbdinfo" }
        };

        /// <summary>
        /// 实体的映射：表名一般为类名去掉 DMN，列名为属性名（基类的属性除外），主键 Id 由程序赋值
        /// </summary>
        private static string Mapping(Type t)
        {
            StringBuilder xml = new StringBuilder();
            // The Tables entry wins first (MGGZList gives mggz_list), then a leading DMN is
            // dropped (DMNProject gives Project), else the class name is used as it is.
            xml.AppendFormat("<hibernate-mapping xmlns=\"urn:nhibernate-mapping-2.2\"><class name=\"{0}, {1}\" table=\"{2}\" lazy=\"false\" polymorphism=\"explicit\">",
                t.FullName, t.Assembly.GetName().Name, Tables.ContainsKey(t.Name) ? Tables[t.Name] : t.Name.StartsWith("DMN") ? t.Name.Substring(3) : t.Name);
            // The assigned generator means the caller must set Id before Save.
            xml.Append("<id name=\"Id\" column=\"id\"><generator class=\"assigned\" /></id>");
            // Seeded with Id so Id is not mapped twice; matching ignores case, so of two
            // properties that differ only in case, only the first one listed is mapped.
            HashSet<string> columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "Id" };
            foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Unwraps Nullable, so an int? property qualifies just as an int does.
                Type pt = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                // Maps only read-write, non-indexed properties of simple types whose declaring
                // type's name doesn't end in Base; collections and references are left out, and
                // each column takes the property's name.
                if (!p.DeclaringType.Name.EndsWith("Base") && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0
                    && (pt.IsPrimitive || pt == typeof(string) || pt == typeof(DateTime) || pt == typeof(decimal) || pt == typeof(byte[]))
                    && columns.Add(p.Name))
                    xml.AppendFormat("<property name=\"{0}\" />", p.Name);
            }
            return xml.Append("</class></hibernate-mapping>").ToString();
        }

        public static ISession Session
        {
            get
            {
                if (_session == null || !_session.IsOpen)
                {
                    _session = SessionFactory.OpenSession();
                }
                return _session;
            }
        }

        /// <summary>
        /// Actions run in list order; an empty list commits an empty transaction. On any failure
        /// the transaction is rolled back and the exception rethrown.
        /// </summary>
        public static void TransCommit(List<TranParameter> list)
        {
            using (ITransaction tx = Session.BeginTransaction())
            {
                try
                {
                    foreach (TranParameter p in list)
                    {
                        if (p.Action == EntityAction.Insert) Session.Save(p.Entity);
                        else if (p.Action == EntityAction.Delete) Session.Delete(p.Entity);
                        else Session.Update(p.Entity);
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    // Clearing the session drops the failed entities so a later flush won't send
                    // them again; it also detaches every other entity the shared session holds.
                    Session.Clear();
                    throw;
                }
            }
        }

        public static void TransInsert(object entity)
        {
            TransCommit(new List<TranParameter> { new TranParameter(entity, EntityAction.Insert) });
        }

        public static void TransUpdate(object entity)
        {
            TransCommit(new List<TranParameter> { new TranParameter(entity, EntityAction.Update) });
        }
    }

    public static class LZNHHelper
    {
        public static object LoadObjectById(Type type, string id)
        {
            // The object comes from the shared session, so it stays in that session's cache until
            // the session is cleared or closed.
            return Db.Session.Get(type, id);
        }

        /// <summary>
        /// 把 dmn 的同名属性复制到 dto
        /// </summary>
        public static void DMN2DTO(object dto, object dmn)
        {
            // The argument order is reversed for Copy: values go from dmn into dto.
            Copy(dmn, dto);
        }

        /// <summary>
        /// 把 dto 的同名属性复制到 dmn
        /// </summary>
        public static void DTO2DMN(object dto, object dmn)
        {
            Copy(dto, dmn);
        }

        /// <summary>
        /// For each public property of the source, copies the value when the target has a writable
        /// property of that name whose type accepts it; a string copies to a string, but an int?
        /// does not copy to an int.
        /// </summary>
        private static void Copy(object from, object to)
        {
            foreach (PropertyInfo p in from.GetType().GetProperties())
            {
                PropertyInfo t = to.GetType().GetProperty(p.Name);
                if (p.CanRead && t != null && t.CanWrite && p.GetIndexParameters().Length == 0
                    && t.PropertyType.IsAssignableFrom(p.PropertyType))
                    t.SetValue(to, p.GetValue(from, null), null);
            }
        }
    }

    /// <summary>
    /// 查询条件的 HQL/SQL 文本
    /// </summary>
    public static class FindEntityTool
    {
        /// <summary>
        /// Any action not listed here falls back to "=".
        /// </summary>
        public static string ToString(FindEntityAction action)
        {
            switch (action)
            {
                case FindEntityAction.Like: return "like";
                case FindEntityAction.NotEqual: return "<>";
                case FindEntityAction.GreaterThanOrEqual: return ">=";
                case FindEntityAction.GreaterThan: return ">";
                case FindEntityAction.LessThanOrEqual: return "<=";
                case FindEntityAction.LessThan: return "<";
                default: return "=";
            }
        }

        public static string ToString(FindRelation relation)
        {
            // Any relation other than Or gives "and".
            return relation == FindRelation.Or ? "or" : "and";
        }
    }
}
