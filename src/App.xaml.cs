/*
 * Starts the Xamarin.Forms app by loading its XAML, then showing PageMain as the root page; the
 * start, sleep and resume hooks do nothing.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CertificateValidator
{
    public partial class App : Application
    {
        public App()
        {
            // Loads App.xaml before the page is built.
            InitializeComponent();
            
            MainPage = new Views.PageMain();
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
