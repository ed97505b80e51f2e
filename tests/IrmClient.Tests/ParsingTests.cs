/*
 * Each test feeds hand-written XML to the com.ibm.gre reader classes and checks their rules: which
 * attributes default and which are required, how fields are filtered for an add, how result-list
 * columns are chosen and read, the status texts, and how query lines are built. No form or server
 * is involved.
 */
using System;
using System.Xml;
using com.ibm.gre;
using Xunit;

namespace IrmClient.Tests
{
	// The XML reading rules of com.ibm.gre that the jobs rest on.
	public class ParsingTests
	{
		[Fact]
		public void ListKeysDefaultToEmptyButOtherAttributesAreRequired()
		{
			IRMList list = new IRMList("<List><Item TaskID='t1' Type='-1'/><Item TaskID='t2' TaskName='B'/></List>", "TaskID", "TaskName");
			// Item 0 has no TaskName, so its caption comes back as an empty string. A missing
			// attribute other than the two keys throws a plain Exception instead.
			Assert.Equal("", list.Caption(0));
			Assert.Equal("-1", list.getAttributeValue(0, "Type"));
			Assert.Throws<Exception>(() => list.getAttributeValue(1, "Type"));
			list.removeItem(0);
			// Rewriting the list after a removal uses double quotes and self-closing tags.
			Assert.Equal("<List><Item TaskID=\"t2\" TaskName=\"B\" /></List>", list.XML);
			// Here the Item is not a direct child of List, and removeItem throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => new IRMList("<List><Sub><Item/></Sub></List>", "a", "b").removeItem(0));
		}

		[Fact]
		public void ComponentNeedsEveryAttributeAndReadsHasTgt()
		{
			string item = "<Item FlPlnCmpntID='7' FlPlnCmpntNm='N' FlPlnCmpntCode='C' FlPlnCmpntTtl='T' FlPlnCmpntDefID='2' FlPlnCmpntDefNm='Folder' "
				+ "FlPlnCmpntDefTyp='1' FlPlnViewID='1' FlPlnViewNm='V' HasTgt='0' SecClsID='0' SecClsLvl='0'/>";
			Assert.False(new IRMComponent(Node(item)).HasTgt);
			Assert.True(new IRMComponent(Node(item.Replace("HasTgt='0'", "HasTgt='1'"))).HasTgt);
			// Every attribute is required: dropping SecClsLvl makes the constructor throw a
			// NullReferenceException.
			Assert.Throws<NullReferenceException>(() => new IRMComponent(Node(item.Replace("SecClsLvl='0'", ""))));
		}

		[Fact]
		public void FieldsSendOnlyActiveFieldsWithTheirValues()
		{
			IRMFields fields = new IRMFields("<Fields><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntID'>5</Field>"
				+ "<Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm' FlPlnCmpntDefID='3' Caption='Name' Mandatory='1'>A &amp; B</Field>"
				+ "<Field FlPlnCmpntAttrDefColNm='RowVrsn' FlPlnCmpntDefID='4'>2</Field><Field FlPlnCmpntAttrDefColNm='Profile_Options'/>"
				+ "<Field FlPlnCmpntAttrDefColNm='Notes' AttrCntrlMsk='16'><b>x</b></Field></Fields>");
			// FlPlnCmpntDefID is taken from the first field that carries the attribute (3), not
			// from RowVrsn's 4.
			Assert.Equal(3, fields.FlPlnCmpntDefID);
			// Five Field elements yield four fields: the empty Profile_Options field is not
			// counted, which is why Notes is at index 3.
			Assert.Equal(4, fields.FieldsCount);
			Assert.Equal(3, fields.DisplayCount);
			// A field's value keeps its inner markup as it stands.
			Assert.Equal("<b>x</b>", fields.getField(3).Value);
			// A field without a data-type attribute reads as STRING.
			Assert.Equal(IRMConstants.AttributeDataTypes.STRING, fields.getField(1).FlPlnCmpntAttrDefDatTyp);
			fields.setActiveStateByFlPlnCmpntAttrDefColNm("FlPlnCmpntID", false);
			// Only active fields are sent, each with just its column name and value. Other
			// attributes are dropped and the "&amp;" stays escaped.
			Assert.Equal("<Fields><Field FlPlnCmpntAttrDefColNm=\"FlPlnCmpntNm\">A &amp; B</Field><Field FlPlnCmpntAttrDefColNm=\"RowVrsn\">2</Field>"
				+ "<Field FlPlnCmpntAttrDefColNm=\"Notes\"><b>x</b></Field></Fields>", fields.getXMLForAdd());
		}

