/*
 * Starts a QR scan from the main page: the scanner is pushed as a modal page, and its result
 * replaces it with a PageCertificate built from the scanned text.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace CertificateValidator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageMain : ContentPage
    {
        public PageMain()
        {
            InitializeComponent();
        }

        private async void buttonScan_Clicked(object sender, EventArgs e)
        {
            var scanPage = new ZXingScannerPage();
            scanPage.OnScanResult += result => Device.BeginInvokeOnMainThread(async () => {
                // Popping the scanner first leaves only the certificate page on the modal stack.
                await Navigation.PopModalAsync();
                await Navigation.PushModalAsync(new PageCertificate(result.Text));
            });
            await Navigation.PushModalAsync(scanPage);
        }
    }
}
