// Stand-in for the phone and Xamarin.Forms platform: input lines play the camera, pages are printed.
using System;
using System.Linq;
using System.Reflection;
using CertificateValidator;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ZXing.Net.Mobile.Forms;

namespace Host
{
    public class Platform : DispatchProxy
    {
        /// <summary>
        /// Runs any Action given as the first argument at once, so Device.BeginInvokeOnMainThread
        /// completes inline instead of being queued for a UI thread as on a device; other calls get
        /// Android or empty defaults.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args)
        {
            var type = method.ReturnType;
            (args.FirstOrDefault() as Action)?.Invoke();
            return method.Name == "get_RuntimePlatform" ? Device.Android
                : type == typeof(IResourceDictionary) ? new ResourceDictionary()
                : type == typeof(Assembly[]) ? new Assembly[0]
                : type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }

    public static class Program
    {
        public static App Start()
        {
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Platform>();
            DependencyService.RegisterSingleton(DispatchProxy.Create<ISystemResourcesProvider, Platform>());
            return new App();
        }

        public static Page Scan(App app, string qrCode)
        {
            app.MainPage.Descendants().OfType<Button>().First().SendClicked();
            ((ZXingScannerPage)app.MainPage.Navigation.ModalStack.Last()).Scanned(qrCode);
            return Print(app.MainPage.Navigation.ModalStack.Last());
        }

        private static Page Print(Page page)
        {
            foreach (var text in page.Descendants().Select(element => element switch { Label label => label.Text, Button button => button.Text, ZXingBarcodeImageView view => "QR: " + view.BarcodeValue, _ => null }).OfType<string>())
                Console.WriteLine(text);
            return page;
        }

        public static void Main()
        {
            var app = Start();
            Print(app.MainPage);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                Scan(app, line);
                app.MainPage.Navigation.PopModalAsync();
            }
        }
    }
}
