// Registers a button and lists the buttons through UIConfigurationMessenger, then puts and gets a
// service ticket through ServiceTicketGetterPutter.   usage: Example.exe HOST ADMIN_PASSWORD
using System;
using FutureSmartDeviceServiceTicketGetter;
using IXVEVO.Mfp.App.Web.Services.Framework.Management;
using OXPd.Helpers;
using OXPd.Service.UIConfiguration;

public static class Example
{
    public static void Main(string[] args)
    {
        // Both arguments are required; running with fewer than two throws IndexOutOfRangeException
        // before anything is sent.
        string host = args[0], password = args[1];

        // The messenger handles the button calls; the service ticket calls further down do not use
        // it and get the host and password again as separate arguments.
        UIConfigurationMessenger messenger = new UIConfigurationMessenger(host, password);
        messenger.RegisterTopLevelButton(new TopLevelButtonRecord { buttonId = "example-button", uri = "http://example.invalid/app", displayText = "Example" });
        // Prints each button record the messenger returns, one per line, as id, display text and
        // URI.
        foreach (TopLevelButtonRecord button in messenger.GetTopLevelButtonRecords())
        {
            Console.WriteLine("button {0}: {1} -> {2}", button.buttonId, button.displayText, button.uri);
        }

        // The ticket calls go to a WS-Management URL on the same host at port 7627.
        string endpoint = "https://" + host + ":7627/wsman";
        string resource = "urn:example:serviceticket";
        SelectorSet selectors = ServiceTicketGetterPutter.CreateSelectorSet();
        // selectors is passed by ref, so the call can change the variable itself; the same
        // selectors then go to both the put and the get.
        ServiceTicketGetterPutter.AddSimpleSelector(ref selectors, "Application", "example");
        ServiceTicketGetterPutter.PutServiceTicket(endpoint, resource, "admin", password, "<Ticket xmlns=\"urn:example\">granted</Ticket>", "en-US", selectors, 30);
        Console.WriteLine("ticket: " + ServiceTicketGetterPutter.GetServiceTicket(endpoint, resource, "admin", password, "en-US", selectors, 30));
    }
}
