/*
 * Creates one printer with the shared password and admin user for the "printer" collection, and
 * disposes it once that collection's tests have finished.
 */
using System;
using StandIn;
using Xunit;

namespace Backend.Tests
{
    // One stand-in printer for the whole test run.
    public class StandInFixture : IDisposable
    {
        public const string Password = "stand-in-secret";
        public const string Host = "127.0.0.1";

        public StandInPrinter Printer { get; private set; }

        public StandInFixture()
        {
            Printer = new StandInPrinter(Password, "admin");
        }

        public void Dispose()
        {
            Printer.Dispose();
        }
    }

    /// <summary>
    /// Ties the fixture to the collection name used by the test class.
    /// </summary>
    [CollectionDefinition("printer")]
    public class PrinterCollection : ICollectionFixture<StandInFixture>
    {
    }
}
