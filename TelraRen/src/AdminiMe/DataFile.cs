using System.IO;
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
			using (FileStream stream = File.OpenRead(path))
			{
				return (DataFile)new XmlSerializer(typeof(DataFile)).Deserialize(stream);
			}
		}
	}
}
