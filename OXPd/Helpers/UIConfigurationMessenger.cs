/*
 * Wraps each operation of the device's UI configuration service in a method that gets a proxy with
 * admin credentials, makes one service call, then closes the channel. On any exception the channel
 * is aborted and the same exception is rethrown, so callers see service faults as they were
 * raised. Each method gets its own proxy, so calls do not share a channel. The string overload of
 * ReserveUIContext builds a BrowserTarget from a bare URI before making the same call as the other
 * overload.
 */
using System;
using OXPd.Faults;
using OXPd.Service.UIConfiguration;
using OXPd.Common;
using System.Net.Security;
using System.ServiceModel.Channels;

namespace OXPd.Helpers
{
    /// <summary>
    /// Client-side proxy to communicate with the device UIConfigurationService.
    /// </summary>
    public class UIConfigurationMessenger : IMessenger<Service.UIConfiguration.IUIConfigurationService>
    {
        /// <summary>
        /// Uses HTTPS and no admin password; every constructor ends in the four-argument one, so
        /// defaults are applied in one place.
        /// </summary>
        public UIConfigurationMessenger (string hostname)
            : this(hostname, true, null)
        {
        }


        /// <summary>
        /// Uses HTTPS with the given admin password.
        /// </summary>
        public UIConfigurationMessenger (string hostname, string adminPassword)
            : this(hostname, true, adminPassword)
        {
        }


        /// <summary>
        /// Lets the caller choose the scheme; no admin password is passed.
        /// </summary>
        public UIConfigurationMessenger(string hostname, bool useHttps) : this(hostname, useHttps, null)
        {
        }


        public UIConfigurationMessenger(string hostname, bool useHttps, string adminPassword)
            : base(hostname, useHttps, adminPassword)
        {
            // Sets the message size limit to 655360 (640 × 1024) after the base constructor has
            // run, so this value overrides whatever the base set.
            MaxReceivedMessageSize = 655360L;
        }

        protected override string GetServiceName()
        {
            return "UIConfigurationService";
        }

  		public OXPd.Service.UIConfiguration.BrowserConfiguration GetBrowserConfiguration ()
  		{
  			// Admin credentials are requested even for read-only calls like this one. The proxy is
  			// fetched outside the try, so if fetching it fails there is no channel to abort.
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				// Close runs only after the call succeeds. If the call or Close throws, the catch
  				// aborts the channel, because a faulted channel cannot be closed normally. The
  				// bare throw keeps the original stack trace.
  				OXPd.Service.UIConfiguration.BrowserConfiguration browserConfiguration = proxy.GetBrowserConfiguration();
  				((IChannel)proxy).Close();
  				
  				return browserConfiguration;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public OXPd.Service.UIConfiguration.TopLevelButtonRecord GetTopLevelButtonRecord (string buttonId)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				OXPd.Service.UIConfiguration.TopLevelButtonRecord topLevelButtonRecord = proxy.GetTopLevelButtonRecord(buttonId);
  				((IChannel)proxy).Close();
  				
  				return topLevelButtonRecord;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public OXPd.Service.UIConfiguration.TopLevelButtonRecord[] GetTopLevelButtonRecords ()
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				// This operation uses wrapper message types, so an empty request object stands in
  				// for the missing parameters.
  				OXPd.Service.UIConfiguration.GetTopLevelButtonRecordsRequest request = new GetTopLevelButtonRecordsRequest();
  				OXPd.Service.UIConfiguration.GetTopLevelButtonRecordsResponse response = proxy.GetTopLevelButtonRecords(request );
  				((IChannel)proxy).Close();
  				
  				// A null response becomes a plain Exception. The catch below handles it like any
  				// other failure, aborting the channel and rethrowing.
  				if (response == null)
  				{
  					throw new Exception("response is null");
  				}
  			
  				// The record array is unwrapped from the response's result member rather than
  				// returned directly by the proxy.
  				return response.GetTopLevelButtonRecordsResult;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public OXPd.Service.UIConfiguration.UIProfile GetUIProfile ()
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				OXPd.Service.UIConfiguration.UIProfile uIProfile = proxy.GetUIProfile();
  				((IChannel)proxy).Close();
  				
  				return uIProfile;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		/// <summary>
  		/// The void operations follow the same pattern: call, close, and abort plus rethrow on
  		/// failure. Success is signalled only by returning without an exception.
  		/// </summary>
  		public  void  RegisterTopLevelButton (OXPd.Service.UIConfiguration.TopLevelButtonRecord topLevelButtonRecord)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				proxy.RegisterTopLevelButton(topLevelButtonRecord);
  				((IChannel)proxy).Close();
  				
  				return;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public  void  ReleaseUIContext (string uiContextId)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				proxy.ReleaseUIContext(uiContextId);
  				((IChannel)proxy).Close();
  				
  				return;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}

  		public string ReserveUIContext (OXPd.Service.UIConfiguration.BrowserTarget browserTarget)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				// The returned id is the kind of value that ReleaseUIContext takes to free the
  				// context.
  				string uiContextId = proxy.ReserveUIContext(browserTarget);
  				((IChannel)proxy).Close();
  				
  				return uiContextId;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}

        /// <summary>
        ///   Creates a page on the touch UI that displays the content pointed to by
        ///   the specified URI.
        /// </summary>
        /// <param name="webApplicationUri">
        ///   The URI of the web content to display.
        /// </param>
        /// <returns>A UI context ID that allows the client to manage the page.</returns>
  		public string ReserveUIContext (string webApplicationUri)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  		    // Builds a minimal target: Plain binding, no network credentials and no initial post
  		    // query format string; only the URI comes from the caller.
  		    var browserTarget = new BrowserTarget();
  		    var webApplication = new OXPd.Common.WebResource();
  		    browserTarget.initialPostQueryFormatString = null;
  		    browserTarget.webApplication = webApplication;
  		    webApplication.binding = OXPd.Common.Binding.Plain;
  		    webApplication.networkCredentials = null;
  		    webApplication.uri = webApplicationUri;
  		
  			try
  			{
  				// From here on, the call behaves the same as the BrowserTarget overload.
  				string uiContextId = proxy.ReserveUIContext(browserTarget);
  				((IChannel)proxy).Close();
  				
  				return uiContextId;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public  void  SetBrowserConfiguration (OXPd.Service.UIConfiguration.BrowserConfiguration browserConfiguration)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				proxy.SetBrowserConfiguration(browserConfiguration);
  				((IChannel)proxy).Close();
  				
  				return;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}


  		public  void  UnregisterTopLevelButton (string buttonId)
  		{
  			OXPd.Service.UIConfiguration.IUIConfigurationService proxy = GetProxy(useAdminCredentials: true);
  		
  			try
  			{
  				proxy.UnregisterTopLevelButton(buttonId);
  				((IChannel)proxy).Close();
  				
  				return;
  			}
  			catch (Exception)
  			{
  				((IChannel)proxy).Abort();
  				throw;
  			}
  		}

    }
}
