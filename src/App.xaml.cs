using System.Windows;

namespace FrameWithRadTreeViewSample
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
    }
}
