// Stand-in for ZXing.Net.Mobile.Forms: the host tells the scanner page the code.
using System;
using Xamarin.Forms;
using ZXing.Common;

namespace ZXing.Net.Mobile.Forms
{
    /// <summary>
    /// Stores the value but draws no barcode, unlike the library's view.
    /// </summary>
    public class ZXingBarcodeImageView : View
    {
        public BarcodeFormat BarcodeFormat { get; set; }
        public EncodingOptions BarcodeOptions { get; set; }
        public string BarcodeValue { get; set; }
    }

    public class ZXingScannerPage : ContentPage
    {
        public event Action<Result> OnScanResult;

        public void Scanned(string qrCode)
        {
            OnScanResult?.Invoke(new Result(qrCode, null, null, BarcodeFormat.QR_CODE));
        }
    }
}
