/*
 * Finds the first node anywhere in an XML document with the given name, using an XPath descendant
 * query. SelectSingleNode returns null when there is no such node. The name is pasted into the
 * XPath text, so it must be a valid XPath name step.
 */
using System.Xml;

namespace NORTAVEL.DMN
{
    public static class XMLHelper
    {
        /// <summary>
        /// 文档中第一个名为 name 的节点
        /// </summary>
        public static XmlNode GetNode(XmlDocument xml, string name)
        {
            return xml.SelectSingleNode("//" + name);
        }
    }
}
