// Stand-in for Telerik UI for WPF: the row and cell types of RadGridView.
using System.Windows.Controls;

namespace Telerik.Windows.Controls.GridView
{
    /// <summary>
    /// A row of RadGridView.
    /// </summary>
    public class GridViewRow : DataGridRow
    {
    }

    /// <summary>
    /// A cell of RadGridView.
    /// </summary>
    public class GridViewCell : DataGridCell
    {
    }
}
