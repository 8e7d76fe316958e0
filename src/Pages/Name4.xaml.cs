/*
 * Code-behind for a page UserControl; its constructor only calls InitializeComponent to build its
 * XAML-declared content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace FrameWithRadTreeViewSample.Pages
{
    public partial class Name4 : UserControl
    {
        public Name4()
        {
            InitializeComponent();
        }
    }
}
