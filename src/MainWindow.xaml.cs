using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.OutlookBar;
using Infragistics.Windows.DataPresenter;

namespace SecurityAccessDemo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Rebuilt on every group change, so it always holds the tree of the most recently selected
        /// group; the item handler reads it rather than its sender.
        /// </summary>
        TreeView tv;
        /// <summary>
        /// Permission table of name to access text. The styles compare the text exactly, so only
        /// "Full", "Read" and "NoAccess" change anything.
        /// </summary>
        DataTable dtMenus;
        public MainWindow()
        {
            InitializeComponent();
            // Must exist before Load, which adds its columns and rows.
            dtMenus = new DataTable();
            //Loading Initial Values
            Load();
            
        }

        /// <summary>
        /// Builds the permission rows and copies each group's access onto its bar group Tag.
        /// Calling it twice throws, because the columns already exist.
        /// </summary>
        public void Load()
        {
            try
            {
                //Creating Table For Permission
                dtMenus.Columns.Add("Menus");
                // Groups and forms share the Menus column, so form names must not repeat a group
                // header or Select returns the group row first.
                dtMenus.Columns.Add("AccessType");
                dtMenus.Rows.Add("Group 1", "Read");
                dtMenus.Rows.Add("Group 2", "NoAccess");



                // Every form needs a row: the item handler takes element 0 of the Select result,
                // and a missing row throws.
                dtMenus.Rows.Add("a", "Read");
                dtMenus.Rows.Add("b", "Read");
                dtMenus.Rows.Add("c", "Read");
                dtMenus.Rows.Add("p", "Read");
                dtMenus.Rows.Add("q", "Read");
                dtMenus.Rows.Add("r", "Read");

                //Reading Permission for Bar group 1
                xamOutlookBar1.Groups[0].Tag = dtMenus.Select("Menus='Group 1'")[0]["AccessType"].ToString();
                //Reading Permission for Bar group 2
                xamOutlookBar1.Groups[1].Tag = dtMenus.Select("Menus='Group 2'")[0]["AccessType"].ToString();

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// A fresh tree replaces the group content on each switch, so the tree selection is lost
        /// and handlers from the old tree are not carried over.
        /// </summary>
        private void xamOutlookBar1_SelectedGroupChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (xamOutlookBar1.SelectedGroup != null)
                {
                    // For a header other than "Group 1" or "Group 2" this tree is never shown, but
                    // it still gets the handler below.
                    tv = new TreeView();

                    #region For TreeView
                    //check for forms in bar group 1
                    if (xamOutlookBar1.SelectedGroup.Header.ToString() == "Group 1")
                    {
                        //Add forms in Tree
                        tv.Items.Add("a");
                        tv.Items.Add("b");
                        tv.Items.Add("c");
                        //Attach to Group content
                        xamOutlookBar1.SelectedGroup.Content = tv;
                    }
                    //check for forms in bar group 2
                    else if (xamOutlookBar1.SelectedGroup.Header.ToString() == "Group 2")
                    {
                        //Add forms in Tree
                        tv.Items.Add("p");
                        tv.Items.Add("q");
                        tv.Items.Add("r");
                        //Attach to Group content
                        xamOutlookBar1.SelectedGroup.Content = tv;
                    }
                    #endregion
                    //Events for every form to open in Container lable
                    tv.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(TreeViewSelectedItemChanged);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Only forms "a" and "p" open a control; other items leave the container as it is.
        /// </summary>
        public void TreeViewSelectedItemChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                UserControl2 userControl2 = null;
                UserControl1 userControl1 = null;
                //check for forms in bar group 1
                if (xamOutlookBar1.SelectedGroup.Header.ToString() == "Group 1")
                {
                    // Clearing the selection on a rebuilt tree may raise this with SelectedItem
                    // null, which throws here.
                    switch (tv.SelectedItem.ToString())
                    {
                        case "a":

                            // Only one form is shown at a time; the previous control is removed
                            // first.
                            grdContainer.Children.Clear();

                            //Temp var
                            string AccessType;
                            //Reading Permission for nodes
                            AccessType = dtMenus.Select("Menus='" + tv.SelectedItem.ToString() + "'")[0]["AccessType"].ToString();
                            //Attach Usercntrl for form
                            userControl2 = new UserControl2();
                            //Attach Permission attributes with usercontrol
                            userControl2.Tag = AccessType;
                            //Permission attribute to form
                            xamOutlookBar1.SelectedGroup.Tag = AccessType;
                            //Add usercontrol to container form
                            grdContainer.Children.Add(userControl2);
                            break;

                    }
                }
                //check for forms in bar group 2
                else if (xamOutlookBar1.SelectedGroup.Header.ToString() == "Group 2")
                {
                    switch (tv.SelectedItem.ToString())
                    {
                        case "p":
                            grdContainer.Children.Clear();

                            //Temp var
                            string AccessType;
                            //Reading Permission for nodes
                            AccessType = dtMenus.Select("Menus='" + tv.SelectedItem.ToString() + "'")[0]["AccessType"].ToString();
                            //Attach Usercntrl for form
                            userControl1 = new UserControl1();
                            //Attach Permission attributes with usercontrol
                            userControl1.Tag = AccessType;
                            //Permission attribute to form
                            xamOutlookBar1.SelectedGroup.Tag = AccessType;
                            //Add usercontrol to container form
                            grdContainer.Children.Add(userControl1);
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }  
    }
}
