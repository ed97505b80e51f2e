/*
 * Writes log lines and exception details to the logger form, and shows SOAP errors to the user
 * over the owner form. makeStatusMsg turns a batch status code into display text.
 */
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Xml;
using SampleApp;

namespace com.ibm.gre
{
    /// <summary>
    /// Logs to the Log Messages tab and shows server errors.
    /// </summary>
    public class Util
    {
        private Form1 m_owner;
        private Form1 m_logger;
        public Util(Form1 owner, Form1 logger)
        {
            m_owner = owner;
            m_logger = logger;
        }
        public void log(string msg)
        {
            m_logger.appendText("\r\n" + msg);
        }
        public void logWebException(WebException e)
        {
            m_logger.log("WebException: " + e.Status, e.Message);
        }
        public void handleSoapException(SoapException e, bool show)
        {
            m_logger.log("SoapException: " + e.Code, e.Message);
            // When show is false, the error is only logged.
            if (show) showSoapException(e);
        }
        public void showSoapException(SoapException e)
        {
            MessageBox.Show(m_owner, e.Message, "Server Error");
        }
        public void logXMLErr(XmlException e, string context)
        {
            m_logger.log("XmlException in " + context, e.Message);
        }
        public static string makeStatusMsg(int status)
        {
            // Any status of zero or above counts as still running.
            if (status >= 0) return "Running";
            // A negative status is named by its enum member: a member named ABC_DEF gives "abc
            // def", which the next line turns into "Abc def".
            string s = ((IRMConstants.BatchResultStatusTypes)status).ToString().Replace('_', ' ').ToLower();
            return char.ToUpper(s[0]) + s.Substring(1);
        }
    }
}
