/*
 * Declares an internal class with only an empty parameterless constructor, holding no state or
 * logic.
 */
namespace IXVEVO.Mfp.App.Web.Services.Framework.Security.Ticket
{
    internal class NamespaceDoc
    {
        public NamespaceDoc()
        {
        }
    }
}
