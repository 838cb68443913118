using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace OXPd.Service.UIConfiguration
{
	/// <summary>
	/// Implements the client portion of the UI Configuration Service.
	/// </summary>
	[ServiceContract(Namespace=
		"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14",
		ConfigurationName="OXPd.Service.UIConfiguration.IUIConfigurationService")]
	[GeneratedCode("System.ServiceModel", "3.0.0.0")]
	public interface IUIConfigurationService
	{
		/// <summary>
		/// Use this method to get all available browser configuration settings, including the
		/// URI of the default HTML file, the URI of the factory default HTML file, the URI of the
		/// file that is executed at device startup, and the status of the browser.
		/// </summary>
		/// <returns>A BrowserConfiguration object containing all available browser
		/// configuration settings.</returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetBrowserConfiguration",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetBrowserConfiguration")]
		[XmlSerializerFormat()]
		BrowserConfiguration GetBrowserConfiguration();

		/// <summary>
		/// Use this method to set further browser configuration settings, including the URI
		/// of the default HTML file, the URI of the file that is executed at device startup,
		/// and the status of the browser.
		/// </summary>
		/// <param name="browserConfiguration">
		/// Accepts a BrowserConfiguration object containing browser configuration settings.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/SetBrowserConfiguration",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/SetBrowserConfiguration")]
		[XmlSerializerFormat()]
		void SetBrowserConfiguration(BrowserConfiguration browserConfiguration);

		/// <summary>
		/// Use this method to get core button profile, setting and capability information.
		/// This information is provided by the Configuration Service according to the system
		/// startup scripts, the Core Control Panel Buttons section of the UIManifest,
		/// and any Top Level Button Records registered using
		/// <see cref="RegisterTopLevelButton"/>.
		/// </summary>
		/// <returns>
		/// This method returns all button records of the UI Profile.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetUIProfile",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetUIProfile")]
		[XmlSerializerFormat()]
		UIProfile GetUIProfile();

		/// <summary>
		/// Use this method to register a new Top Level Button on the printer control panel.
		/// The printer rejects registrations with voice numbers that are the same as core OXPd
		/// buttons. If all the required properties of the Top Level Button Record are used in
		/// registration or an existing button with the same Button Id has been unregistered, OXPd
		/// sends a ServiceAvailable event to enable applications to take advantage of the new
		/// device capabilities.
		/// </summary>
		/// <param name="topLevelButtonRecord">
		/// Accepts a <see cref="TopLevelButtonRecord"/> that specifies the attributes of
		/// the button to register. The ImageResource and ButtonId properties are required, but
		/// Accelerator, URI, HotKey, AlphaDisplay, IsLocalized, and VoiceNumber are optional.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/RegisterTopLevelButton",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/RegisterTopLevelButton")]
		[XmlSerializerFormat()]
		void RegisterTopLevelButton(
			 TopLevelButtonRecord topLevelButtonRecord);

		/// <summary>
		/// Use this method to unregister a Top Level Button from the printer control panel.
		/// Unregistering a button does not delete its configuration settings.
		/// </summary>
		/// <param name="buttonId">
		/// The button Id of the button to unregister.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/UnregisterTopLevelButton",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/UnregisterTopLevelButton")]
		[XmlSerializerFormat()]
		void UnregisterTopLevelButton(string buttonId);

		/// <summary>
		/// Use this method to retrieve Top Level Button Records for registered device
		/// control panel buttons.
		/// </summary>
		/// <param name="request">
		/// Accepts a GetTopLevelButtonRecords request, which includes a UIContextId.
		/// </param>
		/// <returns>
		/// This method returns an array of buttons defined for the device.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetTopLevelButtonRecords",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetTopLevelButtonRecords")]
		[XmlSerializerFormat()]
		GetTopLevelButtonRecordsResponse GetTopLevelButtonRecords(GetTopLevelButtonRecordsRequest request);

		/// <summary>
		/// Use this method to retrieve the Top Level Button Record for a specific button
		/// on the device.
		/// </summary>
		/// <param name="buttonId">
		/// Accepts the ButtonId of the specific Top Level Button for which the application
		/// wants this method to retrieve information.
		/// </param>
		/// <returns>
		/// This method returns a <see cref="TopLevelButtonRecord"/> containing the requested
		/// information.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetTopLevelButtonRecord",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/GetTopLevelButtonRecord")]
		[XmlSerializerFormat()]
		TopLevelButtonRecord GetTopLevelButtonRecord(string buttonId);

		/// <summary>
		/// Use this method to get a valid UI Context Id used for obtaining exclusive control
		/// of one web-browsing instance of the embedded web browser in the Production MFP
		/// and 9200C printers for the life of the application session. See Application Sessions
		/// in the iOXP developer guide.
		/// </summary>
		/// <param name="browserTarget">
		/// Accepts a value from the <see cref="BrowserTarget"/> enumeration, indicating
		/// the browser with which the application wants to reserve the web-browsing context. The
		/// LocalHostUi context currently provides a means for OXP applications to reserve an entire
		/// page of the device touchscreen or control panel display. Use the WebEnabledEmbeddedApp
		/// context to create an Embedded Application using the Browser XML API, which is
		/// documented in the iOXP Web Enabled Embedded Apps SDK.
		/// </param>
		/// <returns>
		/// This method returns a string that comprises the unique session Id associated with
		/// the specified browser. Most other Configuration Service methods accept a UIContextId
		/// parameter into which this string value must be passed.
		/// </returns>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/ReserveUIContext",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/ReserveUIContext")]
		[XmlSerializerFormat()]
		string ReserveUIContext(BrowserTarget browserTarget);

		/// <summary>
		/// Use this method to release an exclusive reservation of the local browser
		/// that was requested by the same process invoking this method, using the session Id
		/// returned by the ReserveUIContext method.
		/// </summary>
		/// <param name="uiContextId">
		/// Accepts the session Id returned by ReserveUIContext.
		/// </param>
		[OperationContract(Action=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/ReleaseUIContext",
			ReplyAction=
			"http://www.hp.com/schemas/imaging/OXPd/service/uiconfiguration/2010/04/14/IUIConfigurationService/ReleaseUIContext")]
		[XmlSerializerFormat()]
		void ReleaseUIContext(string uiContextId);
	}
}
