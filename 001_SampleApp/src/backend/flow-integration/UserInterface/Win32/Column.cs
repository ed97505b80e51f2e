/*
 * Wraps one XML item node and reads its column name, caption and data type from the node's
 * attributes, each falling back to a default when the attribute is missing or empty; the percent
 * width is not read from the node but is set by the caller.
 */
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// A column of a result list, read from its MetaData Item.
    /// </summary>
    public class Column
    {
        private XmlNode m_item;
        private int m_nPercentWidth = 0;
        public Column(XmlNode item)
        {
            m_item = item;
        }
        public string FlPlnCmpntAttrDefColNm
        {
            get
            {
                return getVal("FlPlnCmpntAttrDefColNm", "");
            }
        }
        public string FlPlnCmpntAttrDefCapt
        {
            get
            {
                // The caption falls back to the column name, so a column without a caption still
                // gets a header.
                return getVal("FlPlnCmpntAttrDefCapt", FlPlnCmpntAttrDefColNm);
            }
        }
        public int FlPlnCmpntAttrDefDatTyp
        {
            get
            {
                // With no attribute, this falls back to the STRING data type's number; a
                // non-numeric attribute value makes Convert.ToInt32 throw a FormatException.
                return System.Convert.ToInt32(getVal("FlPlnCmpntAttrDefDatTyp", ((int)IRMConstants.AttributeDataTypes.STRING) + ""));
            }
        }
        public int PercentWidth
        {
            get
            {
                return m_nPercentWidth;
            }
            set
            {
                m_nPercentWidth = value;
            }
        }
        private string getVal(string attrName, string defaultVal)
        {
            XmlNode node = m_item.Attributes.GetNamedItem(attrName);
            // An attribute that is present but empty counts as missing, so callers get defaultVal
            // in both cases.
            if (node != null && node.Value.Length > 0) return node.Value;
            return defaultVal;
        }
    }
}
