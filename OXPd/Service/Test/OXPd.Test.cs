using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.Test
{
	/// <summary>
	/// A key code to press.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum KeyCode
	{
		AKey,

		BKey,

		CKey,

		DKey,

		EKey,

		FKey,

		GKey,

		HKey,

		IKey,

		JKey,

		KKey,

		LKey,

		MKey,

		NKey,

		OKey,

		PKey,

		QKey,

		RKey,

		SKey,

		TKey,

		UKey,

		VKey,

		WKey,

		XKey,

		YKey,

		ZKey,

		ZeroKey,

		OneKey,

		TwoKey,

		ThreeKey,

		FourKey,

		FiveKey,

		SixKey,

		SevenKey,

		EightKey,

		NineKey,

		BackQuoteKey,

		MinusKey,

		EqualsKey,

		LeftBracketKey,

		RightBracketKey,

		BackslashKey,

		SemicolonKey,

		SingleQuoteKey,

		CommaKey,

		PeriodKey,

		ForwardslashKey,

		SpaceKey,

		EscKey,

		DeleteKey,

		BackspaceKey,

		TabKey,

		CapsLockKey,

		EnterKey,

		UpArrowKey,

		DownArrowKey,

		LeftArrowKey,

		RightArrowKey,

		StartKey,

		ResetKey,

		StopKey,

		SleepKey,

		AtSignKey,

		AsteriskKey,

		PoundSignKey,

		ClearKey
	}

	/// <summary>
	/// The state of the browser currently associated with the browser interface.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
	[GeneratedCode("svcutil", "3.0.4506.2152")]
	public enum BrowserState
	{
		/// <summary>
		/// Loading of the HTML file completed.
		/// </summary>
		Idle,

		/// <summary>
		/// There was no HTML file loaded at the time of the method call,
		/// either due to the browser interface being unassociated with the
		/// browser, or the browser having finished DocumentComplete, and
		/// there has been no navigation to a valid HTML file.
		/// </summary>
		Inactive,

		/// <summary>
		/// The currently associated browser is fetching an HTML file, the browser has has sent
		/// BeforeNavigate2 without receiving a subsequent DocumentComplete or error, or the
		/// browser interface is waiting for the browser to be associated.
		/// </summary>
		Loading
	}

	/// <summary>
	/// Implements the client portion of the Test Service.
	/// Use it to implement detailed tests of the device.
	/// </summary>
	[ServiceContract(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14",
		ConfigurationName="OXPd.Service.Test.ITestService")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface ITestService
	{
		/// <summary>
		/// Synchronously writes the specified message to stderr, then delays for the specified
		/// milliseconds before returning the message.
		/// This method exercises the HTTP SOAP binding.
		/// </summary>
		/// <param name="message">The message to be echoed.</param>
		/// <param name="millisecondsDelay">
		/// The duration to wait, in milliseconds, before returning.
		/// </param>
		/// <returns>The echoed message</returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEchoString",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEchoString")]
		[XmlSerializerFormat()]
		string SyncEchoString(string message, uint millisecondsDelay);

		/// <summary>
		/// Asynchronously writes the specified message to stderr, then delays for the
		/// specified milliseconds before invoking the callback method passing the message.
		/// </summary>
		/// <param name="message">The message to be echoed.</param>
		/// <param name="millisecondsDelay">The duration to wait, in milliseconds, before
		/// invoking the callback method.</param>
		/// <param name="callback">
		/// The web-resource containing the client callback interface.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoString",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoString")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void AsyncEchoString(string message, uint millisecondsDelay,
			 OXPd.Common.WebResourceWithTimeout callback);

		/// <summary>
		/// Synchronously writes the specified message to stderr, then includes the original
		/// string in the return value. Optionally delays up to 20 seconds before
		/// returning. If the delay is longer than 20 seconds it will cause
		/// the client side method call to timeout.
		/// </summary>
		/// <param name="request">
		/// The client side populates request with the message and a specified delay.
		///  </param>
		/// <returns>
		/// The response contains the echoed message.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEchoBinary",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEchoBinary")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		SyncEchoBinaryResponse SyncEchoBinary(SyncEchoBinaryRequest request);

		/// <summary>
		/// Asynchronously writes the specified message to stderr, then includes the original
		/// string in the response and invokes the callback method. Optionally delays up
		/// to 10 seconds before invoking the callback method. If a delay is specified longer
		/// than 10 seconds the client side callback method will timeout.
		/// </summary>
		/// <param name="request">
		/// The client side populates request with the message, a specified delay,
		/// and a web-resource containing the client callback method.
		/// </param>
		/// <returns>
		/// The response contains an asynchronous test Id for correlating the response callback.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoBinary",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoBinary")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		AsyncEchoBinaryResponse AsyncEchoBinary(AsyncEchoBinaryRequest request);

		/// <summary>
		/// Interprets the specified script with JScript in the browser with the specified Id.
		/// </summary>
		/// <param name="uiContextId">Accepts the unique Id of the context that the
		/// application may have started. Usually passed to this method as the Id returned from
		/// <see cref="OXPd.Service.UIConfiguration.IUIConfigurationService.ReserveUIContext" />
		/// in the Configuration Service.
		/// </param>
		/// <param name="script">Accepts the script to be interpreted.</param>
		/// <returns>This method returns the result of running the script.</returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/ExecuteJavaScript",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/ExecuteJavaScript")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		string ExecuteJavaScript(string uiContextId, string script);

		/// <summary>
		/// Returns the state of the browser currently associated with the browser interface.
		/// </summary>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetBrowserState",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetBrowserState")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		BrowserState GetBrowserState();

		/// <summary>
		/// This method can be used to get a screen capture of the printer screen (src size), or a
		/// specified rectangle defined by service callers. If "request" is invalid,
		/// service side returns exception OXPException code 0x01 to service callers.
		/// </summary>
		/// <param name="request">
		/// Accepts rectangular screen location coordinates.
		/// </param>
		/// <returns>
		/// This method returns a list of strings in base64 encoding format
		/// representing image bytes.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetScreenCapture",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetScreenCapture")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		GetScreenCaptureResponse GetScreenCapture(GetScreenCaptureRequest request);

		/// <param name="keyCode">
		/// The key to simulate pressing.
		///  </param>
		/// <param name="isAltPressed">
		/// If true, simulate pressing and holding of Alt key.
		/// </param>
		/// <param name="isControlPressed">
		/// If true, simulate pressing and holding of Control key.
		/// </param>
		/// <param name="isShiftPressed">
		/// If true, simulate pressing and holding of Shift key.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/PressKey",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/PressKey")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void PressKey(KeyCode keyCode, bool isAltPressed, bool isControlPressed,
			 bool isShiftPressed);

		/// <summary>
		/// This method simulates a press at specific location on the screen (src size).
		/// If (xCoordinate) or (yCoordinate) is invalid, service side
		/// returns exception OXPException code 0x01 to service callers.
		/// </summary>
		/// <param name="xCoordinate">
		/// X-axis coordinate of point to press in window. Location must be valid.
		/// </param>
		/// <param name="yCoordinate">
		/// Y-axis coordinate of point to press in window. Location must be valid.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/PressScreen",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/PressScreen")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void PressScreen(ushort xCoordinate, ushort yCoordinate);

		/// <summary>
		/// This method makes the caret flicker on or off.
		/// This method can be used to test whether this service can send
		/// regular events to the caller's callback interface.
		/// If the browser has not loaded or is not the user's currently selected browser,
		/// nothing is sent to the callback.
		/// </summary>
		/// <param name="visible">
		/// If true, the caret will flicker; otherwise, it will not.
		///  </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetCaret",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetCaret")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void SetCaret(bool visible);
	}

	/// <summary>
	/// This is the client-side WCF callback interface for the Test Service.
	/// </summary>
	[ServiceContract(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14",
		ConfigurationName="OXPd.Service.Test.ITestServiceCallback")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface ITestServiceCallback
	{
		/// <summary>
		/// The Test Service calls this method when the client's call to AsyncEchoString
		/// completes.
		/// </summary>
		/// <param name="message">
		/// Accepts the message that the client specified in AsyncEchoString.
		/// </param>
		[OperationContract(IsOneWay = true, Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoStringComplete")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void AsyncEchoStringComplete(string message);

		/// <summary>
		/// The Test Service calls this method when the client's call to AsyncEchoBinary
		/// completes.
		/// </summary>
		/// <param name="request">
		/// Accepts the same request id that the client specified in AsyncEchoBinary, and
		/// the original string.
		/// </param>
		[OperationContract(IsOneWay = true, Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEchoBinaryComplete")]
		[ServiceKnownType(typeof(OXPd.Common.WebResource))]
		[XmlSerializerFormat()]
		void AsyncEchoBinaryComplete(AsyncEchoBinaryComplete request);
	}
}
