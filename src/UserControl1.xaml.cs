using System.Windows;
using System.Windows.Controls;

namespace SecurityAccessDemo
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Save and Delete enable only when Tag is "Full".
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
