/*
 * Checks that the customer control's QR drawing produces a readable MECARD. It fills only the name
 * and kana boxes, has DrawQR paint onto a 300×300 bitmap, then decodes that bitmap with ZXing and
 * compares the card text and the error correction level.
 */
using System.Drawing;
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
            MainFormTests.Field<TextBox>(control, "txt_CustomerName").Text = "山田 太郎";
            MainFormTests.Field<TextBox>(control, "txt_Kana").Text = "ﾔﾏﾀﾞ ﾀﾛｳ";
            using (Bitmap bmp = new Bitmap(300, 300))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    MainFormTests.Call(control, "DrawQR", g, new RectangleF(0, 0, 300, 300), 2);
                }
                Result result = new BarcodeReader().Decode(bmp);
                // Only the name and kana were set, so TEL and EMAIL appear in the card with empty
                // values.
                Assert.Equal("MECARD:N:山田 太郎;SOUND:ﾔﾏﾀﾞ ﾀﾛｳ;TEL:;EMAIL:;;", result.Text);
                Assert.Equal("L", result.ResultMetadata[ResultMetadataType.ERROR_CORRECTION_LEVEL]);
            }
        }
    }
}
