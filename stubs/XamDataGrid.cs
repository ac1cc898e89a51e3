// Stand-in for Infragistics' XamDataGrid and its settings, built on WPF's DataGrid.
using System;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://infragistics.com/DataPresenter", "Infragistics.Windows.DataPresenter")]

namespace Infragistics.Windows.DataPresenter
{
    /// <summary>
    /// A grid whose rows may be added when FieldLayoutSettings.AllowAddNew is set, and whose
    /// cells may be edited unless FieldSettings.AllowEdit is cleared.
    /// </summary>
    public class XamDataGrid : DataGrid
    {
        public FieldLayoutSettings FieldLayoutSettings { get; set; }

        public FieldSettings FieldSettings { get; set; }

        // The settings are read once XAML has set them.
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            CanUserAddRows = FieldLayoutSettings != null && FieldLayoutSettings.AllowAddNew;
            IsReadOnly = FieldSettings != null && !FieldSettings.AllowEdit;
        }
    }

    public class FieldLayoutSettings
    {
        public bool AllowAddNew { get; set; }
    }

    public class FieldSettings
    {
        public bool AllowEdit { get; set; } = true;
    }
}
