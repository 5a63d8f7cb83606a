/*
 * Shows a scanned certificate: the constructor builds the XAML controls, then decrypts and
 * deserializes the QR text and, if the record is valid, vibrates and fills the labels and QR view.
 */
using CertificateFactory;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace CertificateValidator.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageCertificate : ContentPage
    {
        public PageCertificate(string qrCode)
        {            
            // Must run before initPage, which writes to controls created here.
            InitializeComponent();
            initPage(qrCode);
        }

        private void initPage(string qrCode)
        {
            var scanCertificate = ItemForCerificate.Deserialize(Certificate.Decrypt(qrCode));
            
            // An invalid record leaves the labels and QR view at their XAML defaults.
            if (scanCertificate.isRecordValid()) {
                Vibration.Vibrate();
                Description1.Text = scanCertificate.Description1;
                Description2.Text = scanCertificate.Description2;
                Pin.Text = scanCertificate.Pin.ToString();
                Date.Text = scanCertificate.Date.ToString();
                QrCodeView.BarcodeValue = qrCode;
            }
        }
    }
}
