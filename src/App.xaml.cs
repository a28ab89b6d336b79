using System.Windows;

namespace RadGridViewSample
{
    public partial class App : Application
    {

    }
}
