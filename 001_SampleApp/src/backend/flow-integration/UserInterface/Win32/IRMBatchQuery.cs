/*
 * Extends a saved query with a scope attribute and, when requested, an extra reference-date
 * parameter line. It then submits the query as a GET_ELIGIBLE asynchronous batch task and reads
 * the task's result log back as a life-cycle result list. Initialize must run before beginTask,
 * because beginTask reads the document that Initialize builds.
 */
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// A life-cycle query: it runs on the server as a GET_ELIGIBLE task over its scope (NameFullPath).
    /// </summary>
    public class IRMBatchQuery : IRMQuery
    {
        private OptionalFields m_optionalFields;
        public IRMBatchQuery(string queryXml, ClientSession session, string nameFullPath, bool topLevel, OptionalFields optionalFields)
            : base(queryXml, session, nameFullPath, topLevel)
        {
            m_optionalFields = optionalFields;
        }
        public override void Initialize()
        {
            base.Initialize();
            XmlElement root = m_doc.DocumentElement;
            root.SetAttribute("NameFullPath", m_strNameFullPath);
            // The added Field is appended to the document and also registered as a parameter line,
            // so callers see it like a saved field; its value starts as today's date in yyyy-MM-dd
            // form.
            if ((m_optionalFields & OptionalFields.REFERENCE_DATE_TO) != 0)
            {
                XmlElement field = m_doc.CreateElement("Field");
                field.SetAttribute("FlPlnCmpntAttrDefColNm", "ReferenceDateTo");
                field.SetAttribute("Caption", "Reference Date To");
                field.SetAttribute("FlPlnCmpntAttrDefDatTyp", ((int)IRMConstants.AttributeDataTypes.DATE) + "");
                field.InnerText = System.DateTime.Today.ToString("yyyy-MM-dd");
                root.AppendChild(field);
                addLine(field);
            }
        }
        public string beginTask(string taskName)
        {
            // The task ID returned here is the key that getLifeCycleResultList needs.
            return m_session.getBatchController().beginTask((int)IRMConstants.AsynchronousTaskType.GET_ELIGIBLE_FILE_PLAN_COMPONENTS, m_doc.DocumentElement.OuterXml, taskName, "");
        }
        public IRMLifeCycleResultList getLifeCycleResultList(string taskId)
        {
            // IRMTaskResultsForm calls this right after beginTask, passing the ID that beginTask
            // returned, and reads the task's RESULT_LOG.
            return new IRMLifeCycleResultList(m_session.getBatchController().getTaskResultsByID(taskId, (int)IRMConstants.LogTypes.RESULT_LOG, 0, 0));
        }
    }
}
