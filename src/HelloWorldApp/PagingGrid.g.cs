// The half of PagingGrid that Silverlight's build writes from PagingGrid.xaml.
using System.Windows.Controls;
namespace PagingApp
{
    public partial class PagingGrid
    {
        internal DataGrid grdPaging;
        private bool _contentLoaded;
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/PagingApp;component/PagingGrid.xaml", System.UriKind.Relative));
            this.grdPaging = ((DataGrid)(this.FindName("grdPaging")));
        }
    }
}
