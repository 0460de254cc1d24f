/*
 * Stand-ins for small parts of the outside framework: the operator's id, the grid's selection
 * event, and two namespaces that the forms import without using.
 */
namespace Romens.Common
{
    public static class PublicString
    {
        public static string UserGuid { get; set; }
    }
}

namespace Romens.RCP.Utils.Validator
{
    internal static class Unused { }
}

namespace DevExpress.XtraEditors
{
    internal static class Unused { }
}

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : System.EventArgs { }
}
