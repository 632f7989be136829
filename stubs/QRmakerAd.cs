// Stand-in for the QRmakerAd ActiveX control (QRMAKERADLib / AxQRMAKERADLib), a Windows-only
// component. Only the enum literals and members that QrMakerAdForm and CustomerDataControl use;
// the QR code itself is encoded by the QRCoder package. It derives from Control: Mono's AxHost
// can be constructed, but its CreateHandle throws NotSupportedException.
using System;
using System.Drawing;
using System.Windows.Forms;
using QRCoder;

namespace QRMAKERADLib
{
    public enum enumCodeType { mpbQRcode }
    public enum enumModelNo { mpbModel2 }
    public enum enumOnOff { mpbOFF, mpbON }
    public enum enumChrDisplay { mpbBOTTOM, enumChrDisplay_Auto }
    // Same values as QRCoder's ECCLevel (L = 0, M = 1).
    public enum enumEccLevel { enumEccLevel_L7, mpbECC_M }
    public enum enumOptCODE128 { mpbOPT_B }
    public enum enumOptEANUPC { }
    public enum enumRotate { mpbROT_0 }
}

namespace AxQRMAKERADLib
{
    using QRMAKERADLib;

    public class AxQRmakerAd : Control, System.ComponentModel.ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }
        public enumCodeType CodeType { get; set; }
        public int CellUnit { get; set; }
        public enumModelNo ModelNo { get; set; }
        public enumOnOff AutoRedraw { get; set; }
        public int BarChrGap { get; set; }
        public int BarHeight { get; set; }
        public short CellAdjust { get; set; }
        public int CellPitch { get; set; }
        public enumOnOff ChkDigit { get; set; }
        public enumChrDisplay ChrDisplay { get; set; }
        public enumEccLevel EccLevel { get; set; }
        public Color ForeBColor { get; set; }
        public Color ForeWColor { get; set; }
        public string InputData { get; set; }
        public float NwRatio { get; set; }
        public enumOptCODE128 OptCODE128 { get; set; }
        public enumOptEANUPC OptEANUPC { get; set; }
        public int QRversion { get; set; }
        public int QuietZone { get; set; }
        public enumRotate Rotate { get; set; }
        public enumOnOff ThrowError { get; set; }

        /// <summary>
        /// InputData の QR コード。セルは CellPitch/CellUnit インチ角 (96 dpi)、周囲に QuietZone セルの余白。
        /// </summary>
        public Image Picture
        {
            get
            {
                using (QRCodeGenerator generator = new QRCodeGenerator())
                using (QRCodeData data = generator.CreateQrCode(InputData, (QRCodeGenerator.ECCLevel)EccLevel))
                {
                    // ModuleMatrix holds QRCoder's own quiet zone of 4 cells on each side.
                    int cells = data.ModuleMatrix.Count - 8;
                    int pitch = Math.Max(1, (int)Math.Round(96.0 * CellPitch / CellUnit));
                    Bitmap bmp = new Bitmap((cells + 2 * QuietZone) * pitch, (cells + 2 * QuietZone) * pitch);
                    using (Graphics g = Graphics.FromImage(bmp))
                    using (SolidBrush dark = new SolidBrush(ForeBColor))
                    {
                        g.Clear(ForeWColor);
                        for (int y = 0; y < cells; y++)
                            for (int x = 0; x < cells; x++)
                                if (data.ModuleMatrix[y + 4][x + 4])
                                    g.FillRectangle(dark, (x + QuietZone) * pitch, (y + QuietZone) * pitch, pitch, pitch);
                    }
                    return bmp;
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
