/*
 * Code-behind for a page UserControl; its constructor only calls InitializeComponent to load its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace FrameWithRadTreeViewSample.Pages
{
    public partial class ALL4 : UserControl
    {
        public ALL4()
        {
            InitializeComponent();
        }
    }
}
