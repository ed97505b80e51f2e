/*
 * Parses an XML string of Field elements into IRMField wrappers and offers lookup, visibility and
 * active-state changes by column name. The constructor keeps the first non-zero definition ID and
 * hides the RowVrsn field. It also sets the Profile_Options and Default_Options fields apart, so
 * counts, lookups and the add XML never see them. getXMLForAdd assembles the active fields into a
 * new Fields document, and MaxCaption finds the longest caption and caches its position.
 */
using System;
using System.Xml;
using System.Collections;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for Field.
    /// </summary>
    public class IRMFields
    {
        private XmlElement m_root;
        private System.Collections.ArrayList m_fields;
        private int m_nMaxCaptionLength = 0;
        private int m_nMaxCaptionIndex = 0;
        private int m_nFlPlnCmpntDefID = 0;
        private IRMField m_Profile_Options = null;
        private IRMField m_Default_Options = null;
        /// <summary>
        /// Only direct Field children of the root are read. Malformed XML makes LoadXml throw
        /// XmlException.
        /// </summary>
        public IRMFields(string xml)
        {
            m_fields = new ArrayList();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            m_root = doc.DocumentElement;
            string strXPath = "./Field";
            XmlNodeList nodes = m_root.SelectNodes(strXPath);
            for (int i = 0; i < nodes.Count; i++)
            {
                IRMField irmField = new IRMField((XmlElement)nodes.Item(i));
                // The ID stays 0 until some field reports a non-zero value, so the first non-zero
                // ID wins. For fields reporting 0, 0, 12 and 7 the result is 12.
                if (m_nFlPlnCmpntDefID == 0) m_nFlPlnCmpntDefID = irmField.FlPlnCmpntDefID;
                if(irmField.FlPlnCmpntAttrDefColNm == "RowVrsn") irmField.isVisible = false;

                if (irmField.FlPlnCmpntAttrDefColNm == "Profile_Options")
                {
                    m_Profile_Options = irmField;
                }
                else if (irmField.FlPlnCmpntAttrDefColNm == "Default_Options")
                {
                    m_Default_Options = irmField;
                }
                else
                {
                    m_fields.Add(irmField);
                }
            }
        }
        public int FlPlnCmpntDefID
        {
            get
            {
                return m_nFlPlnCmpntDefID;
            }
        }
        public int FieldsCount
        {
            get
            {
                return m_fields.Count;
            }
        }
        /// <summary>
        /// Counts only fields still marked visible, so it can be lower than FieldsCount, for
        /// example after RowVrsn or the security fields are hidden.
        /// </summary>
        public int DisplayCount
        {
            get
            {
                int count = 0;
                for (int i = 0; i < m_fields.Count; i++)
                {
                    IRMField irmField = (IRMField)m_fields[i];
                    if (irmField.isVisible) count++;
                }
                return count;
            }
        }
        /// <summary>
        /// An index outside 0 to FieldsCount-1 makes ArrayList throw ArgumentOutOfRangeException.
        /// </summary>
        public IRMField getField(int index)
        {
            return (IRMField)m_fields[index];
        }
        /// <summary>
        /// Returns the first field whose name matches by exact, case-sensitive comparison, and
        /// throws a plain Exception when none matches.
        /// </summary>
        public IRMField getFieldByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm)
        {
            for (int i = 0; i < m_fields.Count; i++)
            {
                IRMField irmField = (IRMField)m_fields[i];

                if (strFlPlnCmpntAttrDefColNm == irmField.FlPlnCmpntAttrDefColNm) return irmField;
            }
            throw new Exception("Could not find Field: " + strFlPlnCmpntAttrDefColNm);
        }
        /// <summary>
        /// Writes through IRMField.Value, so the new text lands in the field's XML element. Only
        /// the first match changes, and a missing name throws instead of returning false.
        /// </summary>
        public bool setFieldByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, string val)
        {
            for (int i = 0; i < m_fields.Count; i++)
            {
                IRMField irmField = (IRMField)m_fields[i];
                if (strFlPlnCmpntAttrDefColNm == irmField.FlPlnCmpntAttrDefColNm)
                {
                    irmField.Value = val;
                    return true;
                }
            }
            throw new Exception("Could not find Field: " + strFlPlnCmpntAttrDefColNm);
        }
        /// <summary>
        /// Unlike the lookups, this changes every field with the name and raises no error when none
        /// matches.
        /// </summary>
        public void setVisabilityByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, bool makeVisable)
        {
            for (int i = 0; i < m_fields.Count; i++)
            {
                IRMField irmField = (IRMField)m_fields[i];

                if (strFlPlnCmpntAttrDefColNm == irmField.FlPlnCmpntAttrDefColNm) irmField.isVisible = makeVisable;
            }
        }
        /// <summary>
        /// Changes visibility only. These fields are still written by getXMLForAdd unless
        /// inactivateSecurityFields is also called.
        /// </summary>
        public void hideSecurityFields()
        {
            setVisabilityByFlPlnCmpntAttrDefColNm("SecClsID", false);
            setVisabilityByFlPlnCmpntAttrDefColNm("SecClsCommonOwnerID", false);
            setVisabilityByFlPlnCmpntAttrDefColNm("SecClsInfo", false);
        }
        public void setActiveStateByFlPlnCmpntAttrDefColNm(string strFlPlnCmpntAttrDefColNm, bool active)
        {
            for (int i = 0; i < m_fields.Count; i++)
            {
                IRMField irmField = (IRMField)m_fields[i];

                if (strFlPlnCmpntAttrDefColNm == irmField.FlPlnCmpntAttrDefColNm) irmField.IsActive = active;
            }
        }
        /// <summary>
        /// Inactive fields drop out of getXMLForAdd but stay visible and still count in
        /// DisplayCount.
        /// </summary>
        public void inactivateSecurityFields()
        {
            setActiveStateByFlPlnCmpntAttrDefColNm("SecClsID", false);
            setActiveStateByFlPlnCmpntAttrDefColNm("SecClsCommonOwnerID", false);
            setActiveStateByFlPlnCmpntAttrDefColNm("SecClsInfo", false);
        }

        /// <summary>
        /// Each stripped copy belongs to the field's source document, so ImportNode copies it into
        /// this new document before AppendChild, which rejects nodes from another document.
        /// Visibility plays no part here, and only the active state filters.
        /// </summary>
        public string getXMLForAdd()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Fields/>");
            XmlElement root = doc.DocumentElement;
            for (int i = 0; i < m_fields.Count; i++)
            {
                IRMField irmField = (IRMField)m_fields[i];
                if (irmField.IsActive) root.AppendChild(doc.ImportNode(irmField.getFieldForAdd(), true));
            }
            return root.OuterXml;
        }
        /// <summary>
        /// Only a strictly longer caption replaces the leader, so captions Id, Title and Notes
        /// (lengths 2, 5, 5) give index 1, Title. If every caption is empty, the cached length
        /// stays 0, the scan repeats on each call, and the first caption is returned.
        /// </summary>
        public string MaxCaption
        {
            get
            {
                if (m_nMaxCaptionLength == 0)
                {
                    for (int i = 0; i < m_fields.Count; i++)
                    {
                        IRMField irmField = (IRMField)m_fields[i];
                        int length = irmField.Caption.Length;
                        if (length > m_nMaxCaptionLength)
                        {
                            m_nMaxCaptionLength = length;
                            m_nMaxCaptionIndex = i;
                        }
                    }
                }

                return m_fields.Count == 0 ? "" : ((IRMField)m_fields[m_nMaxCaptionIndex]).Caption;
            }
        }
    }
}
