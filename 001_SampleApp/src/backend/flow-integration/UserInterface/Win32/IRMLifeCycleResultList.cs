/*
 * Extends IRMResultList with two per-item flags read from the inherited m_Items list. An item is a
 * root only when isRoot is "1", and it has a conflict when Conflict is anything but "0". A missing
 * attribute gives false for both.
 */
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for IRMLifeCycleResultList.
    /// </summary>
    public class IRMLifeCycleResultList : IRMResultList
    {
        public IRMLifeCycleResultList(IRMQuery irmQuery) : base(irmQuery)
        {
        }
        public IRMLifeCycleResultList(string resultList) : base(resultList)
        {
        }
        public bool isRoot(int index)
        {
            XmlAttribute att = (XmlAttribute)m_Items.Item(index).Attributes.GetNamedItem("isRoot");
            if (att == null) return false; else return att.Value == "1";
        }
        public bool hasConflict(int index)
        {
            XmlAttribute att = (XmlAttribute)m_Items.Item(index).Attributes.GetNamedItem("Conflict");
            if (att == null) return false; else return att.Value != "0";
        }
    }
}
