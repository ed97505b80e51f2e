/*
 * Wraps one Field XML element and reads its settings from the element's attributes on demand,
 * substituting a default when an attribute is absent or empty. The element's content is the
 * field's value, read and written through Value. Visibility and active state live only in memory,
 * for IRMFields to filter on. getFieldForAdd yields a copy reduced to the column name and the
 * content. Caption and the column name are cached after their first read, so later attribute
 * changes on the element do not show through them.
 */
using System;
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for Field.
    /// </summary>
    public class IRMField
    {
        /// <summary>
        /// Held by reference, so writes through Value change the owning document directly.
        /// </summary>
        private XmlElement m_field;
        private string m_strCaption = null;
        private string m_strFlPlnCmpntAttrDefColNm = null;
        private bool m_bVisible = true;
        private bool m_bIsActive = true;
        /// <summary>
        /// The default is turned into the text "1" so it can pass through getVal like a real
        /// attribute. For example, ControlType="8" gives COMBOBOX and no attribute gives
        /// SINGLELINE. Non-numeric text makes Convert.ToInt32 throw.
        /// </summary>
        public IRMConstants.ProfileControlType ControlType
        {
            get
            {
                string defaultVal = System.Convert.ToString((int)IRMConstants.ProfileControlType.SINGLELINE);
                return (IRMConstants.ProfileControlType)System.Convert.ToInt32(getVal("ControlType", defaultVal));
            }
        }
        public IRMField(XmlElement field)
        {
            m_field = field;
        }
        public override string ToString()
        {
            return FlPlnCmpntAttrDefColNm;
        }
        /// <summary>
        /// Unlike the other properties this one has no default. The attribute must exist, or
        /// reading Value on the null node throws.
        /// </summary>
        public string FlPlnCmpntAttrDefColNm
        {
            get
            {
                if (m_strFlPlnCmpntAttrDefColNm == null) m_strFlPlnCmpntAttrDefColNm = m_field.Attributes.GetNamedItem("FlPlnCmpntAttrDefColNm").Value;
                return m_strFlPlnCmpntAttrDefColNm;
            }
        }
        public int FlPlnCmpntDefID
        {
            get
            {
                return System.Convert.ToInt32(getVal("FlPlnCmpntDefID", "0"));
            }
        }
        public IRMConstants.AttributeDataTypes FlPlnCmpntAttrDefDatTyp
        {
            get
            {
                string defaultVal = ((int)IRMConstants.AttributeDataTypes.STRING) + "";
                return (IRMConstants.AttributeDataTypes)System.Convert.ToInt32(getVal("FlPlnCmpntAttrDefDatTyp", defaultVal));
            }
        }
        public int AttrCntrlMsk
        {
            get
            {
                return System.Convert.ToInt32(getVal("AttrCntrlMsk", "0"));
            }
        }
        public string Caption
        {
            get
            {
                if (m_strCaption == null) m_strCaption = getVal("Caption", "");
                return m_strCaption;
            }
        }
        /// <summary>
        /// Defaults to true when absent, unlike the other flags. Any text other than "0" counts as
        /// true, so "false" yields true.
        /// </summary>
        public bool FldLvlAccess
        {
            get
            {
                return (getVal("FldLvlAccess", "1")) != "0";
            }
        }
        public bool Mandatory
        {
            get
            {
                return (getVal("Mandatory", "0")) != "0";
            }
        }
        public bool MultiValuedFlg
        {
            get
            {
                return (getVal("MultiValuedFlg", "0") != "0");
            }
        }
        public bool ReadOnly
        {
            get
            {
                return (getVal("ReadOnly", "0") != "0");
            }
        }
        public bool IsPersonalPickList
        {
            get
            {
                return (getVal("IsPersonalPickList", "0") != "0");
            }
        }
        public int DatTypMaxLngth
        {
            get
            {
                return System.Convert.ToInt32(getVal("DatTypMaxLngth", "0"));
            }
        }
        public int PckLstID
        {
            get
            {
                return System.Convert.ToInt32(getVal("PckLstID", "0"));
            }
        }
        /// <summary>
        /// Clone copies the element deeply, so the content stays while every attribute except the
        /// column name is removed. The loop counts down from the last index because each removal
        /// shifts the later attributes one place left.
        /// </summary>
        public XmlElement getFieldForAdd()
        {
            XmlElement e = (XmlElement)m_field.Clone();
            XmlAttributeCollection attColl = e.Attributes;
            for (int i = attColl.Count - 1; i > -1; i--)
            {
                if (attColl.Item(i).Name != "FlPlnCmpntAttrDefColNm") e.RemoveAttribute(attColl.Item(i).Name);
            }
            return e;
        }
        /// <summary>
        /// Virtual and multi-valued fields keep markup as their value, so they use InnerXml, and
        /// setting it with malformed markup throws XmlException. Other fields use InnerText, which
        /// joins all descendant text on read and stores a plain text node on write.
        /// </summary>
        public string Value
        {
            get
            {
                if (IRMAttrCntrlMsk.isVirtual(this.AttrCntrlMsk))
                {
                    return m_field.InnerXml;
                }
                else if (this.MultiValuedFlg)
                {
                    return m_field.InnerXml;
                }
                else
                {
                    return m_field.InnerText;
                }
            }
            set
            {
                if (IRMAttrCntrlMsk.isVirtual(this.AttrCntrlMsk))
                {
                    m_field.InnerXml = value;
                }
                else if (this.MultiValuedFlg)
                {
                    m_field.InnerXml = value;
                }
                else
                {
                    m_field.InnerText = value;
                }
            }
        }
        public bool isVisible
        {
            get
            {
                return m_bVisible;
            }
            set
            {
                m_bVisible = value;
            }
        }
        public bool IsActive
        {
            get
            {
                return m_bIsActive;
            }
            set
            {
                m_bIsActive = value;
            }
        }
        /// <summary>
        /// An empty attribute is treated like a missing one and both return the caller's default.
        /// So Caption="" and no Caption both give "", and FlPlnCmpntDefID="" gives 0.
        /// </summary>
        private string getVal(string attrName, string defaultVal)
        {
            XmlNode node = m_field.Attributes.GetNamedItem(attrName);
            if (node != null)
            {
                string s = node.Value;
                if (s.Length > 0) defaultVal = s;
            }
            return defaultVal;
        }
    }
}
