// Stand-in for Telerik UI for WPF: RadGridView is WPF's DataGrid with GridViewRow rows.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Telerik.Windows.Controls.GridView;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A grid that lists, selects and raises MouseDoubleClick like WPF's DataGrid.
    /// </summary>
    public class RadGridView : DataGrid
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GridViewRow();
        }
    }
}