		[Fact]
		public void FieldShowsItsColumnName()
		{
			object field = new IRMFields("<Fields><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm'/></Fields>").getField(0);
			Assert.Equal("FlPlnCmpntNm", field.ToString());
		}

		/// <summary>
		/// The metadata declares three columns, but the data rows omit Due, and only the first row
		/// has isRoot.
		/// </summary>
		const string Results = "<ResultList><MetaData><List><Item FlPlnCmpntAttrDefColNm='NameFullPath' FlPlnCmpntAttrDefCapt='Path'/>"
			+ "<Item FlPlnCmpntAttrDefColNm='Conflict' FlPlnCmpntAttrDefDatTyp='5'/><Item FlPlnCmpntAttrDefColNm='Due' FlPlnCmpntAttrDefDatTyp='3'/></List></MetaData>"
			+ "<Data><List><Item NameFullPath='FP:V/A' Conflict='2' isRoot='1'/><Item NameFullPath='FP:V/A/B' Conflict='0'/></List></Data></ResultList>";

		[Fact]
		public void ResultListColumnsDefaultToAllAndAddColumnPicksKnownOnes()
		{
			IRMResultList all = new IRMResultList(Results);
			Assert.Equal(3, all.ColumnCount);
			// Conflict has no caption attribute, so its column name is returned as the caption.
			Assert.Equal("Conflict", all.getFlPlnCmpntAttrDefCapt(1));
			Assert.Equal(new[] { 42, 28, 28 }, new[] { all.getPercentageColumnWidth(0), all.getPercentageColumnWidth(1), all.getPercentageColumnWidth(2) });
			// Row 1 has no Due attribute, so that cell reads as empty.
			Assert.Equal("", all.getItemByRowColumnIndex(1, 2));
			IRMLifeCycleResultList picked = new IRMLifeCycleResultList(Results);
			// A life-cycle list starts with no columns, and AddColumn adds only names that are
			// present in the metadata.
			picked.AddColumn("Conflict");
			Assert.Equal(1, picked.ColumnCount);
			Assert.Throws<Exception>(() => picked.AddColumn("NextEligiblePhaseName"));
			// isRoot is true only where isRoot='1', and hasConflict is true for Conflict='2' but
			// false for '0'.
			Assert.Equal(new[] { true, false, true, false }, new[] { picked.isRoot(0), picked.isRoot(1), picked.hasConflict(0), picked.hasConflict(1) });
		}

		[Theory]
		[InlineData(-8, "Completed")]
		[InlineData(-7, "Completed with errors pending user confirmation")]
		[InlineData(0, "Running")]
		public void StatusMessages(int status, string text)
		{
			Assert.Equal(text, Util.makeStatusMsg(status));
		}

		[Fact]
		public void QueryLinesComeFromFieldsAndBatchQueryAddsScopeAndReferenceDate()
		{
			string xml = "<Query SavedQueryNm='Q'><Field FlPlnCmpntAttrDefColNm='FlPlnCmpntNm' Caption='Name' Operator='7'>a%</Field></Query>";
			// A null factory is enough for Initialize here.
			IRMBatchQuery query = new IRMBatchQuery(xml, null, "FP:V/A", true, OptionalFields.REFERENCE_DATE_TO);
			query.Initialize();
			Assert.Equal("Q", query.Name);
			// The query's one field plus the appended reference-date line make two lines.
			Assert.Equal(2, query.LineCount);
			Line name = query.getLine(0), date = query.getLine(1);
			Assert.Equal(new object[] { "FlPlnCmpntNm", "Name", (int)IRMConstants.LineType.LIKE, "a%" }, new object[] { name.Key, name.Caption, name.LineType, name.FieldElement.InnerText });
			Assert.Equal(new object[] { "ReferenceDateTo", (int)IRMConstants.AttributeDataTypes.DATE, 0 }, new object[] { date.Key, date.FlPlnCmpntAttrDefDatTyp, date.LineType });
			// The date line's element belongs to the query document, whose root carries the scope
			// path.
			Assert.Equal("FP:V/A", date.FieldElement.OwnerDocument.DocumentElement.GetAttribute("NameFullPath"));
		}

		static XmlNode Node(string xml)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(xml);
			return doc.DocumentElement;
		}
	}
}
