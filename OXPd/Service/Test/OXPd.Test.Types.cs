using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Test
{
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public class AsyncEchoBinaryComplete
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "SyncEchoBinary", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class SyncEchoBinaryRequest
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "SyncEchoBinaryResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class SyncEchoBinaryResponse
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "AsyncEchoBinary", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class AsyncEchoBinaryRequest
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "AsyncEchoBinaryResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class AsyncEchoBinaryResponse
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetScreenCapture", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class GetScreenCaptureRequest
	{
	}

	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	[MessageContract(WrapperName = "GetScreenCaptureResponse", WrapperNamespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", IsWrapped = true)]
	public class GetScreenCaptureResponse
	{
	}
}
