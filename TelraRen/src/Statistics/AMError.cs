using System;
using System.Xml.Serialization;

namespace TelraRen.Statistics
{
	/// <summary>
	/// Error information class.
	/// </summary>
	[Serializable()]
	public class AMError
	{
		private AnalyzerType m_Analyzer;
		private int m_Code;
		private string m_Id;
		private string m_Message;
		private string m_Source;
		/// <summary>
		/// Serialized as the lowercase "type" attribute. Renaming it breaks reading XML that was
		/// already written.
		/// </summary>
		private ErrorType m_Type;
		/// <summary>
		/// The parameterless constructor leaves Date at DateTime.MinValue.
		/// </summary>
		private DateTime m_Date;
		/// <summary>
		/// Not an XML attribute. When binary-serialized, its runtime type must itself be
		/// serializable.
		/// </summary>
		private object m_ExtraData;

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		public AMError()
		{

		}

		/// <summary>
		/// Creates an instance of this class.
		/// </summary>
		/// <param name="analyzer">The analyzer type.</param>
		/// <param name="Code">The error code.</param>
		/// <param name="Id">The error id.</param>
		/// <param name="Message">The message.</param>
		/// <param name="Source">The source.</param>
		/// <param name="type">The type of the error.</param>
		/// <param name="extraData">The extra data.</param>
		public AMError(AnalyzerType analyzer, int Code, string Id, string Message, string Source, ErrorType type, object extraData)
		{
			// Date is always stamped with the local time of construction, not taken from the
			// caller.
			this.m_Analyzer = analyzer;
			this.m_Code = Code;
			this.m_Id = Id;
			this.m_Message = Message;
			this.m_Source = Source;
			this.m_Type = type;
			this.m_Date = DateTime.Now;
			this.m_ExtraData = extraData;
		}

		/// <summary>
		/// Gets or sets the error analyzer.
		/// </summary>
		/// <value>The error analyzer.</value>
		[XmlAttribute("Analyzer")]
		public AnalyzerType Analyzer
		{
			get
			{
				return m_Analyzer;
			}
			set
			{
				m_Analyzer = value;
			}
		}

		/// <summary>
		/// Gets or sets the error code.
		/// </summary>
		/// <value>The error code.</value>
		[XmlAttribute("Code")]
		public int Code
		{
			get
			{
				return m_Code;
			}
			set
			{
				m_Code = value;
			}
		}

		/// <summary>
		/// Gets or sets the error identifier.
		/// </summary>
		/// <value>The error identifier.</value>
		[XmlAttribute("Id")]
		public string Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
			}
		}

		/// <summary>
		/// Gets or sets the error message.
		/// </summary>
		/// <value>The error message.</value>
		[XmlAttribute("Message")]
		public string Message
		{
			get
			{
				return m_Message;
			}
			set
			{
				m_Message = value;
			}
		}

		/// <summary>
		/// Gets or sets the error source.
		/// </summary>
		/// <value>The error source.</value>
		[XmlAttribute("Source")]
		public string Source
		{
			get
			{
				return m_Source;
			}
			set
			{
				m_Source = value;
			}
		}

		/// <summary>
		/// Gets or sets the error type.
		/// </summary>
		/// <value>The error type.</value>
		[XmlAttribute("type")]
		public ErrorType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}

		/// <summary>
		/// Gets or sets the error date.
		/// </summary>
		/// <value>The error date.</value>
		[XmlAttribute("Date")]
		public DateTime Date
		{
			get
			{
				return m_Date;
			}
			set
			{
				m_Date = value;
			}
		}

		/// <summary>
		/// Gets or sets the extra data.
		/// </summary>
		/// <value>The extra data.</value>
		public object ExtraData
		{
			get
			{
				return m_ExtraData;
			}
			set
			{
				m_ExtraData = value;
			}
		}

		public override string ToString()
		{
			// The "ErrorId" label here is filled with the numeric Code. Id does not appear in this
			// text.
			return string.Format("ERROR:{0}, ErrorId:{1}, Analyzer:{2}, Source:{3}, ExtraData:{4}", this.Message, this.Code, this.Analyzer, this.Source, this.ExtraData);
		}
	}
}
