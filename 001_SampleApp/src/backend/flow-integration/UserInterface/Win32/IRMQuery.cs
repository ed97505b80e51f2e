/*
 * Holds a saved query's XML and, once Initialize has parsed it, one Line for each direct Field
 * child of the root element. Callers fill in or read those lines. ResultList then sends the root
 * element's XML, together with the scope path, to the navigation controller and returns the
 * server's answer. Name and ResultList need Initialize to have run first, because m_doc is created
 * there.
 */
using System.Collections;
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// A saved query: its parameter lines (one per Field) are filled in, then it runs on the server.
    /// </summary>
    public class IRMQuery
    {
        protected ClientSession m_session;
        protected string m_strNameFullPath;
        protected XmlDocument m_doc;
        private string m_strXml;
        private ArrayList m_lines;
        public IRMQuery(string queryXml, ClientSession session, string nameFullPath, bool topLevel)
        {
            m_strXml = queryXml;
            m_session = session;
            m_strNameFullPath = nameFullPath;
            m_lines = new ArrayList();
        }
        public virtual void Initialize()
        {
            m_doc = new XmlDocument();
            m_doc.LoadXml(m_strXml);
            // Only direct Field children of the root become lines, and they are added in document
            // order.
            XmlNodeList nodes = m_doc.DocumentElement.SelectNodes("./Field");
            for (int i = 0; i < nodes.Count; i++) addLine((XmlElement)nodes.Item(i));
        }
        protected void addLine(XmlElement field)
        {
            IRMField irmField = new IRMField(field);
            // Prefixing "0" makes a missing or empty Operator attribute parse as 0, while "07"
            // still parses as 7.
            int lineType = System.Convert.ToInt32("0" + field.GetAttribute("Operator"));
            m_lines.Add(new Line(field, (int)irmField.FlPlnCmpntAttrDefDatTyp, irmField.FlPlnCmpntAttrDefColNm, irmField.Caption, irmField.PckLstID, lineType, (int)irmField.ControlType, 0));
        }
        public string Name
        {
            get
            {
                return m_doc.DocumentElement.GetAttribute("SavedQueryNm");
            }
        }
        public int LineCount
        {
            get
            {
                return m_lines.Count;
            }
        }
        public Line getLine(int index)
        {
            return (Line)m_lines[index];
        }
        public string ResultList
        {
            get
            {
                // Each read of this property runs the query on the server again.
                return m_session.getNavigationController().executeQuery(m_doc.DocumentElement.OuterXml, m_strNameFullPath);
            }
        }
    }
}
