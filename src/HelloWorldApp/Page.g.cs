// The half of Page that Silverlight's build writes from Page.xaml.
namespace PagingApp
{
    public partial class Page
    {
        private bool _contentLoaded;
        [System.Diagnostics.DebuggerNonUserCode()]
        public void InitializeComponent()
        {
            if (_contentLoaded)
                return;
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/PagingApp;component/Page.xaml", System.UriKind.Relative));
        }
    }
}
