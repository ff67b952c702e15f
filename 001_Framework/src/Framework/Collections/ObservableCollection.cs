/*
 * Derives a framework-level collection from the standard observable collection, adding no members.
 */
namespace Framework.Collections
{
    public class ObservableCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
    }
}
