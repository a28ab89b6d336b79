/*
 * Exposes a selected Target as a dependency property that binds two-way by default. Its static
 * change callback forwards each change to an instance handler on the control whose value changed.
 */
using System.Windows;
using System.Windows.Controls;

namespace RadGridViewSample
{
    /// <summary>
    /// Interaction logic for CustomView.xaml
    /// </summary>
    public partial class CustomView : UserControl
    {
        /// <summary>
        /// The default value is null, and a binding on SelectedTarget writes changes back to its
        /// source without setting Mode=TwoWay.
        /// </summary>
        public static DependencyProperty SelectedTargetProperty =
            DependencyProperty.Register("SelectedTarget", typeof(Target), typeof(CustomView), 
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedTargetChanged));

        public CustomView()
        {
            InitializeComponent();
        }

        private static void OnSelectedTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as CustomView).OnSelectedTargetChanged();
        }

        private void OnSelectedTargetChanged()
        {
        }

        public Target SelectedTarget
        {
            // The as cast returns null while no target is set.
            get { return GetValue(SelectedTargetProperty) as Target; }
            set { SetValue(SelectedTargetProperty, value); }     
        }
    }
}
