/*
 * Reads a result-list document whose root holds a MetaData section describing columns and a Data
 * section holding rows, both as List/Item elements. The document comes either from a query's
 * ResultList text or from XML passed in directly. Rows are read by index and attribute name.
 * Columns are Column objects built from the metadata: all of them on first use, or only those
 * picked with AddColumn. Percentage widths come from data-type weights and are computed once, on
 * the first getPercentageColumnWidth call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace com.ibm.gre
{
    /// <summary>
    /// Summary description for IRMResultList.
    /// </summary>
    public class IRMResultList
    {
        //
	    // IMPLEMENTATION
	    //
        // Fields

        protected XmlNodeList m_Items = null;

        private IRMQuery m_irmQuery;

        private XmlDocument m_doc;

        private XmlElement m_MetaData;

        private XmlElement m_Data;

        private ArrayList m_SelectedColumns;

        /// <summary>
        /// Guards makeColumnWidths. AddColumn clears it but the weight setters do not, so set the
        /// weights before the first width request.
        /// </summary>
        private bool widthsDone = false;
        /// <summary>
        /// The default weights 1, 2 and 3 are relative shares, not percentages.
        /// wheightByFlPlnCmpntAttrDefDatTyp decides which data types use each.
        /// </summary>
        private byte weight1 = 1;
        private byte weight2 = 2;
        private byte weight3 = 3;

        // Constructor
        public IRMResultList(IRMQuery irmQuery)
        {
            m_SelectedColumns = new ArrayList();
            m_irmQuery = irmQuery;
            m_doc = new XmlDocument();
            reLoad();
        }
        /// <summary>
        /// The root must contain MetaData and Data children, or the null Data element makes
        /// SelectNodes throw.
        /// </summary>
        public IRMResultList(string resultList)
        {
            m_SelectedColumns = new ArrayList();
            m_irmQuery = null;
            m_doc = new XmlDocument();
            m_doc.LoadXml(resultList);
            XmlElement root = m_doc.DocumentElement;
            m_MetaData = (XmlElement)root.SelectSingleNode("MetaData");
            m_Data = (XmlElement)root.SelectSingleNode("Data");
            m_Items = m_Data.SelectNodes("./List/Item");
        }
        /// <summary>
        /// Picking a column turns the list into a chosen subset, because makeColumnsArray adds
        /// nothing once m_SelectedColumns is non-empty. If a getter already loaded every column,
        /// the new one is appended to them, so call AddColumn first. Each metadata item must carry
        /// FlPlnCmpntAttrDefColNm, or reading its Value throws.
        /// </summary>
        public void AddColumn(string strFlPlnCmpntAttrDefColNm)
        {
            bool found = false;
            XmlNodeList nodes = m_MetaData.SelectNodes("./List/Item");
            for (int i = 0; i < nodes.Count; i++)
            {
                string s = nodes.Item(i).Attributes.GetNamedItem("FlPlnCmpntAttrDefColNm").Value;
                if (strFlPlnCmpntAttrDefColNm == s)
                {
                    Column col = new Column(nodes.Item(i));
                    m_SelectedColumns.Add(col);
                    widthsDone = false;
                    found = true;
                    break;
                }
            }
            if (!found) throw new Exception("The FlPlnCmpntAttrDefColNm: " + strFlPlnCmpntAttrDefColNm + " does not exist in the Result List MetaData");
        }
        public int ColumnCount
        {
            get
            {
                makeColumnsArray();
                return m_SelectedColumns.Count;
            }
        }
        public string getFlPlnCmpntAttrDefCapt(int index)
        {
            makeColumnsArray();
            return ((Column)m_SelectedColumns[index]).FlPlnCmpntAttrDefCapt;
        }
        public string getFlPlnCmpntAttrDefColNm(int index)
        {
            makeColumnsArray();
            return ((Column)m_SelectedColumns[index]).FlPlnCmpntAttrDefColNm;
        }
        /// <summary>
        /// The columns must be loaded before the widths are computed, which is why these two calls
        /// come in this order.
        /// </summary>
        public int getPercentageColumnWidth(int index)
        {
            makeColumnsArray();
            makeColumnWidths();
            return ((Column)m_SelectedColumns[index]).PercentWidth;
        }
        public int ItemCount//Number of object returned in the result list ie 'Count'
        {
            get
            {
                return m_Items.Count;
            }
        }
        public string getItemByFlPlnCmpntAttrDefColNm(int index, string strFlPlnCmpntAttrDefColNm)
        {
            XmlAttribute att = (XmlAttribute)m_Items.Item(index).Attributes.GetNamedItem(strFlPlnCmpntAttrDefColNm);
            if (att == null) return ""; else return att.Value;
        }
        /// <summary>
        /// column indexes the selected columns, not the item's attributes. That column's name then
        /// picks the attribute, and an absent one gives "".
        /// </summary>
        public string getItemByRowColumnIndex(int row, int column)
        {
            makeColumnsArray();
            Column col = (Column)m_SelectedColumns[column];
            XmlAttribute att = (XmlAttribute)m_Items.Item(row).Attributes.GetNamedItem(col.FlPlnCmpntAttrDefColNm);
            if (att == null) return ""; else return att.Value;
        }
        // Weightig is used to divide up the screen when more the one attribute is displayed
        public byte Wheight1
        {
            set
            {
                weight1 = value;
            }
        }
        public byte Wheight2
        {
            set
            {
                weight2 = value;
            }
        }
        public byte Wheight3
        {
            set
            {
                weight3 = value;
            }
        }
        /// <summary>
        /// Called only by the query constructor. It loads the query's ResultList text into the same
        /// XmlDocument, replacing any earlier content.
        /// </summary>
        private void reLoad()
        {
            m_doc.LoadXml(m_irmQuery.ResultList);
            XmlElement root = m_doc.DocumentElement;
            m_MetaData = (XmlElement)root.SelectSingleNode("MetaData");
            m_Data = (XmlElement)root.SelectSingleNode("Data");
            m_Items = m_Data.SelectNodes("./List/Item");
        }

        private void makeColumnsArray()
        {
            if (m_SelectedColumns.Count == 0)
            {
                XmlNodeList nodes = m_MetaData.SelectNodes("./List/Item");
                for (int i = 0; i < nodes.Count; i++)
                {
                    Column col = new Column(nodes.Item(i));
                    m_SelectedColumns.Add(col);
                }
            }
        }

        /// <summary>
        /// Each width is the column's weight divided by the sum of all weights, times 100,
        /// truncated. With the defaults, STRING, DATE and BOOLEAN columns weigh 3, 2 and 1, which
        /// gives 50, 33 and 16, so the widths can sum to less than 100. With no columns both loops
        /// do nothing.
        /// </summary>
        private void makeColumnWidths()
        {
            if (!widthsDone)
            {
                float weightedTotal = 0;
                widthsDone = true;
                for (int i = 0; i < m_SelectedColumns.Count; i++)
                {
                    weightedTotal += wheightByFlPlnCmpntAttrDefDatTyp(((Column)m_SelectedColumns[i]).FlPlnCmpntAttrDefDatTyp);
                }
                for (int i = 0; i < m_SelectedColumns.Count; i++)
                {
                    float tempWidth = wheightByFlPlnCmpntAttrDefDatTyp(((Column)m_SelectedColumns[i]).FlPlnCmpntAttrDefDatTyp);
                    int nw = (int)((tempWidth / weightedTotal) * 100);//nw stands for newWidth
                    ((Column)m_SelectedColumns[i]).PercentWidth = nw;
                }
            }
        }
        /// <summary>
        /// BINARY and BOOLEAN use weight1. CLOB, DATETIME and STRING use weight3. DATE, DOUBLE,
        /// INTEGER, VIRTUAL and any unlisted number use weight2.
        /// </summary>
        private int wheightByFlPlnCmpntAttrDefDatTyp(int nFlPlnCmpntAttrDefDatTyp)
        {
            switch ((IRMConstants.AttributeDataTypes)nFlPlnCmpntAttrDefDatTyp)
	        {
	        case IRMConstants.AttributeDataTypes.BINARY:
		        return weight1;
	        case IRMConstants.AttributeDataTypes.BOOLEAN:
		        return weight1;
	        case IRMConstants.AttributeDataTypes.CLOB:
		        return weight3;
	        case IRMConstants.AttributeDataTypes.DATE:
		        return weight2;
	        case IRMConstants.AttributeDataTypes.DATETIME:
		        return weight3;
	        case IRMConstants.AttributeDataTypes.DOUBLE:
		        return weight2;
	        case IRMConstants.AttributeDataTypes.INTEGER:
		        return weight2;
	        case IRMConstants.AttributeDataTypes.STRING:
		        return weight3;
	        case IRMConstants.AttributeDataTypes.VIRTUAL:
		        return weight2;
	        default:
		        return weight2;
	        }
        }
    }
}
