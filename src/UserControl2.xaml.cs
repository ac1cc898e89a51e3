/*
 * Code-behind for a user control that MainWindow shows in its container when item "a" of Group 1
 * is selected.
 */
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;

namespace SecurityAccessDemo
{
    /// <summary>
    /// Interaction logic for UserControl2.xaml
    /// </summary>
    public partial class UserControl2 : UserControl
    {
        public UserControl2()
        {
            // Builds the control from its XAML; MainWindow sets Tag to the access type only after
            // this constructor returns.
            InitializeComponent();
        }
    }
}
