// Stands in for Silverlight's controls and the DataGrid of System.Windows.Controls.Data, which do not run here.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement { public UIElement Content { get; set; } }

    public class Panel : FrameworkElement
    {
        /// <summary>
        /// A plain string here, where Silverlight takes a Brush.
        /// </summary>
        public string Background { get; set; }
        public List<UIElement> Children { get; } = new();
    }

    public class Grid : Panel { }
    /// <summary>
    /// Only Horizontal exists here; Silverlight also has Vertical, which is its default.
    /// </summary>
    public enum Orientation { Horizontal }
    public class StackPanel : Panel { public Orientation Orientation { get; set; } }

    public class Button : FrameworkElement
    {
        public object Content { get; set; }
        public event RoutedEventHandler Click;
        internal void OnClick() => Click?.Invoke(this, new RoutedEventArgs());
    }

    public enum DataGridRowDetailsVisibilityMode { Collapsed }
    public class DataGrid : FrameworkElement
    {
        internal List<DataGridRow> Rows = new();
        public DataGridRowDetailsVisibilityMode RowDetailsVisibilityMode { get; set; }
        public DataTemplate RowDetailsTemplate { get; set; }
        public event EventHandler<DataGridRowEventArgs> PreparingRow;
        public event EventHandler<DataGridRowDetailsEventArgs> PreparingRowDetails;

        public IEnumerable ItemsSource
        {
            set
            {
                Rows.Clear();
                // A null ItemsSource throws here, while Silverlight's DataGrid takes null and
                // shows no rows.
                foreach (var item in value)
                {
                    var row = new DataGridRow { Item = item };
                    Rows.Add(row);
                    PreparingRow?.Invoke(this, new DataGridRowEventArgs(row));
                    if (row.DetailsVisibility == Visibility.Visible)
                    {
                        row.Details = RowDetailsTemplate.LoadContent();
                        PreparingRowDetails?.Invoke(this, new DataGridRowDetailsEventArgs(row.Details));
                    }
                }
            }
        }
    }

    public class DataGridRow
    {
        internal object Item;
        internal FrameworkElement Details;
        public Visibility DetailsVisibility { get; set; }
    }

    public class DataGridRowEventArgs(DataGridRow row) : EventArgs { public DataGridRow Row { get; } = row; }

    public class DataGridRowDetailsEventArgs(FrameworkElement detailsElement) : EventArgs { public FrameworkElement DetailsElement { get; } = detailsElement; }
}
