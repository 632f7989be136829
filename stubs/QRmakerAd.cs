// Stand-in for the QRmakerAd ActiveX control (QRMAKERADLib / AxQRMAKERADLib), a Windows-only
// component. Skeleton from the build foundation; the QR issue completes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QRMAKERADLib
{
    public enum enumCodeType { mpbQRcode }
    public enum enumModelNo { mpbModel2, enumModelNo_QR = mpbModel2 }
    public enum enumOnOff { mpbOFF, mpbON, enumOnOff_On = mpbON }
    public enum enumChrDisplay { mpbBOTTOM, enumChrDisplay_Auto }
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

        public Image Picture
        {
            get { return null; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
