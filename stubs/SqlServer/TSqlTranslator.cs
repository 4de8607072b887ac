// Stand-in for Microsoft SQL Server's T-SQL dialect: the program's SQL was written for SQL Server and runs here on
// PostgreSQL. This class rewrites, just before execution, the few T-SQL forms PostgreSQL cannot parse; the SQL in
// the callers stays as written. Procedures are PostgreSQL functions of the same name (see db/).
using System.Text.RegularExpressions;

namespace SqlServer
{
    public static class TSqlTranslator
    {
        private static readonly Regex Exec = new Regex(@"^\s*exec(ute)?\s+([\w\.\[\]]+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex NamedArg = new Regex(@"(^|,)\s*@\w+\s*=", RegexOptions.Singleline);
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Bracket = new Regex(@"\[(\w+)\]");
        private static readonly Regex TwoDots = new Regex(@"(\w)\.\.(\w)");
        private static readonly Regex DeleteNoFrom = new Regex(@"^\s*delete\s+(?!from\b)", RegexOptions.IgnoreCase);
        private static readonly Regex DateAdd = new Regex(@"\bdateadd\s*\(\s*(\w+)\s*,", RegexOptions.IgnoreCase);
        // a number written straight before a keyword (1300ORDER BY): SQL Server parts them, PostgreSQL does not
        private static readonly Regex NumberThenWord = new Regex(@"(?<![\w.])(\d+(\.\d+)?)(?=[A-Za-z]+\b)");

        /// <summary>True when the statement calls a procedure (exec), whose function returns the row count or a result set.</summary>
        public static bool IsExec(string sql)
        {
            return Exec.IsMatch(sql);
        }

        public static string Translate(string sql)
        {
            string result = OutsideLiterals(sql, s => NumberThenWord.Replace(TwoDots.Replace(Bracket.Replace(DateAdd.Replace(s, "dateadd('$1',"), "$1"), "$1.$2"), "$1 "));
            Match m = Exec.Match(result);
            if (m.Success)
                return "select * from " + m.Groups[2].Value + "(" + OutsideLiterals(m.Groups[3].Value, s => NamedArg.Replace(s, "$1")) + ")";
            m = Top.Match(result);
            if (m.Success)
                result = "select " + m.Groups[2].Value + " limit " + m.Groups[1].Value;
            return DeleteNoFrom.Replace(result, "delete from ");
        }

        /// <summary>Applies the rewrite to the text between string literals only.</summary>
        private static string OutsideLiterals(string sql, System.Func<string, string> rewrite)
        {
            string[] parts = sql.Split('\'');
            for (int i = 0; i < parts.Length; i += 2)
                parts[i] = rewrite(parts[i]);
            return string.Join("'", parts);
        }
    }
}
