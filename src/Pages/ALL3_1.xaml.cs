/*
 * Code-behind for a page UserControl; its constructor only calls InitializeComponent to build the
 * content declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using System.Windows.Markup;

namespace FrameWithRadTreeViewSample.Pages
{
    public partial class ALL3_1 : UserControl
    {
        public ALL3_1()
        {
            InitializeComponent();
        }
    }
}
