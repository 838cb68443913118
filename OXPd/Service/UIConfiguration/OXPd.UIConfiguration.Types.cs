using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.UIConfiguration
{
	/// <summary>
	/// The browser configuration settings: the URI of the default HTML file, the URI of the
	/// factory default HTML file, the URI of the file that is executed at device startup, and
	/// the status of the browser.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class BrowserConfiguration
	{
		private string defaultHomeUriField;

		private string factoryDefaultHomeUriField;

		private string startupUriField;

		private OXPd.Common.ThreeStateBoolean browserEnabledField;

		[XmlElement(DataType = "anyURI", Order = 0)]
		public string defaultHomeUri
		{
			get { return this.defaultHomeUriField; }
			set { this.defaultHomeUriField = value; }
		}

		[XmlElement(DataType = "anyURI", Order = 1)]
		public string factoryDefaultHomeUri
		{
			get { return this.factoryDefaultHomeUriField; }
			set { this.factoryDefaultHomeUriField = value; }
		}

		[XmlElement(DataType = "anyURI", Order = 2)]
		public string startupUri
		{
			get { return this.startupUriField; }
			set { this.startupUriField = value; }
		}

		[XmlElement(Order = 3)]
		public OXPd.Common.ThreeStateBoolean browserEnabled
		{
			get { return this.browserEnabledField; }
			set { this.browserEnabledField = value; }
		}
	}

	/// <summary>
	/// A Top Level Button on the printer control panel: its id, the URI it opens and its display text.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class TopLevelButtonRecord
	{
		private string buttonIdField;

		private string uriField;

		private string displayTextField;

		[XmlElement(Order = 0)]
		public string buttonId
		{
			get { return this.buttonIdField; }
			set { this.buttonIdField = value; }
		}

		[XmlElement(DataType = "anyURI", Order = 1)]
		public string uri
		{
			get { return this.uriField; }
			set { this.uriField = value; }
		}

		[XmlElement(Order = 2)]
		public string displayText
		{
			get { return this.displayTextField; }
			set { this.displayTextField = value; }
		}
	}

	/// <summary>
	/// The UI Profile: all its button records.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class UIProfile
	{
		private TopLevelButtonRecord[] topLevelButtonRecordsField;

		[XmlArray(Order = 0)]
		[XmlArrayItem("TopLevelButtonRecord", IsNullable = false)]
		public TopLevelButtonRecord[] topLevelButtonRecords
		{
			get { return this.topLevelButtonRecordsField; }
			set { this.topLevelButtonRecordsField = value; }
		}
	}

	/// <summary>
	/// The web application that a reserved UI context shows.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class BrowserTarget
	{
		private string initialPostQueryFormatStringField;

		private OXPd.Common.WebResource webApplicationField;

		[XmlElement(Order = 0)]
		public string initialPostQueryFormatString
		{
			get { return this.initialPostQueryFormatStringField; }
			set { this.initialPostQueryFormatStringField = value; }
		}

		[XmlElement(Order = 1)]
		public OXPd.Common.WebResource webApplication
		{
			get { return this.webApplicationField; }
			set { this.webApplicationField = value; }
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetTopLevelButtonRecords", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
	public class GetTopLevelButtonRecordsRequest
	{
		public GetTopLevelButtonRecordsRequest()
		{
		}
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetTopLevelButtonRecordsResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", IsWrapped = true)]
	public class GetTopLevelButtonRecordsResponse
	{
		[MessageBodyMember(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14", Order = 0)]
		[XmlArrayItem("TopLevelButtonRecord", IsNullable = false)]
		public TopLevelButtonRecord[] GetTopLevelButtonRecordsResult;

		public GetTopLevelButtonRecordsResponse()
		{
		}

		public GetTopLevelButtonRecordsResponse(TopLevelButtonRecord[] GetTopLevelButtonRecordsResult)
		{
			this.GetTopLevelButtonRecordsResult = GetTopLevelButtonRecordsResult;
		}
	}
}
