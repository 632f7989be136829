using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace CRM.Tests
{
    public class QrTests
    {
        [Fact]
        public void DrawQRDrawsTheCustomersMecard()
        {
            System.IO.File.Delete(System.IO.Path.Combine(MainFormTests.DataFolder, "Setting.crm"));   // no QR Career: MECARD
            CustomerDataControl control = new CustomerDataControl();
            BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
            ((TextBox)typeof(CustomerDataControl).GetField("txt_CustomerName", all).GetValue(control)).Text = "山田 太郎";
            ((TextBox)typeof(CustomerDataControl).GetField("txt_Kana", all).GetValue(control)).Text = "ﾔﾏﾀﾞ ﾀﾛｳ";
            using (Bitmap bmp = new Bitmap(300, 300))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    typeof(CustomerDataControl).GetMethod("DrawQR", all).Invoke(control, new object[] { g, new RectangleF(0, 0, 300, 300), 2 });
                }
                Result result = new BarcodeReader().Decode(bmp);
                Assert.Equal("MECARD:N:山田 太郎;SOUND:ﾔﾏﾀﾞ ﾀﾛｳ;TEL:;EMAIL:;;", result.Text);
                Assert.Equal("L", result.ResultMetadata[ResultMetadataType.ERROR_CORRECTION_LEVEL]);
            }
        }
    }
}
