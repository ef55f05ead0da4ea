using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace TelraRen.AdminiMe
{
	/// <summary>
	/// The registration data file (adminime.data in the software share).
	/// </summary>
	[XmlRoot("DataFile")]
	public class DataFile
	{
		public string Company;
		public string Name;
		public string LastName;
		public string Address1;
		public string Address2;
		public string Address3;
		public string Country;
		public string Data1;
		public string Data2;

		public static DataFile Load(string path)
		{
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.DtdProcessing = DtdProcessing.Prohibit;
			settings.XmlResolver = null;
			using (XmlReader reader = XmlReader.Create(path, settings))
			{
				return (DataFile)new XmlSerializer(typeof(DataFile)).Deserialize(reader);
			}
		}
	}
}
