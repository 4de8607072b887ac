/*
 * Keeps application and database settings in static fields and moves them to and from the
 * appSettings section of the executable's .config file. LoadConfig reads the settings through
 * ConfigurationManager. It then splits the stored connection string into server, catalog, user and
 * password fields. SetDBLocal and SetDBWEB can change those fields in memory. SaveConfig rebuilds
 * a connection string from them and writes every value back into the file with XmlDocument.
 * SaveLoginState edits only the login-related keys. LoadConfig should run before SaveConfig,
 * otherwise empty or null fields are written out.
 */
using System.Xml;
using System.Windows.Forms;
using System;
using System.Configuration;

namespace NORTAVEL.SRV
{
    public class AppConfig
    {
        public static string AppCopyright = "MelreNo Co.Ltd.,";
        public static string AppVersion = "v2.0";
        public static ConfigurationSettings config = null;

        public static string _AppName;
        public static string _ProductName;
        public static string _Authorization;
        /// <summary>
        /// The four _db fields below are filled by _SetConnString and read back by _GetConnString
        /// when saving.
        /// </summary>
        public static string _dbServer = string.Empty;
        public static string _dbName = string.Empty;
        public static string _dbUid = string.Empty;
        public static string _dbPwd = string.Empty;
        /// <summary>
        /// Web service address kept without the "/WSLZDal.asmx" suffix while in memory. SaveConfig
        /// appends the suffix again only when _dbType is "Wsdl".
        /// </summary>
        public static string _dbWeb = string.Empty;
        public static string _dbType = string.Empty;
        public static string _defaultForm = string.Empty;
        public static string _ShowSkin = string.Empty;
        public static string _SkinFileName = string.Empty;
        /// <summary>
        /// Raw connection string from LoadConfig. Only FromDBFormat reads it.
        /// </summary>
        static string _connSQLStr = string.Empty;

