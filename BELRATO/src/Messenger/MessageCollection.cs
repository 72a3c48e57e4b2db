using System.Collections.ObjectModel;

namespace BELRATO.Messenger
{
    /// <summary>
    /// The talk messages shown for a document.
    /// </summary>
    public class MessageCollection : ObservableCollection<object>
    {
    }
}
