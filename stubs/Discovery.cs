using System;
namespace StandIn
{
    public class Discovery : IDisposable
    {
        public Discovery(string name, string model) { }
        public void Dispose() { }
    }
}
