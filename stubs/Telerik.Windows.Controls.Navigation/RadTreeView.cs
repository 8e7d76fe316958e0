// Stand-in for Telerik's RadTreeView (Telerik UI for WPF is served by no registry here).
// It holds only what MainWindow.xaml uses: a TreeView whose SelectedItem can be set and binds two-way.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A tree whose SelectedItem follows the chosen node and, when set, selects that node.
    /// </summary>
    public class RadTreeView : TreeView
    {
        public static readonly new DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(RadTreeView),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemPropertyChanged));

        public new object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        /// <summary>
        /// Choosing a node in the tree sets SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            base.OnSelectedItemChanged(e);
            SetCurrentValue(SelectedItemProperty, e.NewValue);
        }

        private static void OnSelectedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Select((RadTreeView)d, e.NewValue);
        }

        /// <summary>
        /// Selects the node that shows the item, searching the nodes already made, nested ones included.
        /// </summary>
        private static bool Select(ItemsControl parent, object item)
        {
            foreach (object child in parent.Items)
            {
                TreeViewItem container = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (container == null)
                {
                    continue;
                }
                if (Equals(child, item))
                {
                    container.IsSelected = true;
                    return true;
                }
                if (Select(container, item))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
