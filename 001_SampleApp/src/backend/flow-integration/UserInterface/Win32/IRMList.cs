/*
 * Loads an XML list and reads its Item elements by index, using attribute names the caller picks
 * for the primary key and the caption. PrimaryKey and Caption return an empty string for a missing
 * or empty attribute, while getAttributeValue throws when the attribute is missing.
 */
using System;
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for IRMList.
    /// </summary>
    public class IRMList
    {
        private XmlNodeList m_items;
        private XmlElement m_root;
        private string m_strPrimaryKeyAttributeName;
        private string m_strCaptionAttributeName;
        public IRMList(string xmlList, string strPrimaryKeyAttributeName, string strCaptionAttributeName)
        {
            m_strPrimaryKeyAttributeName = strPrimaryKeyAttributeName;
            m_strCaptionAttributeName = strCaptionAttributeName;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlList);
            m_root = doc.DocumentElement;
            // GetElementsByTagName finds Item elements at any depth and returns a live list, so
            // Count drops and later indices shift after removeItem.
            m_items = m_root.GetElementsByTagName("Item");
        }
        public string XML
        {
            get
            {
                return m_root.OuterXml;
            }
        }
        public int Count
        {
            get
            {
                return m_items.Count;
            }
        }
        public string PrimaryKey(int index)
        {
            return getVal(index, m_strPrimaryKeyAttributeName, "");
        }
        public string Caption(int index)
        {
            return getVal(index, m_strCaptionAttributeName, "");
        }
        public string getAttributeValue(int index, string attrName)
        {
            XmlNode node = m_items.Item(index).Attributes.GetNamedItem(attrName);
            if (node == null) throw new Exception("Invalid Attribute: " + attrName);
            return node.Value;
        }
        public void removeItem(int index)
        {
            // RemoveChild works only for an Item that is a direct child of the root. A nested Item
            // makes it throw ArgumentException.
            m_root.RemoveChild(m_items.Item(index));
        }
        /// <summary>
        /// An index past the end makes Item return null, so reading its Attributes throws
        /// NullReferenceException.
        /// </summary>
        private string getVal(int index, string attrName, string defaultVal)
        {
            XmlNode node = m_items.Item(index).Attributes.GetNamedItem(attrName);
            if (node != null)
            {
                string s = node.Value;
                if (s.Length > 0) defaultVal = s;
            }
            return defaultVal;
        }
    }
}