        /// <summary>
        /// Returns the value after a name in _connSQLStr, read up to the next ';' or the end of the
        /// string. The search is case-insensitive, but the value is cut from the original string,
        /// so its case is kept. Exactly one character, normally '=', must sit between the name and
        /// its value, with no spaces. For example, in "Data Source=srv;Initial Catalog=db" the name
        /// "Initial Catalog" is found at index 16, the value starts at 16+15+1=32, no ';' follows,
        /// and the result is "db".
        /// </summary>
        private static string FromDBFormat(string sName)
        {
            string source = _connSQLStr;
            string conn = source.ToUpper();
            // An empty connection string yields empty for every name. A null _connSQLStr throws on
            // the ToUpper call above before reaching this check.
            if(conn==string.Empty) return string.Empty;
            sName = sName.Trim().ToUpper();
            // Takes the first match anywhere in the string, not only at the start of a key. A name
            // that also appears earlier inside another key or value is read from that earlier
            // spot.
            int posServer = conn.IndexOf(sName);
            if (posServer >= 0)
            {
                int pos = posServer + sName.Length + 1;
                while (pos < conn.Length)
                {
                    if (conn[pos] == ';')
                    {
                        // Stops at the first ';' after the value start, so a value containing ';'
                        // is cut short.
                        return source.Substring(posServer + sName.Length + 1,
                                              pos - (posServer + sName.Length + 1));
                    }
                    pos++;
                }
                // No ';' after the value, so the value runs to the end of the string.
                return source.Substring(posServer + sName.Length + 1,
                               conn.Length - (posServer + sName.Length + 1));
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Overwrites all four parts from _connSQLStr, so a part missing from the string becomes
        /// empty. Always returns true.
        /// </summary>
        private static bool _SetConnString()
        {
            _dbServer = FromDBFormat("Data Source");
            _dbName =FromDBFormat("Initial Catalog");
            _dbUid = FromDBFormat("uid");
            _dbPwd = FromDBFormat("password");
            return true;
        }
        /// <summary>
        /// Keys other than these four from the loaded string are not carried over, so saving drops
        /// them. Values are inserted without escaping.
        /// </summary>
        private static string _GetConnString()
        {
            string strRain = "Data Source={0};Initial Catalog={1};uid={2};password={3}";
            strRain = string.Format(strRain, _dbServer, _dbName, _dbUid, _dbPwd);
            return strRain;
        }

        /// <summary>
        /// Edits the .config file next to the executable and saves it back. Keys are matched
        /// case-insensitively through ToUpper. Only existing add elements are changed, so a missing
        /// key is not created. bSaved is written as "True" or "False" to both SAVELASTUSER and
        /// SAVELASTUSERPWD. Every add element needs a key attribute, or reading it throws a
        /// NullReferenceException.
        /// </summary>
        public static bool SaveLoginState(bool bSaved, string sLastName, string sLastPwd)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external resources referenced by the
            // document.
            xmlDoc.XmlResolver = null;
            string strPath = Application.ExecutablePath + ".config";
            xmlDoc.Load(strPath);
            XmlNodeList AddNodes = xmlDoc.SelectNodes("//configuration/appSettings/add");
            foreach (XmlNode node in AddNodes)
            {
                if (node.Attributes["key"].Value.ToUpper() == "SAVELASTUSER")
                {
                    node.Attributes["value"].Value = bSaved.ToString();
                }
                if (node.Attributes["key"].Value.ToUpper() == "LASTUSERNAME")
                {
                    node.Attributes["value"].Value = sLastName;
                }
                if (node.Attributes["key"].Value.ToUpper() == "SAVELASTUSERPWD")
                {
                    node.Attributes["value"].Value = bSaved.ToString();
                }
                if (node.Attributes["key"].Value.ToUpper() == "LASTUSERNAMEPWD")
                {
                    node.Attributes["value"].Value = sLastPwd;
                }
            }
            // Writes to disk only. ConfigurationManager caches appSettings, so later reads in the
            // same process can still return the old values.
            xmlDoc.Save(strPath); 
            return true;
        }

        /// <summary>
        /// Writes the in-memory fields into the matching add elements of the .config file and saves
        /// it. Keys not present in the file are not added.
        /// </summary>
        public static bool SaveConfig()
        {
            // Removes only one trailing slash, so "abc//" becomes "abc/".
            if (_dbWeb.EndsWith("/"))
            {
                _dbWeb = _dbWeb.Substring(0, _dbWeb.Length - 1);
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            string strPath = Application.ExecutablePath + ".config";
            xmlDoc.Load(strPath);
            XmlNodeList AddNodes = xmlDoc.SelectNodes("//configuration/appSettings/add");
            foreach (XmlNode node in AddNodes)
            {
                if (node.Attributes["key"].Value.Equals("DbHelperProvider",StringComparison.CurrentCultureIgnoreCase))
                {
                    node.Attributes["value"].Value = _dbType;
                }
                if (node.Attributes["key"].Value.Equals("MainConnectionStringWSDL", StringComparison.CurrentCultureIgnoreCase))
                {
                    node.Attributes["value"].Value = _dbWeb;
                }
                if (node.Attributes["key"].Value.Equals("MainConnectionString", StringComparison.CurrentCultureIgnoreCase))
                {
                    // Built from the four parsed parts, not from _connSQLStr, so changes made
                    // through SetDBLocal take effect here.
                    node.Attributes["value"].Value = _GetConnString();
                }
                if (node.Attributes["key"].Value.ToUpper() == "AUTHORIZATION")
                {
                    node.Attributes["value"].Value = _Authorization;
                }
                if (node.Attributes["key"].Value.Equals("AppTitle", StringComparison.CurrentCultureIgnoreCase))
                {
                    node.Attributes["value"].Value = _AppName;
                }

                if (node.Attributes["key"].Value.ToUpper() == "SHOWSKIN")
                {
                    node.Attributes["value"].Value = _ShowSkin;
                }
                if (node.Attributes["key"].Value.ToUpper() == "SKINFILENAME")
                {
                    node.Attributes["value"].Value = _SkinFileName;
                }
                if (node.Attributes["key"].Value.ToUpper() == "DEFAULTFORM")
                {
                    node.Attributes["value"].Value = _defaultForm;
                }
              
                // Exact, case-sensitive comparison, unlike the key checks above. Any other
                // spelling of the type leaves the web value without the suffix.
                if (_dbType == "Wsdl")
                {
                    string desc = node.Attributes["key"].Value;
                    if (desc.Equals("MainConnectionStringWSDL", StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Removing the suffix before appending it keeps it from being doubled. For
                        // example, "abc/" is trimmed to "abc" above and is written as
                        // "abc/WSLZDal.asmx".
                        node.Attributes["value"].Value = _dbWeb.Replace("/WSLZDal.asmx", "") + "/WSLZDal.asmx";
                    }
                }
            }
            // As in SaveLoginState, ConfigurationManager keeps its cached values, so a LoadConfig
            // call in the same process may not see this write.
            xmlDoc.Save(strPath); 
            return true;
        }
        
        /// <summary>
        /// Reads each setting through ConfigurationManager, which returns null for a missing key.
        /// Missing string settings stay null, and the connection parts come from the parsed
        /// connection string.
        /// </summary>
        public static bool LoadConfig()
        {
            _dbType = ConfigurationManager.AppSettings["DbHelperProvider"];
            _connSQLStr = ConfigurationManager.AppSettings["MainConnectionString"];
            _dbWeb = ConfigurationManager.AppSettings["MainConnectionStringWSDL"];
            // Strips the service suffix so that SaveConfig can append it exactly once. If
            // MainConnectionStringWSDL is missing, _dbWeb is null and this call throws.
            _dbWeb = _dbWeb.Replace("/WSLZDal.asmx", "");
            _Authorization = ConfigurationManager.AppSettings["Authorization"];
            _ProductName = ConfigurationManager.AppSettings["ProductName"];
            _AppName = ConfigurationManager.AppSettings["AppTitle"];
            _ShowSkin = ConfigurationManager.AppSettings["ShowSkin"];
            _SkinFileName = ConfigurationManager.AppSettings["SkinFileName"];
            _defaultForm = ConfigurationManager.AppSettings["DefaultForm"];

            // _SetConnString has to run after _connSQLStr is assigned above, because it parses
            // that field.
            if (!_SetConnString())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Changes server, user and password but not the catalog. The change reaches the file only
        /// when SaveConfig runs.
        /// </summary>
        public static void SetDBLocal(string AServer,string AUId,string APwd)
        {
            _dbPwd = APwd;
            _dbServer = AServer;
            _dbUid = AUId;
        }

        /// <summary>
        /// Stores the address as given. SaveConfig later trims one trailing slash and, for "Wsdl",
        /// adds the service suffix.
        /// </summary>
        public static void SetDBWEB(string AWeb)
        { 
            _dbWeb=AWeb;
        }

        static string[] _webList =new string[] {"TSDJ","SFGL","TSYJ","TSYJ_LIST", "FSYJ", "FSYJ_LIST", 
                                              "SCHGZ","USER","COMMON" };
    }
}
