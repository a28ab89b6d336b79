/*
 * Holds the targets shown in the grid and keeps at most one SubWindow open for them. A
 * double-click on a grid cell or row hands the grid's selected item to that window, either
 * activating the open one or creating a new one. The Closed handler clears the stored window, so
 * the next double-click creates a fresh one, and closing the main window also closes the sub
 * window.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace RadGridViewSample
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// This is filled in the constructor before InitializeComponent, so the four items exist
        /// before the XAML markup is loaded.
        /// </summary>
        private ObservableCollection<Target> targets = new ObservableCollection<Target>();
        /// <summary>
        /// This is null while no sub window is open; GetOrCreateSubWindow sets it and
        /// OnSubWindowClosed clears it.
        /// </summary>
        private SubWindow subWindow;

        public MainWindow()
        {
            targets.Add(new Target("A", "north"));
            targets.Add(new Target("B", "south"));
            targets.Add(new Target("C", "east"));
            targets.Add(new Target("D", "west"));

            InitializeComponent();
        }
 
        /// <summary>
        /// Walks up from the element that raised the event, so a double-click elsewhere in the
        /// grid, such as empty space, returns false.
        /// </summary>
        private bool MouseButtonEventOnGridCellOrRow(MouseButtonEventArgs e)
        {
            var elm = e.OriginalSource as FrameworkElement;
            if (elm != null && (elm.ParentOfType<GridViewCell>() != null || elm.ParentOfType<GridViewRow>() != null))
            {
                return true;
            }
            return false;
        }

        private SubWindow GetOrCreateSubWindow()
        {
            if (subWindow != null)
            {
                subWindow.Activate();
                return subWindow;
            }

            // The main window passes its own collection, so both windows share the same Target
            // instances.
            subWindow = SubWindow.Show(this.Targets);
            subWindow.Closed += OnSubWindowClosed;
            return subWindow;
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (subWindow != null)
            {
                subWindow.Close();
            }
        }

        private void OnSubWindowClosed(object sender, EventArgs e)
        {
            // Detaches the handler before dropping the reference, so the closed window is no
            // longer tied to this one.
            subWindow.Closed -= OnSubWindowClosed;
            subWindow = null;
        }

        private void OnTargetListDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (!MouseButtonEventOnGridCellOrRow(e))
            {
                return;
            }

            Target target = targetList.SelectedItem as Target;
            SubWindow subWindow = GetOrCreateSubWindow();
            subWindow.SelectTarget(target);
        }

        public ObservableCollection<Target> Targets
        {
            get { return targets; }
        }                
    }

    /// <summary>
    /// Holds an immutable name and direction pair that only the constructor sets.
    /// </summary>
    public class Target
    {
        string name;
        string direction;

        public Target(string name, string direction)
        {
            this.name = name;
            this.direction = direction;
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Direction
        {
            get { return this.direction; }
        }
    }

    public class MyViewModel : ViewModelBase
    {
        object selectedItem;
        public object SelectedItem
        {
            get { return this.selectedItem; }
            set
            {
                // PropertyChanged is raised only when the reference changes, so assigning the same
                // target twice notifies once.
                if (this.selectedItem != value)
                {
                    this.selectedItem = value;
                    this.OnPropertyChanged("SelectedItem");
                }
            }
        }
    }
}
