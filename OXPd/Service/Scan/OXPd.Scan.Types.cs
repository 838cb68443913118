using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Scan
{
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class BasicOptionsProfile
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class BasicOptions
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class FileOptions
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class FileOptionsProfile
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class ScanJobStatus
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class ScannerStatus
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class TransmissionModeProfile
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class ScanTicket
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class ScanTicketValidation
	{
	}

	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/scan/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class ScanJobEventData
	{
	}
}
