using System.Windows;

namespace TreeViewTest
{
    public partial class App : Application
    {
    }
}
