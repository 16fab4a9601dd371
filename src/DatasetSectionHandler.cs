using System.Xml;
using System.Data;
using System.Configuration;
namespace FendeBex.VB
{
	public class DatasetSectionHandler : IConfigurationSectionHandler
	{

		/// <summary>
		/// The returned object is passed back in as parent when a child configuration file declares
		/// the same section.
		/// </summary>
		public object Create(object parent, object context, XmlNode section)
		{			
			//We now clone the parent...remember the first time we will be passed a null 
			// reference...for that we create a dataset so we can return it to the caller
			DataSet ds;
			if (parent == null)
				ds = new DataSet();
			else
			{
				// The cast throws if the parent level's handler returned anything other than a
				// DataSet.
				ds = ((DataSet)parent).Clone(); //clone the structure of parent dataset
			}

			//we now read the xml node passed by the
			// configuration system
			XmlNodeReader nodeReader = new XmlNodeReader(section);
			DataSet newValues = new DataSet();
			// ReadXml infers tables and columns from the section's child elements, so the section
			// needs no declared schema.
			newValues.ReadXml(nodeReader); //copy data to the dataset

			//we want to mege this with the parent...
			ds.Merge(newValues);

			//return the dataset to the configuration system
			return ds;
		}
	}
}
