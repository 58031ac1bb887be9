// Stand-in for the maker's framework (Verion.Presentation.View), written from this program's calls.
using System.Collections.ObjectModel;

namespace Verion.Presentation.View.Collections
{
    public class SimpleObservableRangeCollection<T> : ObservableCollection<T>
    {
    }
}
