/*
 * Hosts an ActiveX QR and barcode control on a small form and lets callers reach it.
 * InitializeComponent creates the control and restores its saved state; SetDefault then writes a
 * fixed set of settings onto whichever control instance it is given.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CRM
{
    public partial class QrMakerAdForm : Form
    {
        public QrMakerAdForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works only on the instance passed in, so this form's own control changes only if the
        /// caller passes the AxQRmakerAd property; the call overwrites every listed setting,
        /// including clearing InputData.
        /// </summary>
        public void SetDefault(AxQRMAKERADLib.AxQRmakerAd QRmakerAd)
        {
            //コード種類
            QRmakerAd.CodeType = QRMAKERADLib.enumCodeType.mpbQRcode;

            //単位
            QRmakerAd.CellUnit = 2540;

            //モジュールの配置規範
            QRmakerAd.ModelNo = QRMAKERADLib.enumModelNo.mpbModel2;

            //オートリドロウゲン (OFF)
            QRmakerAd.AutoRedraw = QRMAKERADLib.enumOnOff.mpbOFF;

            //バーとバーコード文字の間隔
            QRmakerAd.BarChrGap = 1;

            //バーの高さ
            QRmakerAd.BarHeight = 15;


            //その他
            QRmakerAd.CellAdjust = 0;
            QRmakerAd.CellPitch = 50;
            QRmakerAd.ChkDigit = QRMAKERADLib.enumOnOff.mpbON;
            QRmakerAd.ChrDisplay = QRMAKERADLib.enumChrDisplay.mpbBOTTOM;
            QRmakerAd.EccLevel = QRMAKERADLib.enumEccLevel.mpbECC_M;
            QRmakerAd.ForeBColor = Color.Black;
            QRmakerAd.ForeWColor = Color.White;
            QRmakerAd.InputData = "";
            QRmakerAd.NwRatio = 2.5f;
            QRmakerAd.OptCODE128 = QRMAKERADLib.enumOptCODE128.mpbOPT_B;
            QRmakerAd.OptEANUPC = (QRMAKERADLib.enumOptEANUPC)0;
            QRmakerAd.QRversion = 0;
            QRmakerAd.QuietZone = 5;
            QRmakerAd.Rotate = QRMAKERADLib.enumRotate.mpbROT_0;
            QRmakerAd.ThrowError =QRMAKERADLib.enumOnOff.mpbOFF;

        }

        private void QrMakerAdForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the control built in InitializeComponent, so it is only usable after the
        /// constructor has run.
        /// </summary>
        public AxQRMAKERADLib.AxQRmakerAd AxQRmakerAd
        {
            get { return this.axQRmakerAd; }
        }
    }
}
