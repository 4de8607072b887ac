/*
 * Turns an XML string into a list of DwInfo or PwInfo objects by reflection. Under the node that
 * XMLHelper.GetNode returns for "xmlroot", each child named FirstNodeName becomes one new object,
 * and each of that child's elements sets the property named by the element name in lower case to
 * the element's text. Both methods follow the same steps and differ only in the type they build.
 * Errors are shown in a MessageBox rather than thrown: a bad field shows a message and the record
 * is still added, while any other failure returns null.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection ;
using System.Windows.Forms;
using NORTAVEL.DMN ;
using JALNENIA.DMN;

namespace NORTAVEL.DMN
{
    public class SrvXml
    {
        /// <summary>
        /// 将获得的xml字符串转化为DwInfo列表
        /// </summary>
        /// <param name="XmlCode">xml字符串</param>
        /// <param name="FirstNodeName">节点名称</param>
        /// <returns></returns>
        public static IList<DwInfo> GetDwInfo(string XmlCode, string FirstNodeName)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs or entities referenced in the input are not
                // fetched while loading.
                xml.XmlResolver = null;
                IList<DwInfo> Dwlist = new List<DwInfo>();
                xml.LoadXml(XmlCode);
                #region  一个记录
                // This instance only supplies the Type for property lookups and is never added to
                // the list.
                DwInfo dw = new DwInfo();

                Type t = dw.GetType();
                PropertyInfo[] Dws = dw.GetType().GetProperties();
                XmlNode xNode = XMLHelper.GetNode(xml, "xmlroot");
                foreach (XmlNode xmlchild in xNode.ChildNodes)
                {
                    if (xmlchild.Name == FirstNodeName) //FirstNodeName 为记录节点名称
                    {
                        DwInfo _dw = new DwInfo();
                        foreach (XmlNode chlinode in xmlchild)
                        {
                            try  //出错提示
                            {
                                // A text-only element has one child node (its text) and an empty
                                // one has none, so both are assigned. An element with two or more
                                // child nodes is looked up but given no value.
                                if (chlinode.ChildNodes.Count <= 1)
                                {
                                    // GetProperty is case-sensitive by default, so
                                    // <Name>abc</Name> matches only a property called "name". If
                                    // none exists, p is null, SetValue throws, and the catch shows
                                    // "值abc匹配错误！" before moving on. SetValue also throws for a
                                    // property that is not a string, since InnerText is always
                                    // passed.
                                    PropertyInfo p = t.GetProperty(chlinode.Name.ToLower());    //属性匹配
                                    p.SetValue(_dw, chlinode.InnerText, null);                    //值匹配
                                }
                                else
                                {
                                    string abc = chlinode.InnerText;
                                    PropertyInfo p = t.GetProperty(chlinode.Name.ToLower());
                                }
                            }
                            catch
                            {
                                MessageBox.Show(string.Format("值{0}匹配错误！", chlinode.InnerText));
                            }

                        }
                        // The record is added even if some of its fields failed, leaving those
                        // properties as the new object had them.
                        Dwlist.Add(_dw);
                    }
                }
                #endregion
                return Dwlist ; 
            }
            catch
            {
                // This is reached when LoadXml rejects the string or the root lookup yields no
                // usable node. The dialog blocks until it is dismissed, and the caller gets null,
                // not an empty list.
                MessageBox.Show("xml解析错误");
                return null ; 
            }
        }
        
        /// <summary>
        ///  将获得的xml字符串转化为PwInfo列表
        /// </summary>
        /// <param name="XmlCode">xml字符串</param>
        /// <param name="FirstNodeName">节点名称</param>
        /// <returns></returns>
        public static IList<PwInfo> GetPwInfo(string XmlCode, string FirstNodeName)
        {
            // Same steps as GetDwInfo, building PwInfo objects instead.
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                IList<PwInfo> Pwlist = new List<PwInfo>();
                xml.LoadXml(XmlCode);
                #region  一个记录
                PwInfo  pw = new PwInfo ();

                Type t = pw.GetType();
                PropertyInfo[] Pws = pw.GetType().GetProperties();
                XmlNode xNode = XMLHelper.GetNode(xml, "xmlroot");
                foreach (XmlNode xmlchild in xNode.ChildNodes)
                {
                    if (xmlchild.Name == FirstNodeName) //FirstNodeName 为记录节点名称
                    {
                        PwInfo _pw = new PwInfo ();
                        foreach (XmlNode chlinode in xmlchild)
                        {
                            
                            try  //出错提示
                            {
                                if (chlinode.ChildNodes.Count <= 1)
                                {
                                    PropertyInfo p = t.GetProperty(chlinode.Name.ToLower());    //属性匹配
                                    p.SetValue(_pw, chlinode.InnerText, null);                    //值匹配
                                }
                                else
                                {
                                    string abc = chlinode.InnerText;
                                    PropertyInfo p = t.GetProperty(chlinode.Name.ToLower());
                                }
                            }
                            catch
                            {
                                MessageBox.Show(string.Format("值{0}匹配错误！", chlinode.InnerText));
                            }

                        }
                        Pwlist.Add(_pw);
                    }
                }
                #endregion
                return Pwlist ; 
            }
            catch
            {
                MessageBox.Show("xml解析错误");
                return null ; 
            }
        }
    }
}
