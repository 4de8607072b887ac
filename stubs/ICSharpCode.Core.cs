// Stand-in for ICSharpCode.Core (SharpDevelop add-in core): only the members this program calls.
using System.Collections.Generic;

namespace ICSharpCode.Core
{
    /// <summary>
    /// A command of the add-in tree: the menu or list that runs it sets <see cref="Owner"/>, then calls <see cref="Run"/>.
    /// </summary>
    public abstract class AbstractCommand
    {
        public virtual object Owner { get; set; }

        public abstract void Run();
    }

    /// <summary>
    /// The program's string resources; a key that is not known comes back as itself.
    /// </summary>
    public static class ResourceService
    {
        private static readonly Dictionary<string, string> strings = new Dictionary<string, string>
        {
            { "Global.FoundTitle", "查询结果（共{0}条记录）" },
        };

        public static string GetString(string key)
        {
            string value;
            return strings.TryGetValue(key, out value) ? value : key;
        }
    }
}
