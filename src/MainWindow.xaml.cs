using System.Windows;

namespace TreeViewTest
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        // TreeView.SelectedItem is read-only, so the selection reaches the view model from here.
        private void TreeView_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            ((ProductProductionViewModel)this.DataContext).CurrentItem = e.NewValue as ProductionRun;
        }
    }
}
