using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using TelraRen.Statistics;

namespace TelraRen.AdminiMe
{
	/// <summary>
	/// Serializable class for the error log
	/// </summary>
	[XmlRootAttribute("ErrorLog")]
	public class ErrorLog
	{
		/// <summary>
		/// Serializes as &lt;errors&gt;&lt;error&gt;...&lt;/error&gt;&lt;/errors&gt;; only AMError
		/// items are declared, so adding another type makes serialization fail.
		/// </summary>
		[XmlArray("errors"), XmlArrayItem(typeof(AMError),ElementName="error")]
		public System.Collections.ArrayList Errors;

		/// <summary>
		/// Default constructor
		/// </summary>
		public ErrorLog()
		{
			// Errors must not be null, since AddError calls Add without a check.
			this.Errors = new ArrayList();
		}

		public void AddError(AMError error) {
			this.Errors.Add(error);
		}

		/// <summary>
		/// Load an existing error log file from disk
		/// </summary>
		/// <returns></returns>
		public static ErrorLog Load()
		{
			string path = Path.Combine(Application.StartupPath, "adminime.errors");
			TextReader reader = null;
			try
			{
				// if the error log file does not exist yet, return a new object
				if (!File.Exists(path))
				{
					return new ErrorLog();
				}

				// open the file for reading 
				XmlSerializer serializer = new XmlSerializer(typeof(ErrorLog));
				reader = new StreamReader(path);

				XmlReaderSettings settings = new XmlReaderSettings();
				// Prohibiting DTDs and clearing the resolver stops the log file from pulling in
				// external entities or documents.
				settings.DtdProcessing = DtdProcessing.Prohibit;
				settings.XmlResolver = null;
				
				// actualy deserialize the contents
				ErrorLog el;
				using (XmlReader xmlReader = XmlReader.Create(reader, settings))
				{
					el = (ErrorLog)serializer.Deserialize(xmlReader);
				}
				// Only reached on success; on failure the catch closes the reader.
				reader.Close();
				return el;

			}
			catch (Exception ex) 
			{
				// == The deserialization did not go well.

				try
				{
				
					// close the reader
					if (reader != null)
						reader.Close();

					// rename the existing xml file (so that we can save a new one)
					File.Move(path, Path.Combine(Application.StartupPath, "adminime.errors") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
				}
				catch (Exception moveEx)
				{
					// failed to deserialize and failed to move the file away from deserialization
					// overwrite the file with an empty log to prevent loading issues at configuration time!
					ErrorLog log = new ErrorLog();
					// Save can throw here too, for example if the file is locked; that exception
					// escapes Load from inside the catch block.
					log.Save();
				}
				
				// return a new object 
				return new ErrorLog();
			}
		}


		/// <summary>
		/// Save the object XML
		/// </summary>
		public void Save()
		{		
			string path = Path.Combine(Application.StartupPath, "adminime.errors");
			XmlSerializer serializer = new XmlSerializer(typeof(ErrorLog));
			// StreamWriter truncates any existing file, so each save replaces the whole log.
			using (TextWriter writer = new StreamWriter(path))
			{
				serializer.Serialize(writer, this);				
			}
		}

		/// <summary>
		/// Deletes the file outright; the next Load then returns an empty log because the file no
		/// longer exists.
		/// </summary>
		public static void Clear()
		{
			try
			{
				string path = Path.Combine(Application.StartupPath, "adminime.errors");
				if (File.Exists(path))
					File.Delete(path);
			}
			catch (Exception ex)
			{
				MessageBox.Show(string.Format("There was a problem clearing the error log:{0}", ex.Message));
			}
		}
	}
}
