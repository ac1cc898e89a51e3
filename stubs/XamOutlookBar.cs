// Stand-in for Infragistics' XamOutlookBar and OutlookBarGroup, built on WPF's TabControl and TabItem.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.OutlookBar
{
    /// <summary>
    /// A bar of groups; the picked group shows its Content.
    /// </summary>
    public class XamOutlookBar : TabControl
    {
        public XamOutlookBar()
        {
            ItemsSource = Groups;
        }

        public ObservableCollection<OutlookBarGroup> Groups { get; } = new ObservableCollection<OutlookBarGroup>();

        /// <summary>
        /// The picked group, null when none.
        /// </summary>
        public OutlookBarGroup SelectedGroup
        {
            get { return SelectedItem as OutlookBarGroup; }
        }

        /// <summary>
        /// Raised each time another group is picked.
        /// </summary>
        public event RoutedEventHandler SelectedGroupChanged;

        // Called for the bar's own selection only, not for selections bubbling up from its content.
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedGroupChanged != null)
                SelectedGroupChanged(this, new RoutedEventArgs());
        }
    }

    /// <summary>
    /// A group of the bar: Header is its caption, Content is shown while it is picked.
    /// </summary>
    public class OutlookBarGroup : TabItem
    {
    }
}
