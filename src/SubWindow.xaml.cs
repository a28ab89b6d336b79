/*
 * Shares the main window's target collection and applies a selection by setting SelectedItem on
 * the view model stored in application resources.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace RadGridViewSample
{
    /// <summary>
    /// Interaction logic for SubWindow.xaml
    /// </summary>
    public partial class SubWindow : Window
    {
        private ObservableCollection<Target> targets;

        public SubWindow(ObservableCollection<Target>  targets)
        {
            this.targets = targets;
            InitializeComponent();
        }

        public void SelectTarget(Target target)
        {
            // Looks up the resource by the "MyViewModel" key, and the as cast yields null if that
            // resource has another type.
            MyViewModel vm = Application.Current.Resources["MyViewModel"] as MyViewModel;
            vm.SelectedItem = target;
        }

        public ObservableCollection<Target> Targets
        {
            get { return this.targets; }
        }

        /// <summary>
        /// Opens the window modelessly and brings it to the front.
        /// </summary>
        public static SubWindow Show(ObservableCollection<Target> targets)
        {
            SubWindow subWindow = new SubWindow(targets);
            subWindow.Show();
            subWindow.Activate();
            return subWindow;           
        }
    }
}
