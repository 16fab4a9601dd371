/*
 * Checks that the section handler turns XML elements into table rows with string-valued attribute
 * columns, and that a parent DataSet's schema carries over.
 */
using System.Data;
using System.Xml;
using Xunit;
public class DatasetSectionHandlerTest
{
	static XmlNode Load(string xml)
	{
		XmlDocument doc = new XmlDocument();
		doc.LoadXml(xml);
		return doc.DocumentElement;
	}

	[Fact]
	public void CreateMergesSectionIntoCloneOfParent()
	{
		FendeBex.VB.DatasetSectionHandler handler = new FendeBex.VB.DatasetSectionHandler();
		DataSet parent = (DataSet)handler.Create(null, null, Load("<s><r a=\"1\" b=\"2\" /><r a=\"3\" b=\"4\" /></s>"));
		Assert.Equal("4", parent.Tables["r"].Rows[1]["b"]);
		// The child XML has only attribute a, yet its table keeps column b from the parent while
		// holding none of the parent's two rows.
		DataTable child = ((DataSet)handler.Create(parent, null, Load("<s><r a=\"5\" /></s>"))).Tables["r"];
		Assert.Equal(2, child.Columns.Count);
		Assert.Equal("5", ((DataRow)Assert.Single(child.Rows))["a"]);
	}
}
