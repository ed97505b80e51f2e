/*
 * Carries one line's settings, all fixed by the constructor and exposed through read-only
 * properties. It does no parsing or checking. The data type, line type and control type are plain
 * integers that no check ties to the IRMConstants enums.
 */
using System.Xml;

namespace com.ibm.gre
{
    public class Line
    {
        private XmlElement m_fieldElement;
        private int m_nFlPlnCmpntAttrDefDatTyp;
        private string m_key;
        private string m_caption;
        private int m_pickListId;
        private int m_lineType;
        private int m_controlType;
        private byte m_tab;
        /// <summary>
        /// The field element is stored by reference, so changes made to it through FieldElement
        /// show up in the document it belongs to. The tab value is limited to a byte, 0 to 255.
        /// </summary>
        public Line(XmlElement fieldElement, int nFlPlnCmpntAttrDefDatTyp, string key, string caption, int pickListId, int lineType, int controlType, byte tab)
        {
            m_fieldElement = fieldElement;
            m_nFlPlnCmpntAttrDefDatTyp = nFlPlnCmpntAttrDefDatTyp;
            m_key = key;
            m_caption = caption;
            m_pickListId = pickListId;
            m_lineType = lineType;
            m_controlType = controlType;
            m_tab = tab;
        }
        public XmlElement FieldElement
        {
            get
            {
                return m_fieldElement;
            }
        }
        public int FlPlnCmpntAttrDefDatTyp
        {
            get
            {
                return m_nFlPlnCmpntAttrDefDatTyp;
            }
        }
        public string Key
        {
            get
            {
                return m_key;
            }
        }
        public string Caption
        {
            get
            {
                return m_caption;
            }
        }
        public int PickListId
        {
            get
            {
                return m_pickListId;
            }
        }
        public int LineType
        {
            get
            {
                return m_lineType;
            }
        }
        public int ControlType
        {
            get
            {
                return m_controlType;
            }
        }
        public byte Tab
        {
            get
            {
                return m_tab;
            }
        }
    }
}
