/*
 * Drives the app through the console host: each page test starts a fresh App, scans a string and
 * checks the certificate page's labels and QR value, while record validation is checked directly.
 */
using System.Linq;
using CertificateFactory;
using CertificateValidator.Views;
using Xamarin.Forms;
using Xunit;
using ZXing.Net.Mobile.Forms;
using static Host.Program;

namespace Tests
{
    public class PageTests
    {
        private const string Code = "WbC6BGJtTUlrH94Gvdg+V4NhmgidzO/jQ7HAOMu2PKjJhzPm10J+FbOyvg84InNqrtBhm62ELyDH2niWDdyDU5IG5JW8MPoCepEP91Pl11n9VXdfM71Giiewd8yUGX2V";

        private static string[] Texts(string qrCode)
        {
            var page = Assert.IsType<PageCertificate>(Scan(Start(), qrCode));
            // Reads the four labels in this order, then the barcode value, to match the expected
            // arrays below.
            return new[] { "Description1", "Description2", "Pin", "Date" }.Select(name => page.FindByName<Label>(name).Text).Append(page.FindByName<ZXingBarcodeImageView>("QrCodeView").BarcodeValue).ToArray();
        }

        [Fact]
        public void StartShowsPageMain()
        {
            Assert.IsType<PageMain>(Start().MainPage);
        }

        [Fact]
        public void ValidCodeShowsRecord()
        {
            Assert.Equal(new[] { "Jan", "Spawacz", "1234", new System.DateTime(2026, 5, 1).ToString(), Code }, Texts(Code));
        }

        [Fact]
        public void ForeignTextKeepsPlaceholders()
        {
            // "hello" is not valid Base64, so Decrypt returns null and the test expects the
            // placeholder texts and no QR value.
            Assert.Equal(new[] { "imię nazwisko", "Praca .....", "Pin", "Data", null }, Texts("hello"));
        }
    }

    public class CertificateTests
    {
        [Fact]
        public void RecordLackingPinIsNotValid()
        {
            // Pin is absent, so it stays 0 and the record is invalid.
            Assert.False(ItemForCerificate.Deserialize("{\"Description1\":\"Jan\",\"Description2\":\"Spawacz\",\"Date\":\"2026-05-01\"}").isRecordValid());
        }
    }
}
