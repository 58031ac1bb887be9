// Stand-in for the maker's framework (Verion.Presentation.View.Layout.Wpf), written from this program's calls.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Verion.Presentation.View.Layout.Wpf.Controls
{
    /// <summary>
    /// Lists its items in a grid of equal cells.
    /// </summary>
    public class GridView : ItemsControl
    {
        public GridView()
        {
            this.ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(UniformGrid)));
        }
    }
}
