/*
 * Previews and prints address labels or postcards for the rows of crmDataSet1.CRM. On load it
 * reads the stored layouts, parses one block's comma-separated records into AtenaData (background
 * images plus zip, address, name and info fields), and SetPrintData fills their text from the
 * current row and from myCompanyData. The picture box paints the label scaled to fit, and the
 * mouse handlers select, move and resize objects in label millimetres; any edit sets bSaveLayout
 * so the layout is rewritten on close or before another layout replaces it. Printing counts the
 * rows marked Print, then each PrintPage call fills one page, with CurLine and CurCount carrying
 * progress between pages.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using IDJet;
using System.Collections.Generic;

namespace CRM
{
	public class AddressForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button_cancel;
		private System.Windows.Forms.Button button_print;
		private System.Windows.Forms.Button button_layout;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button button_name;
		private System.Windows.Forms.Button button_address;
		private System.Windows.Forms.Button button_default;
		private System.Windows.Forms.Button button_zip;
		private System.Windows.Forms.CheckBox checkBox_sender;
		private System.Windows.Forms.Button button_sender_name;
		private System.Windows.Forms.Button button_sender_address;
		private System.Windows.Forms.Button button_sender_zip;
		private System.Windows.Forms.Button button_sender_default;
		private System.Windows.Forms.Button button_sender_item;

		/// <summary>
		/// Size of one label face in millimetres, parsed from the Sheet record's
		/// tenth-of-a-millimetre values and written back multiplied by 10.
		/// </summary>
		private SizeF SheetSize = new SizeF();
		private bool bTackSeal = false;        // シールの場合は true

		/// <summary>
		/// Grid geometry for seal sheets in millimetres: offset is the first label's top-left
		/// corner, pitch the step to the next column (X) or row (Y), and num the column and row
		/// counts that Print loops over.
		/// </summary>
		private struct SEAL_INFO
		{
			public PointF offset;
			public PointF pitch;
			public Point num;

		}
		private SEAL_INFO SealInfo = new SEAL_INFO();

		/// <summary>
		/// Source of every sender field in SetPrintData; Post and Name are null-checked there, the
		/// other members are read as they are.
		/// </summary>
		public MyCompanyData myCompanyData;
		/// <summary>
		/// Index into crmDataSet1.CRM.Rows of the row shown in the preview; every SetPrintData call
		/// for the preview indexes it directly.
		/// </summary>
		public int CurrentRow;

		/// <summary>
		/// Stays null when Load finds no layout groups or the default block is missing; MaskControl
		/// then disables the image and print buttons and Paint draws only the background.
		/// </summary>
		public LayoutData AtenaData;

		/// <summary>
		/// Loaded in Load and saved in FormClosing; bPrint mirrors the sender check box and decides
		/// whether sender objects are enabled.
		/// </summary>
		private SenderPrintInfo SenderInfo = new SenderPrintInfo();

        /// <summary>
        /// Records which field kinds the current layout holds, split into recipient and sender;
        /// MakeBlockInfo rebuilds it and MaskControl only reads it.
        /// </summary>
        private struct BLOCK_INFO
        {
            public bool bZip;       // 〒番号
            public bool bAddress;   // 住所
            public bool bName;      // 氏名
            public bool bSenderZip;     // 差出人〒
            public bool bSenderAddress; // 差出人住所
            public bool bSenderName;    // 氏名
            public bool bSenderInfo;    // 連絡先など
            public bool bAddressData;   // テキスト
            public bool bSenderData;    // 差出人
        }
        private BLOCK_INFO BlockInfo = new BLOCK_INFO();
		/// <summary>
		/// Group, block and description of the loaded layout block, set by ConvertInfo2Obj and
		/// reused as the save key and for the default lookups.
		/// </summary>
		private string AtenaGroupName = "";
		private  string AtenaBlockName = "";
		private string AtenaDesciption = "";

		/// <summary>
		/// Pixel rectangle of the label inside the picture box, recomputed on every Paint; the
		/// mouse handlers convert pixels to millimetres against it, so they depend on a prior paint
		/// at the current size.
		/// </summary>
		private RectangleF LabelRect;
		/// <summary>
		/// -1 means no drag is in progress; any other value is the handle code returned by
		/// Utils.CheckHandle, or 4 for a move, matching the case labels in MouseMove.
		/// </summary>
		private int MoveHandle = -1;
		/// <summary>
		/// Width-to-height ratio captured on mouse down and used by CheckSize to keep the aspect
		/// while resizing.
		/// </summary>
		private float BaseRatio = 1;
		private BaseObj SelectObj;
		/// <summary>
		/// Last mouse position in pixels; move deltas are measured from it and it is updated after
		/// every MouseMove during a drag.
		/// </summary>
		private Point PrevPos;
		private RectangleF StratRect;
		private Point StartPos;
		/// <summary>
		/// Set by every edit to a field, image or position, and cleared only after SaveLayoutData
		/// runs from button_layout_Click.
		/// </summary>
		private bool bSaveLayout = false;

		private System.Windows.Forms.Button button_image;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;

		/// <summary>
		/// CurPage, CurLine and CurCount are reset in BeginPrint and carry over between PrintPage
		/// calls: CurLine is the next row to inspect and CurCount the number of labels drawn so
		/// far. MaxCount is set in button_print_Click to the number of rows marked Print.
		/// </summary>
		private int CurPage;            // 印刷ページ
		private int CurLine;            // 行位置
		private int CurCount;           // 印刷枚数
		private int MaxCount;           // 最大印刷枚数
		public CRM.CRMDataSet crmDataSet1;

		public AddressForm()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コードエディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddressForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_name = new System.Windows.Forms.Button();
			this.button_address = new System.Windows.Forms.Button();
			this.button_default = new System.Windows.Forms.Button();
			this.button_zip = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button_cancel = new System.Windows.Forms.Button();
			this.button_print = new System.Windows.Forms.Button();
			this.button_layout = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.checkBox_sender = new System.Windows.Forms.CheckBox();
			this.button_sender_name = new System.Windows.Forms.Button();
			this.button_sender_address = new System.Windows.Forms.Button();
			this.button_sender_zip = new System.Windows.Forms.Button();
			this.button_sender_default = new System.Windows.Forms.Button();
			this.button_sender_item = new System.Windows.Forms.Button();
			this.button_image = new System.Windows.Forms.Button();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.crmDataSet1 = new CRM.CRMDataSet();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_name);
			this.groupBox1.Controls.Add(this.button_address);
			this.groupBox1.Controls.Add(this.button_default);
			this.groupBox1.Controls.Add(this.button_zip);
			this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox1.Location = new System.Drawing.Point(12, 61);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(287, 101);
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "宛名欄詳細設定";
			// 
			// button_name
			// 
			this.button_name.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_name.Location = new System.Drawing.Point(190, 24);
			this.button_name.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_name.Name = "button_name";
			this.button_name.Size = new System.Drawing.Size(80, 26);
			this.button_name.TabIndex = 2;
			this.button_name.Text = "氏名";
			this.button_name.UseVisualStyleBackColor = true;
			this.button_name.Click += new System.EventHandler(this.button_name_Click);
			// 
			// button_address
			// 
			this.button_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_address.Location = new System.Drawing.Point(104, 24);
			this.button_address.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_address.Name = "button_address";
			this.button_address.Size = new System.Drawing.Size(80, 26);
			this.button_address.TabIndex = 1;
			this.button_address.Text = "住所";
			this.button_address.UseVisualStyleBackColor = true;
			this.button_address.Click += new System.EventHandler(this.button_address_Click);
			// 
			// button_default
			// 
			this.button_default.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_default.Location = new System.Drawing.Point(104, 60);
			this.button_default.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_default.Name = "button_default";
			this.button_default.Size = new System.Drawing.Size(166, 26);
			this.button_default.TabIndex = 3;
			this.button_default.Text = "デフォルトに戻す";
			this.button_default.UseVisualStyleBackColor = true;
			this.button_default.Click += new System.EventHandler(this.button_default_Click);
			// 
			// button_zip
			// 
			this.button_zip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_zip.Location = new System.Drawing.Point(18, 24);
			this.button_zip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_zip.Name = "button_zip";
			this.button_zip.Size = new System.Drawing.Size(80, 26);
			this.button_zip.TabIndex = 0;
			this.button_zip.Text = "〒番号";
			this.button_zip.UseVisualStyleBackColor = true;
			this.button_zip.Click += new System.EventHandler(this.button_zip_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
			this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox1.Location = new System.Drawing.Point(313, 20);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(403, 398);
			this.pictureBox1.TabIndex = 11;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// button_cancel
			// 
			this.button_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_cancel.Location = new System.Drawing.Point(606, 424);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(110, 30);
			this.button_cancel.TabIndex = 1;
			this.button_cancel.Text = "キャンセル";
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			// 
			// button_print
			// 
			this.button_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button_print.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_print.Location = new System.Drawing.Point(490, 424);
			this.button_print.Name = "button_print";
			this.button_print.Size = new System.Drawing.Size(110, 30);
			this.button_print.TabIndex = 0;
			this.button_print.Text = "印刷";
			this.button_print.UseVisualStyleBackColor = true;
			this.button_print.Click += new System.EventHandler(this.button_print_Click);
			// 
			// button_layout
			// 
			this.button_layout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_layout.Location = new System.Drawing.Point(12, 20);
			this.button_layout.Name = "button_layout";
			this.button_layout.Size = new System.Drawing.Size(287, 26);
			this.button_layout.TabIndex = 2;
			this.button_layout.Text = "宛名レイアウトの変更";
			this.button_layout.UseVisualStyleBackColor = true;
			this.button_layout.Click += new System.EventHandler(this.button_layout_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.checkBox_sender);
			this.groupBox2.Controls.Add(this.button_sender_name);
			this.groupBox2.Controls.Add(this.button_sender_address);
			this.groupBox2.Controls.Add(this.button_sender_zip);
			this.groupBox2.Controls.Add(this.button_sender_default);
			this.groupBox2.Controls.Add(this.button_sender_item);
			this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.groupBox2.Location = new System.Drawing.Point(12, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(287, 172);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "差出人欄詳細設定";
			// 
			// checkBox_sender
			// 
			this.checkBox_sender.AutoSize = true;
			this.checkBox_sender.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.checkBox_sender.Location = new System.Drawing.Point(18, 24);
			this.checkBox_sender.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.checkBox_sender.Name = "checkBox_sender";
			this.checkBox_sender.Size = new System.Drawing.Size(112, 16);
			this.checkBox_sender.TabIndex = 0;
			this.checkBox_sender.Text = "差出人を印刷する";
			this.checkBox_sender.UseVisualStyleBackColor = true;
			this.checkBox_sender.CheckedChanged += new System.EventHandler(this.checkBox_sender_CheckedChanged);
			// 
			// button_sender_name
			// 
			this.button_sender_name.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_name.Location = new System.Drawing.Point(190, 54);
			this.button_sender_name.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_name.Name = "button_sender_name";
			this.button_sender_name.Size = new System.Drawing.Size(80, 26);
			this.button_sender_name.TabIndex = 3;
			this.button_sender_name.Text = "氏名";
			this.button_sender_name.UseVisualStyleBackColor = true;
			this.button_sender_name.Click += new System.EventHandler(this.button_sender_name_Click);
			// 
			// button_sender_address
			// 
			this.button_sender_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_address.Location = new System.Drawing.Point(104, 54);
			this.button_sender_address.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_address.Name = "button_sender_address";
			this.button_sender_address.Size = new System.Drawing.Size(80, 26);
			this.button_sender_address.TabIndex = 2;
			this.button_sender_address.Text = "住所";
			this.button_sender_address.UseVisualStyleBackColor = true;
			this.button_sender_address.Click += new System.EventHandler(this.button_sender_address_Click);
			// 
			// button_sender_zip
			// 
			this.button_sender_zip.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_zip.Location = new System.Drawing.Point(18, 54);
			this.button_sender_zip.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_zip.Name = "button_sender_zip";
			this.button_sender_zip.Size = new System.Drawing.Size(80, 26);
			this.button_sender_zip.TabIndex = 1;
			this.button_sender_zip.Text = "〒番号";
			this.button_sender_zip.UseVisualStyleBackColor = true;
			this.button_sender_zip.Click += new System.EventHandler(this.button_sender_zip_Click);
			// 
			// button_sender_default
			// 
			this.button_sender_default.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_default.Location = new System.Drawing.Point(104, 126);
			this.button_sender_default.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_default.Name = "button_sender_default";
			this.button_sender_default.Size = new System.Drawing.Size(166, 26);
			this.button_sender_default.TabIndex = 5;
			this.button_sender_default.Text = "デフォルトに戻す";
			this.button_sender_default.UseVisualStyleBackColor = true;
			this.button_sender_default.Click += new System.EventHandler(this.button_sender_default_Click);
			// 
			// button_sender_item
			// 
			this.button_sender_item.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_sender_item.Location = new System.Drawing.Point(104, 90);
			this.button_sender_item.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.button_sender_item.Name = "button_sender_item";
			this.button_sender_item.Size = new System.Drawing.Size(166, 26);
			this.button_sender_item.TabIndex = 4;
			this.button_sender_item.Text = "差出人項目設定";
			this.button_sender_item.UseVisualStyleBackColor = true;
			this.button_sender_item.Click += new System.EventHandler(this.button_sender_item_Click);
			// 
			// button_image
			// 
			this.button_image.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_image.Location = new System.Drawing.Point(133, 392);
			this.button_image.Name = "button_image";
			this.button_image.Size = new System.Drawing.Size(166, 26);
			this.button_image.TabIndex = 5;
			this.button_image.Text = "イメージの貼り込み";
			this.button_image.UseVisualStyleBackColor = true;
			this.button_image.Click += new System.EventHandler(this.button_image_Click);
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			// 
			// crmDataSet1
			// 
			this.crmDataSet1.DataSetName = "CRMDataSet";
			this.crmDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// AddressForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(728, 466);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.button_image);
			this.Controls.Add(this.button_layout);
			this.Controls.Add(this.button_print);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(744, 504);
			this.Name = "AddressForm";
			this.ShowInTaskbar = false;
			this.Text = "宛名印刷";
			this.Load += new System.EventHandler(this.AddressForm_Load);
			this.SizeChanged += new System.EventHandler(this.AddressForm_SizeChanged);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddressForm_FormClosing);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.crmDataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		//----

		private void AddressForm_Load(object sender, System.EventArgs e)
		{
			// Must run before checkBox_sender is set below, because that assignment reads
			// SenderInfo.bPrint.
			SenderInfo.Load();          // 差出人表示、表示項目、印刷方法など

			// レイアウトデータベースを読み込んで表示するレイアウトを選択する
			LayoutInfo LInfo = new LayoutInfo();
			LInfo.Load();
			// Only when at least one group exists is the fixed group and block pair loaded;
			// otherwise AtenaData is cleared and the user is told the load failed.
			if (LInfo.GroupList.Count > 0)
			{
				// If this block is missing, ConvertInfo2Obj only shows a message, so AtenaData
				// keeps its initial null and SetPrintData returns at once.
				ConvertInfo2Obj(LInfo, "はがき", "官製はがき 縦書き");
				SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);
			}
			else
			{
				AtenaData = null;
				MessageBox.Show("宛名情報の読み込みに失敗しました。");
			}

			// Changing Checked from false raises CheckedChanged, which already runs SetPrintData,
			// a repaint and MaskControl before BlockInfo is built below.
			checkBox_sender.Checked = SenderInfo.bPrint;

			// MakeBlockInfo has to come before MaskControl, which only reads the flags it sets.
			MakeBlockInfo();
			MaskControl();
		}

		#region フォームクローズ
		private void AddressForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// The layout is written only if something was edited, while sender options are saved
			// on every close.
			if (bSaveLayout)
			{
				SaveLayoutData();
			}
			SenderInfo.Save();
		}

		/// <summary>
		/// Rebuilds the current block as a list of strings in the format ConvertInfo2Obj reads
		/// back: a Sheet record first, then one ParamGet string per background object and per field
		/// object. The block is saved under AtenaGroupName.
		/// </summary>
		private void SaveLayoutData()
		{
			LayoutBlock BlockData = new LayoutBlock();
			BlockData.GroupName = AtenaGroupName;
			BlockData.BlockName = AtenaBlockName;
			BlockData.Description = AtenaDesciption;

			string str = "Sheet";      // シート／シール（宛名面とシートの情報）

			// Field 1 is "isSheet" for seal sheets and empty for plain sheets; CheckClassSheet
			// compares its upper-cased value. Example: a plain 100 x 148 mm sheet gives
			// "Sheet,,1000,1480".
			if (bTackSeal)
			{
				str += ",isSheet";
			}
			else
			{
				str += ",";
			}
			str += "," + (SheetSize.Width * 10).ToString();    // mm単位を0.1mm単位に変換する
			str += "," + (SheetSize.Height * 10).ToString();
			if (bTackSeal)
			{
				// Seal geometry is stored in tenths of a millimetre cut down to an integer, so an
				// offset of 20.35 mm is written as 203.
				str += "," + ((int)(SealInfo.offset.X * 10)).ToString();
				str += "," + ((int)(SealInfo.offset.Y * 10)).ToString();
				str += "," + ((int)(SealInfo.pitch.X * 10)).ToString();
				str += "," + ((int)(SealInfo.pitch.Y * 10)).ToString();
				str += "," + SealInfo.num.X.ToString();
				str += "," + SealInfo.num.Y.ToString();
			}

			BlockData.DataList.Add(str);

			// Background records are written before field records; ConvertInfo2Obj files each
			// record by its first field, so the order only matters within each list.
			foreach (BaseObj obj in AtenaData.BackDataList)
			{
				BlockData.DataList.Add(obj.ParamGet());
			}

			foreach (BaseObj obj in AtenaData.AtenaDataList)
			{
				BlockData.DataList.Add(obj.ParamGet());
			}

			LayoutInfo SaveData = new LayoutInfo();
			SaveData.Save(AtenaGroupName, BlockData);


		}
		#endregion

		#region 宛名情報

		/// <summary>
		/// 宛名情報
		/// （項目の文字列データ）
		/// 　を　AtenaDataClass　へ変換する	コンバート
		/// </summary>
		private void ConvertInfo2Obj(LayoutInfo LayInfo, string GroupName, string BlockName)
		{
			// Looks up the block by group and block name. When it is missing, only a message is
			// shown and AtenaData and the block names stay as they were.
			LayoutBlock TData = LayInfo.FindBlock(GroupName, BlockName);
			if (TData != null)
			{
				AtenaGroupName = GroupName;
				AtenaBlockName = BlockName;
				AtenaDesciption = TData.Description;

				if (TData.DataList.Count > 0)
				{
					// 宛名オブジェクトのリストを作成
					AtenaData = new LayoutData();

					string[] Prams;
					BackBmpObj backBmpObj;
					ZipObj zipObj;
					AddrObj addrObj;
					NameObj nameObj;
					InfoObj infoObj;
					foreach (string s in TData.DataList)
					{
						// Records are comma-separated with the kind in field 0, so a value that
						// contains a comma would split into extra fields; records of an unknown
						// kind are skipped.
						Prams = s.Split(',');

						if (Prams[0] == "Sheet")
						{
							CheckClassSheet(Prams);
						}
						else if (Prams[0] == "BackBmp")
						{
							backBmpObj = new BackBmpObj(Prams);
							AtenaData.BackDataList.Add(backBmpObj);
						}
						else if (Prams[0] == "Zip")
						{
							zipObj = new ZipObj(Prams);
							AtenaData.AtenaDataList.Add(zipObj);
						}
						else if (Prams[0] == "Addr")
						{
							addrObj = new AddrObj(Prams);
							AtenaData.AtenaDataList.Add(addrObj);
						}
						else if (Prams[0] == "Name")
						{
							nameObj = new NameObj(Prams);
							AtenaData.AtenaDataList.Add(nameObj);
						}
						else if (Prams[0] == "Info")
						{
							infoObj = new InfoObj(Prams);
							AtenaData.AtenaDataList.Add(infoObj);
						}
					}
				}
				else
				{
					MessageBox.Show("宛名情報が正しくありません。");
					return;
				}
			}
			else
			{
				// ブロックが見つからない場合の処置
				MessageBox.Show("宛名情報が正しくありません。");
			}
		}

		/// <summary>
		/// Parses a Sheet record whose sizes are integers in tenths of a millimetre; int.Parse
		/// throws on a non-integer field, and seal records need all ten fields.
		/// </summary>
		private void CheckClassSheet(string[] ParamList)
		{
			// 宛名面とシートのサイズ情報
			// Param    0	: Sheet
			//			1	: Sheet/Seal 区別
			//			2	: 宛名面 Width
			//			3	: 宛名面 Height
			//			4	: Seal頭の余白 OffsetX
			//			5	: Seal頭の余白 OffsetY
			//			6	: Sealの間隔 Pitch.x
			//			7	: Sealの間隔 Pitch.y
			//			8	: Linsの数 NumX
			//			9	: Linsの数 NumY

			string t = ParamList[1].ToUpper();
			// Any casing of "isSheet" selects seal mode; every other value, including an empty
			// field, selects a plain sheet.
			if (t == "ISSHEET")
			{
				bTackSeal = true;
			}
			else
			{
				bTackSeal = false;
			}

			// Example: "1000" divided by 10.0 gives 100.0 mm; the division is done in double and
			// then narrowed to float.
			SheetSize.Width = (float)(int.Parse(ParamList[2]) / 10.0);
			SheetSize.Height = (float)(int.Parse(ParamList[3]) / 10.0);

			if (bTackSeal == true)
			{
				// SEAL INFO 
				SealInfo.offset.X = 203f;
				SealInfo.offset.Y = 203f;
				SealInfo.pitch.X = 876f;
				SealInfo.pitch.Y = 423f;
				SealInfo.num.X = 2;
				SealInfo.num.Y = 6;

				// Offset and pitch come from tenths of a millimetre like the sheet size (203
				// becomes 20.3 mm); the column and row counts are plain integers.
				SealInfo.offset.X = (float)(int.Parse(ParamList[4]) / 10.0);
				SealInfo.offset.Y = (float)(int.Parse(ParamList[5]) / 10.0);
				SealInfo.pitch.X = (float)(int.Parse(ParamList[6]) / 10.0);
				SealInfo.pitch.Y = (float)(int.Parse(ParamList[7]) / 10.0);
				SealInfo.num.X = int.Parse(ParamList[8]);
				SealInfo.num.Y = int.Parse(ParamList[9]);

				// In both modes LabelSize equals SheetSize, so for seal sheets SheetSize is the
				// size of a single label and Print steps between labels by pitch.
				AtenaData.LabelSize.Width = SheetSize.Width;
				AtenaData.LabelSize.Height = SheetSize.Height;
			}
			else
			{
				// 官製はがき専用
				AtenaData.LabelSize.Width = SheetSize.Width;
				AtenaData.LabelSize.Height = SheetSize.Height;
			}

		}
		
		#endregion

		/// <summary>
		/// Clears every flag, then scans AtenaDataList and sets the flag for each DataName it
		/// finds, separately for sender and recipient objects. bAddressData or bSenderData turns
		/// true for any object on that side, whatever its kind. With no layout, all flags stay
		/// false.
		/// </summary>
		private void MakeBlockInfo()
		{
			BlockInfo.bAddress = false;
			BlockInfo.bZip = false;
			BlockInfo.bAddress = false;
			BlockInfo.bName = false;

			BlockInfo.bSenderZip = false;
			BlockInfo.bSenderAddress  = false;
			BlockInfo.bSenderName = false;
			BlockInfo.bSenderInfo  = false;

			BlockInfo.bAddressData = false;
			BlockInfo.bSenderData = false;
			if (AtenaData == null)
				return;

			foreach (BaseObj obj in AtenaData.AtenaDataList)
			{
				if (obj.bSenderData)
				{
					if (obj.DataName == "ZipObj")
					{
						BlockInfo.bSenderZip = true;
					}
					else if (obj.DataName == "AddrObj")
					{
						BlockInfo.bSenderAddress = true;
					}
					else if (obj.DataName == "NameObj")
					{
						BlockInfo.bSenderName = true;
					}
					else if (obj.DataName == "InfoObj")
					{
						BlockInfo.bSenderInfo = true;
					}
					BlockInfo.bSenderData = true;
				}
				else
				{
					if (obj.DataName == "ZipObj")
					{
						BlockInfo.bZip = true;
					}
					else if (obj.DataName == "AddrObj")
					{
						BlockInfo.bAddress = true;
					}
					else if (obj.DataName == "NameObj")
					{
						BlockInfo.bName = true;
					}
					BlockInfo.bAddressData = true;
				}
			}
		}
		/// <summary>
		/// Sender buttons need both the check box and a matching sender object; the check box
		/// itself is enabled only when the layout has sender objects at all.
		/// </summary>
		private void MaskControl()
		{
			button_zip.Enabled = BlockInfo.bZip;
			button_address.Enabled = BlockInfo.bAddress;
			button_name.Enabled = BlockInfo.bName;
			button_default.Enabled = BlockInfo.bAddressData;

			button_sender_zip.Enabled = (checkBox_sender.Checked == true) && BlockInfo.bSenderZip;
			button_sender_address.Enabled = (checkBox_sender.Checked == true) && BlockInfo.bSenderAddress;
			button_sender_name.Enabled = (checkBox_sender.Checked == true) && BlockInfo.bSenderName;
			button_sender_item.Enabled = (checkBox_sender.Checked == true) && BlockInfo.bSenderInfo;
			button_sender_default.Enabled = (checkBox_sender.Checked == true) && BlockInfo.bSenderData;
			checkBox_sender.Enabled = BlockInfo.bSenderData;
			button_image.Enabled = AtenaData != null;
			button_print.Enabled = AtenaData != null;
		}

		//----

		private void button_layout_Click(object sender, System.EventArgs e)
		{
			// 登録されているレイアウト情報を読み込んで、レイアウト選択フォームを表示させる。
			LayoutInfo LInfo = new LayoutInfo();
			// The layout list is read fresh from storage each time the dialog opens.
			LInfo.Load();

			LayoutForm lf = new LayoutForm();
			lf.LayInfo = LInfo;

			if (lf.ShowDialog() == DialogResult.OK)
			{
				// 前のレイアウトを保存する。
				if (bSaveLayout)
				{
					// 保存
					SaveLayoutData();
					// The old layout is saved before ConvertInfo2Obj replaces AtenaData, since its
					// objects are gone afterwards.
					bSaveLayout = false;
				}

				// このレイアウトを使用する。
				SelectObj = null;
				ConvertInfo2Obj(LInfo, lf.selectGroup, lf.selectBlock);
				SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);

				MakeBlockInfo();
                // A layout with no recipient fields turns on sender printing; if the box was
                // unchecked this raises CheckedChanged before MaskControl runs again here.
                if(!BlockInfo.bAddressData){
                    checkBox_sender.Checked = true;
                }
				MaskControl();
				pictureBox1.Refresh();
			}
		}

		/// <summary>
		/// Opens the zip dialog on the recipient ZipObj (second argument false). On OK the preview
		/// is repainted and the layout marked for saving. MaskControl keeps this button disabled
		/// when that object is absent or AtenaData is null.
		/// </summary>
		private void button_zip_Click(object sender, System.EventArgs e)
		{
			ZipProperty pp = new ZipProperty();
			pp.SelObj = AtenaData.SearchObj("ZipObj", false) as ZipObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// Same pattern as button_zip_Click, applied to the recipient AddrObj.
		/// </summary>
		private void button_address_Click(object sender, System.EventArgs e)
		{
			AddressProperty pp = new AddressProperty();
			pp.SelObj = AtenaData.SearchObj("AddrObj", false) as AddrObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// Same pattern as button_zip_Click, applied to the recipient NameObj through the text
		/// dialog.
		/// </summary>
		private void button_name_Click(object sender, System.EventArgs e)
		{
			TextProperty pp = new TextProperty();
			pp.SelObj = AtenaData.SearchObj("NameObj", false) as NameObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// Replaces only the recipient Zip, Addr and Name objects with those from the stored
		/// default block; sender objects and Info records stay as they are.
		/// </summary>
		private void button_default_Click(object sender, System.EventArgs e)
		{
			SelectObj = null;
			// 登録されているレイアウト情報を読み込んで、デフォルトの宛名欄に戻す。
			LayoutInfo LInfo = new LayoutInfo();
			LInfo.Load();
			LayoutBlock BD = LInfo.GetDefaultBlockData(AtenaGroupName, AtenaBlockName);
			if (BD != null)
			{
				if (BD.DataList.Count > 0)
				{
					string[] Prams;
					ZipObj zipObj;
					AddrObj addrObj;
					NameObj nameObj;
					
					foreach (string s in BD.DataList)
					{
						Prams = s.Split(',');

						if (Prams[0] == "Zip")
						{
							zipObj = new ZipObj(Prams);
							if (zipObj.bSenderData == false)
							{
								AtenaData.ReplaceObj(zipObj);
							}
						}
						else if (Prams[0] == "Addr")
						{
							addrObj = new AddrObj(Prams);
							if (addrObj.bSenderData == false)
							{
								AtenaData.ReplaceObj(addrObj);
							}
						}
						else if (Prams[0] == "Name")
						{
							nameObj = new NameObj(Prams);
							if (nameObj.bSenderData == false)
							{
								AtenaData.ReplaceObj(nameObj);
							}
						}
					}

				}
			}
			// The replaced objects are freshly built from parameters, so their text is refilled
			// from the current row before the repaint.
			SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);
			pictureBox1.Refresh();
			bSaveLayout = true;
		}

		/// <summary>
		/// Stores the choice in SenderInfo so it is saved on close. SetPrintData then enables or
		/// disables the sender objects, and MaskControl updates the sender buttons.
		/// </summary>
		private void checkBox_sender_CheckedChanged(object sender, System.EventArgs e)
		{
			SenderInfo.bPrint = checkBox_sender.Checked;
			SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);
			pictureBox1.Refresh();
			MaskControl();
		}

		private void button_sender_zip_Click(object sender, System.EventArgs e)
		{
			ZipProperty pp = new ZipProperty();
			// The second argument true selects the sender copy of the object, unlike the recipient
			// buttons.
			pp.SelObj = AtenaData.SearchObj("ZipObj", true) as ZipObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		private void button_sender_address_Click(object sender, System.EventArgs e)
		{
			AddressProperty pp = new AddressProperty();
			pp.SelObj = AtenaData.SearchObj("AddrObj", true) as AddrObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		private void button_sender_name_Click(object sender, System.EventArgs e)
		{
			TextProperty pp = new TextProperty();
			pp.SelObj = AtenaData.SearchObj("NameObj", true) as NameObj;
			if (pp.SelObj != null)
			{
				if (pp.ShowDialog() == DialogResult.OK)
				{
					pictureBox1.Refresh();
					bSaveLayout = true;
				}
			}
		}

		/// <summary>
		/// SenderForm receives both the sender InfoObj and SenderInfo; on OK, SetPrintData runs
		/// because the chosen options change which contact lines the InfoObj text holds.
		/// </summary>
		private void button_sender_item_Click(object sender, System.EventArgs e)
		{
			SenderForm pp = new SenderForm();
			pp.SelObj = AtenaData.SearchObj("InfoObj", true) as InfoObj;
			pp.Info = SenderInfo;

			if (pp.ShowDialog() == DialogResult.OK)
			{
                SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);
				pictureBox1.Refresh();
				bSaveLayout = true;
			}
		}

		/// <summary>
		/// Mirror of button_default_Click for sender objects, and it also restores the Info record.
		/// </summary>
		private void button_sender_default_Click(object sender, System.EventArgs e)
		{
			SelectObj = null;

			// 登録されているレイアウト情報を読み込んで、デフォルトの差出人欄に戻す。
			LayoutInfo LInfo = new LayoutInfo();
			LInfo.Load();
			LayoutBlock BD = LInfo.GetDefaultBlockData(AtenaGroupName, AtenaBlockName);
			if (BD != null)
			{
				if (BD.DataList.Count > 0)
				{
					string[] Prams;
					ZipObj zipObj;
					AddrObj addrObj;
					NameObj nameObj;
					InfoObj infoObj;

					foreach (string s in BD.DataList)
					{
						Prams = s.Split(',');

						if (Prams[0] == "Zip")
						{
							zipObj = new ZipObj(Prams);
							if (zipObj.bSenderData == true)
							{
								AtenaData.ReplaceObj(zipObj);
							}
						}
						else if (Prams[0] == "Addr")
						{
							addrObj = new AddrObj(Prams);
							if (addrObj.bSenderData == true)
							{
								AtenaData.ReplaceObj(addrObj);
							}
						}
						else if (Prams[0] == "Name")
						{
							nameObj = new NameObj(Prams);
							if (nameObj.bSenderData == true)
							{
								AtenaData.ReplaceObj(nameObj);
							}
						}
						else if (Prams[0] == "Info")
						{
							infoObj = new InfoObj(Prams);
							if (infoObj.bSenderData == true)
							{
								AtenaData.ReplaceObj(infoObj);
							}
						}
					}

				}
			}
			SetPrintData(crmDataSet1.CRM.Rows[CurrentRow]);
			pictureBox1.Refresh();
			bSaveLayout = true;
		}

		/// <summary>
		/// Adds a picked image to AtenaData.UserDataList, outside the lists that SetPrintData and
		/// MakeBlockInfo scan. The DataName "画像" lets MouseDown take the resize aspect from the
		/// image's pixel size.
		/// </summary>
		private void button_image_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = Properties.Resources.Image_Filter;
			openFileDialog.FilterIndex = 3;
			if (DialogResult.OK == openFileDialog.ShowDialog())
			{
				// オブジェクトを作る
				ImageObj img = null;
				try
				{
					MessageBox.Show("登録する画像ファイルの保存場所を変えたり、ファイルを削除しますと選択した画像が表示されなくなります。","確認");
					img = new ImageObj(openFileDialog.FileName) ;
				}
				catch
				{
					MessageBox.Show("画像の読み込みに失敗しました");
				}

				if(img != null){
					// The longer side becomes 20 and the other keeps the aspect. Example: a 400 x
					// 300 image gives 20 x 15, centred on a 100 x 148 label at (40, 66.5).
					float w = 20.0f;
					float h = 20.0f;
					// 画像サイズの比率に応じて w,hを調整する
					if(img.Image.Width > img.Image.Height){
						h = h * img.Image.Height / img.Image.Width;
					}else{
						w = w * img.Image.Width / img.Image.Height;
					}
					img.Position = new RectangleF(
					AtenaData.LabelSize.Width / 2.0f - w / 2.0f,
						AtenaData.LabelSize.Height / 2.0f - h / 2.0f,
						w, h);
					img.Enable = true;
					AtenaData.UserDataList.Add(img);
					img.DataName = "画像";
					img.DrawText = openFileDialog.FileName;
					pictureBox1.Refresh();
				}
			}
		}

		private void button_print_Click(object sender, System.EventArgs e)
		{
			MaxCount = 0;
			// Counts the rows marked Print; a DBNull value counts as not marked. Print then stops
			// once CurCount reaches this number.
			for (int i = 0; i < crmDataSet1.CRM.Rows.Count; )
			{
				DataRow row = crmDataSet1.CRM.Rows[i];
				if (row["Print"] != DBNull.Value)
				{
					if ((bool)row["Print"] == true)
					{
						MaxCount++;
					}
				}
				i++;
			}

			if (MaxCount == 0)
			{
				MessageBox.Show("印刷対象がありません。");
				return;
			}

			pageSetupDialog1.Document = printDocument1;
			if (pageSetupDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Print raises BeginPrint and then PrintPage until HasMorePages is false; any
					// exception is shown as a message instead of closing the form.
					printDocument1.Print();
				}
				catch (Exception ex)
				{
					MessageBox.Show("印刷に失敗しました。\r\n" + ex.Message);
				}
			}

		}

		private void button_cancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Converts the press point to label millimetres using LabelRect from the last Paint.
		/// Example: 250 px for a 100 mm label gives a ratio of 2.5, so a press 50 px right of
		/// LabelRect.X is at x = 20 mm.
		/// </summary>
		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (AtenaData == null)
				return;
			float w, h;
			h = LabelRect.Height;
			w = LabelRect.Width;

			float ratio = 1.0f;
			float ratio1, ratio2;

			ratio1 = w / AtenaData.LabelSize.Width;
			ratio2 = h / AtenaData.LabelSize.Height;
			// Paint sizes LabelRect with the label's own aspect, so the width ratio is used as the
			// scale.
			if (ratio1 <= ratio2)
			{
				ratio = ratio1;
			}
			else
			{
				ratio = ratio1;
			}

			float x, y;
			x = (e.Location.X - LabelRect.X) / ratio;
			y = (e.Location.Y - LabelRect.Y) / ratio;

			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				// With an object already selected, the press is first tested against its handles;
				// TextObj uses handle style 1 and the others style 0, matching the marks Paint
				// draws.
				if (SelectObj != null)
				{
					RectangleF rect = SelectObj.GetFrameRect();

					if (SelectObj.ToString() == "IDJet.TextObj")
					{
						MoveHandle = Utils.CheckHandle(new PointF(x, y), rect, 1);
					}
					else
					{
						MoveHandle = Utils.CheckHandle(new PointF(x, y), rect, 0);
					}

					// The frame aspect is the default; images carrying the DataName "画像" use the
					// bitmap's own aspect, and QRcodeObj is fixed square.
					BaseRatio = rect.Width / rect.Height;

					if (SelectObj.ToString() == "IDJet.ImageObj")
					{
						if (((ImageObj)SelectObj).Image == null)
						{
							BaseRatio = (float)0.75;
						}
						else if (SelectObj.DataName == "画像")
						{
							SizeF ss = ((ImageObj)SelectObj).Image.Size;
							BaseRatio = ss.Width / ss.Height;
						}
					}
					else if (SelectObj.ToString() == "IDJet.QRcodeObj")
					{
						BaseRatio = 1;
					}
				}

				// If no handle was hit, whatever AtenaData.SelectObj returns at the point becomes
				// the selection, and a hit starts a move (handle 4). The repaint happens only when
				// the selection actually changed.
				if (MoveHandle == -1)
				{
					BaseObj obj;
					obj = AtenaData.SelectObj(x, y);
					if (SelectObj != obj)
					{
						SelectObj = obj;
						this.pictureBox1.Refresh();
					}
					if (SelectObj != null)
					{
						MoveHandle = 4;
					}
				}
				// PrevPos starts at the press point, so the first move delta is measured from
				// there.
				PrevPos = e.Location;
				StartPos = e.Location;
				if (SelectObj != null)
				{
					StratRect = SelectObj.Position;
				}
			}
		}

		/// <summary>
		/// While dragging, applies the active handle to SelectObj.Position in millimetres, but only
		/// when the pointer is inside the picture box. PrevPos still advances when it is outside.
		/// When not dragging, it only picks the cursor for the handle under the pointer.
		/// </summary>
		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			float w, h, x, y;
			int handle;

			float ratio = 1.0f;
			float ratio1, ratio2;

			if (MoveHandle != -1)
			{
				if (0 <= e.Location.X && e.Location.X <= pictureBox1.Bounds.Width)
				{
					if (0 <= e.Location.Y && e.Location.Y <= pictureBox1.Bounds.Height)
					{
						h = LabelRect.Height;
						w = LabelRect.Width;

						ratio1 = w / AtenaData.LabelSize.Width;
						ratio2 = h / AtenaData.LabelSize.Height;
						if (ratio1 <= ratio2)
						{
							ratio = ratio1;
						}
						else
						{
							ratio = ratio1;
						}

						x = (e.Location.X - LabelRect.X) / ratio;
						y = (e.Location.Y - LabelRect.Y) / ratio;

						switch (MoveHandle)
						{
							// Corner handles pass the requested size through CheckSize and accept
							// it only if both sides exceed 0.1 mm; edge handles need more than 1
							// mm.
							case 0:  // サイズ 左上
								SizeF ss = CheckSize(
									SelectObj.Position.Right - x,
									SelectObj.Position.Bottom - y
									);
								if (ss.Width > (float)0.1)
								{
									if (ss.Height > (float)0.1)
									{
										x = SelectObj.Position.Right - ss.Width;
										y = SelectObj.Position.Bottom - ss.Height;
										// Width is taken from Right before X changes, because
										// Right is X + Width. Example: X 10, W 30 (Right 40),
										// pointer x 5 gives W 35 and then X 5.
										SelectObj.Position.Width = SelectObj.Position.Right - x;
										SelectObj.Position.X = x;
										SelectObj.Position.Height = SelectObj.Position.Bottom - y;
										SelectObj.Position.Y = y;
									}
								}
								break;
							case 2:  // サイズ 右上
								ss = CheckSize(
									x - SelectObj.Position.Left,
									SelectObj.Position.Bottom - y
									);
								if (ss.Width > (float)0.1)
								{
									if (ss.Height > (float)0.1)
									{
										x = SelectObj.Position.Left + ss.Width;
										y = SelectObj.Position.Bottom - ss.Height;
										SelectObj.Position.Width = x - SelectObj.Position.X;
										SelectObj.Position.Height = SelectObj.Position.Bottom - y;
										SelectObj.Position.Y = y;
									}
								}
								break;
							case 3:  // サイズ 左
								if (SelectObj.Position.Right - x > 1.0f)
								{
									SelectObj.Position.Width = SelectObj.Position.Right - x;
									SelectObj.Position.X = x;
								}
								break;
							case 5:  // サイズ 右
								if (x - SelectObj.Position.Left > 1.0f)
								{
									SelectObj.Position.Width = x - SelectObj.Position.Left;
								}
								break;
							case 6:  // サイズ 左下
								ss = CheckSize(
									SelectObj.Position.Right - x,
									y - SelectObj.Position.Top
									);
								if (ss.Width > (float)0.1)
								{
									if (ss.Height > (float)0.1)
									{
										x = SelectObj.Position.Right - ss.Width;
										y = SelectObj.Position.Top + ss.Height;
										SelectObj.Position.Width = SelectObj.Position.Right - x;
										SelectObj.Position.X = x;
										SelectObj.Position.Height = y - SelectObj.Position.Y;
									}
								}
								break;
							case 8:  // サイズ 右下
								ss = CheckSize(
									x - SelectObj.Position.Left,
									y - SelectObj.Position.Top
									);
								if (ss.Width > (float)0.1)
								{
									if (ss.Height > (float)0.1)
									{
										x = SelectObj.Position.Left + ss.Width;
										y = SelectObj.Position.Top + ss.Height;
										SelectObj.Position.Width = x - SelectObj.Position.X;
										SelectObj.Position.Height = y - SelectObj.Position.Y;
									}
								}
								break;
							// Handles 9 and 10 move the start or end point directly, without an
							// aspect lock or a minimum size.
							case 9:  // 始点（比率固定なし）
								SelectObj.Position.Width = SelectObj.Position.Right - x;
								SelectObj.Position.Height = SelectObj.Position.Bottom - y;
								SelectObj.Position.X = x;
								SelectObj.Position.Y = y;
								break;
							case 10:  // 終点（比率固定なし）
								SelectObj.Position.Width = x - SelectObj.Position.X;
								SelectObj.Position.Height = y - SelectObj.Position.Y;
								break;
							case 4:  // 移動
								// Example: a 5 px move at ratio 2.5 offsets the object by 2 mm.
								float sx = (float)(e.Location.X - PrevPos.X) / ratio;
								float sy = (float)(e.Location.Y - PrevPos.Y) / ratio;
								SelectObj.Position.Offset(sx, sy);
								break;
							default:
								break;
						}
					}
				}
				PrevPos = e.Location;
				this.pictureBox1.Refresh();
			}

			// During a drag the cursor keeps the active handle's shape; otherwise the handle under
			// the pointer is looked up.
			handle = MoveHandle;
			if ((MoveHandle == -1) && (SelectObj != null))
			{
				w = LabelRect.Width;
				h = LabelRect.Height;

				ratio = 1.0f;

				ratio1 = w / AtenaData.LabelSize.Width;
				ratio2 = h / AtenaData.LabelSize.Height;
				if (ratio1 <= ratio2)
				{
					ratio = ratio1;
				}
				else
				{
					ratio = ratio1;
				}

				x = (e.Location.X - LabelRect.X) / ratio;
				y = (e.Location.Y - LabelRect.Y) / ratio;

				RectangleF rect = SelectObj.GetFrameRect();
				if (SelectObj.ToString() == "IDJet.TextObj")
				{
					handle = Utils.CheckHandle(new PointF(x, y), rect, 1);
				}
				else
				{
					handle = Utils.CheckHandle(new PointF(x, y), rect, 0);
				}

			}
			this.Cursor = Utils.GetCursors(handle);
		}

		/// <summary>
		/// Locks the aspect to BaseRatio for FigureObj and BarcodeObj unless Shift is held, and
		/// always for ImageObj and QRcodeObj, by growing the side that is too short. Example:
		/// BaseRatio 2 and a request of 30 x 10 give 30 x 15; a request of 10 x 10 gives 20 x 10.
		/// </summary>
		private SizeF CheckSize(float Width, float Height)
		{
			bool bFree = false;
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				// SHIFT
				bFree = true;
			}

			float ratio;
			SizeF rr = new SizeF(Width, Height);
			if ((SelectObj.ToString() == "IDJet.FigureObj" && bFree == false) ||
				(SelectObj.ToString() == "IDJet.BarcodeObj" && bFree == false) ||
				SelectObj.ToString() == "IDJet.ImageObj" ||
				SelectObj.ToString() == "IDJet.QRcodeObj")
			{
				ratio = Width / Height;
				if (BaseRatio > ratio)
				{
					rr.Width = Height * BaseRatio;
				}
				else
				{
					rr.Height = Width / BaseRatio;
				}
			}
			return rr;
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// オブジェクトの移動が発生した場合は、保存フラグをセットして、
			// フォームを閉じる時やレイアウト変更時に保存させる。
			if (MoveHandle != -1)
			{
				// A plain click on an object also sets MoveHandle to 4, so even without movement
				// the layout is marked for saving.
				MoveHandle = -1;
				pictureBox1.Refresh();
				bSaveLayout = true;
			}
		}

		private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(Color.AliceBlue);

			if (AtenaData == null)
			{
				return;
			}

			Rectangle r = pictureBox1.Bounds;
			r.Offset(-r.Left, -r.Top);

			// Scale is first millimetres per pixel, the larger of the two axes so the label fits
			// with 8 px to spare on each side. Example: a 403 px wide box and a 100 x 148 label
			// give Scale 148/382, about 0.387, and a width of 258 px.
			float Scale = 0;
			float w = AtenaData.LabelSize.Width;
			float h = AtenaData.LabelSize.Height;
			float cx = w / (r.Width - 16);
			float cy = h / (r.Height - 16);
			if (cx >= cy)
				Scale = cx;
			else
				Scale = cy;
			w = (int)(w / Scale);
			h = (int)(h / Scale);
			LabelRect = new RectangleF(
				(r.Width - w) / 2 - 1,
				(r.Height - h) / 2 - 1,
				w, h);

			int ww = (int)(AtenaData.LabelSize.Width / Scale);
			int hh = (int)(AtenaData.LabelSize.Height / Scale);
			Rectangle rr = new Rectangle(
				(r.Width - ww) / 2 - 1,
				(r.Height - hh) / 2 - 1,
				ww, hh);

			SolidBrush WBrush = new SolidBrush(Color.White);
			e.Graphics.FillRectangle(WBrush, rr);
			WBrush.Dispose();

			// Scale is reused as pixels per millimetre (258 / 100 = 2.58 in the example) to map
			// the selection frame into the picture box.
			Scale = w / AtenaData.LabelSize.Width;
			// The preview passes false as the last argument, while Print passes true.
			AtenaData.DrawLabel(g, LabelRect, LabelRect, false);

			RectangleF frame;
			if (SelectObj != null)
			{
				frame = SelectObj.GetFrameRect();

				frame.X = LabelRect.X + frame.X * Scale;
				frame.Y = LabelRect.Y + frame.Y * Scale;
				frame.Width = frame.Width * Scale;
				frame.Height = frame.Height * Scale;
				// オブジェクトごとに選択マークを変える
				if (SelectObj.ToString() == "IDJet.TextObj")
				{
					Utils.DrawSelectoon(g, frame, 1);
				}
				else
				{
					Utils.DrawSelectoon(g, frame, 0);
				}
			}

			SolidBrush NBrush = new SolidBrush(Color.Blue);
			Pen NPen = new Pen(NBrush, 1);
			// The blue outline is drawn last so it stays visible over the label contents.
			e.Graphics.DrawRectangle(NPen, LabelRect.X, LabelRect.Y, LabelRect.Width, LabelRect.Height);
			NPen.Dispose();
			NBrush.Dispose();
		}

		private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The counters are reset for each print run, so the same form can print again.
			CurPage = 0;
			CurLine = 0;
			CurCount = 0;
		}

		/// <summary>
		/// 宛名を印刷するプリンタドキュメントの出力処理ルーチン
		/// </summary>
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Print returns whether any marked row remains; CurPage then counts the finished page.
			if (Print(e) == true)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
			CurPage++;
		}

		private bool Print(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			// PageBounds and MarginBounds come in hundredths of an inch and are converted to
			// millimetres to match PageUnit. Example: 850 becomes 215.9 mm.
			g.PageUnit = GraphicsUnit.Millimeter;

			Rectangle r = e.PageBounds;
			r.X = (int)(r.X * 25.4f / 100f);
			r.Y = (int)(r.Y * 25.4f / 100f);
			r.Width = (int)(r.Width * 25.4f / 100f);
			r.Height = (int)(r.Height * 25.4f / 100f);

			RectangleF marginsRect = e.MarginBounds;
			marginsRect.X = marginsRect.X * 25.4f / 100f;
			marginsRect.Y = marginsRect.Y * 25.4f / 100f;
			marginsRect.Width = marginsRect.Width * 25.4f / 100f;
			marginsRect.Height = marginsRect.Height * 25.4f / 100f;

			// Fills the grid row by row and left to right. Each cell sits at offset + pitch *
			// index; for example an offset of 20.3 and a pitch of 87.6 put column 1 at 107.9 mm.
			// Cells left after the rows run out stay empty.
			if (bTackSeal)    // シールのタック紙印刷の場合
			{
				for (int i = 0; i < SealInfo.num.Y; i++)
				{
					float sy = SealInfo.offset.Y + (SealInfo.pitch.Y * i);
					for (int j = 0; j < SealInfo.num.X; j++)
					{
						if (CurLine >= crmDataSet1.CRM.Rows.Count)
						{
							break;
						}

						RectangleF rect;
						{
							float sx = SealInfo.offset.X + (SealInfo.pitch.X * j);
							rect = new RectangleF(
								sx,
								sy,
								SheetSize.Width,
								SheetSize.Height);
						}

						// Skips unmarked rows and draws the next marked one. CurLine moves past
						// every row it inspects, so the next cell or page goes on from there.
						while ((CurLine < crmDataSet1.CRM.Rows.Count) && (CurCount < MaxCount))
						{
							DataRow row = crmDataSet1.CRM.Rows[CurLine++];
							object check = row["Print"];
							if ((check is System.DBNull) != true)
							{
								if ((bool)check == true)
								{
									// 印刷オブジェクトを作成
									SetPrintData(row);
									// SetPrintData rewrites AtenaData's text for each printed row,
									// so after printing the preview objects hold the last printed
									// row until SetPrintData runs again.
									AtenaData.DrawLabel(g, rect, marginsRect, true);
									CurCount++;
									break;
								}
							}
						}
					}
				}
			}
			else	// 普通の印刷
			{
				// A plain sheet carries one label, drawn at the page origin.
				RectangleF rect = new RectangleF(
					0,
					0,
					SheetSize.Width,
					SheetSize.Height);

				// 印刷対象の行を1件探して印刷する。
				while ((CurLine < crmDataSet1.CRM.Rows.Count) && (CurCount < MaxCount))
				{
					DataRow row = crmDataSet1.CRM.Rows[CurLine++];
					object check = row["Print"];
					if ((check is System.DBNull) != true)
					{
						if ((bool)check == true)
						{
							// 印刷オブジェクトを作成
							SetPrintData(row);
							AtenaData.DrawLabel(g, rect, marginsRect, true);
							CurCount++;
							break;
						}
					}
				}
			}

			// While CurCount is below MaxCount at least one marked row still lies ahead, so
			// another page is requested. Example: MaxCount 3 stops after the third label even if
			// unmarked rows remain.
			if ((CurLine < crmDataSet1.CRM.Rows.Count) && (CurCount < MaxCount))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Refills every field object's text for one row. A MailTo of 1 switches to the company
		/// post, address and name columns, and a DBNull MailTo counts as 0. DrawText is cleared
		/// first, so nothing from a previous row remains. Sender objects are enabled by
		/// SenderInfo.bPrint, while the Enable flag of recipient objects is left alone.
		/// </summary>
		private void SetPrintData(DataRow row)
		{
			if (AtenaData == null)
				return;
			int mailto = 0;
			if (row["MailTo"] != DBNull.Value)
			{
				mailto = (int)row["MailTo"];		
			}

			string t_post;
			t_post = (mailto == 1)? "CompanyPost":"Post";
			string address1;
			address1 = (mailto == 1) ? "CompanyAddress1" : "Address1";
			string address2;
			address2 = (mailto == 1) ? "CompanyAddress2" : "Address2";
			string t_pr;

			foreach (BaseObj obj in AtenaData.AtenaDataList)
			{
				obj.DrawText = "";
				if (obj.bSenderData == true)
				{
					obj.Enable = SenderInfo.bPrint;
					if (obj.DataName == "ZipObj" && myCompanyData.Post != null)		// 差出人
					{
						// 郵便番号
						string post = myCompanyData.Post;
						char aa;
						// Only digits are kept, so "123-4567" becomes "1234567".
						for (int ii = 0; ii < post.Length; ii++)
						{
							aa = post[ii];
							if (char.IsDigit(aa))
							{
								obj.DrawText += aa;
							}
						}
						// 郵便番号モード
						(obj as ZipObj).ZipPrintMode = SenderInfo.ZipPrintMode;
					}
					else if (obj.DataName == "AddrObj")
					{
						// 住所
						// 都道府県＋市区町村
						obj.DrawText = myCompanyData.Address1;
						// 番地＋ビル名（会社の場合は部署、職位）
						AddTextWithCR(ref obj.DrawText, myCompanyData.Address2);
					}
					else if (obj.DataName == "NameObj" && myCompanyData.Name != null)
					{
						(obj as NameObj).JointNames = null;
						(obj as NameObj).bCompanyData = true;
						(obj as NameObj).CompanyName = myCompanyData.Company;
						(obj as NameObj).DivisionName = myCompanyData.Belong;
						(obj as NameObj).PositionName = myCompanyData.Position;

						// 差出人名前は全角スペースと半角スペースは削除する
						string name = myCompanyData.Name;
						char bb;
						// char.IsWhiteSpace also matches the full-width ideographic space, so both
						// kinds of space named in the comment above are removed.
						for (int ii = 0; ii < name.Length; ii++)
						{
							bb = name[ii];
							if (!char.IsWhiteSpace(bb))
							{
								obj.DrawText += bb;
							}
						}
					}
					else if (obj.DataName == "InfoObj")
					{
						if (SenderInfo.bTel == true)
						{
							AddTextWithCR(ref obj.DrawText, "TEL." + myCompanyData.Tel);
						}
						if (SenderInfo.bFax == true)
						{
							AddTextWithCR(ref obj.DrawText, "FAX." + myCompanyData.Fax);
						}
						if (SenderInfo.bMobile == true)
						{
							AddTextWithCR(ref obj.DrawText, "MOB." + myCompanyData.Phone);
						}
						if (SenderInfo.bHan2Zen == true)
						{
							// The TEL, FAX and MOB lines are widened as one block; E-mail is
							// appended afterwards, so it stays narrow even when widening is on.
							obj.DrawText = Microsoft.VisualBasic.Strings.StrConv(obj.DrawText, Microsoft.VisualBasic.VbStrConv.Wide, 0);
							// ハイフン問題
							if ((obj as InfoObj).FontSize < 3)
							{
								obj.DrawText = obj.DrawText.Replace("－", "ー");
							}
						}
						if (SenderInfo.bE_mail == true)
						{
							AddTextWithCR(ref obj.DrawText, "E-mail." + myCompanyData.Mail1);
						}
					}
				}
				else
				{
					// 顧客情報
					if (obj.DataName == "ZipObj")
					{
						// 郵便番号
						if (row[t_post] != DBNull.Value)
						{
							string post = (string)row[t_post];
							char aa;
							for (int ii = 0; ii < post.Length; ii++)
							{
								aa = post[ii];
								if (char.IsDigit(aa))
								{
									obj.DrawText += aa;
								}
							}
						}
					}
					else if (obj.DataName == "AddrObj")
					{
						// 住所
						// 都道府県＋市区町村
						if (row[address1] != DBNull.Value)
						{
							// The second address line is added only when the first line is
							// present; a DBNull first line leaves the text empty.
							obj.DrawText = (string)row[address1];
							// 番地＋ビル名（会社の場合は部署、職位）
							if (row[address2] != DBNull.Value)
							{
								AddTextWithCR(ref obj.DrawText, (string)row[address2]);
							}
						}
					}
					else if (obj.DataName == "NameObj")
					{
						// 会社名 顧客
						(obj as NameObj).JointNames = null;
						(obj as NameObj).CompanyName = "";
						(obj as NameObj).DivisionName = "";
						(obj as NameObj).PositionName = "";
						// In company mode the name is joined with no spaces and the honorific
						// follows with no space. An empty honorific becomes "様", while a DBNull
						// honorific adds nothing.
						if (mailto == 1)
						{
							(obj as NameObj).bCompanyData = true;
							if (row["CompanyName"] != DBNull.Value)
							{
								(obj as NameObj).CompanyName = (string)row["CompanyName"];
							}
							// 部署 顧客
							if (row["CompanyBelong"] != DBNull.Value)
							{
								(obj as NameObj).DivisionName = (string)row["CompanyBelong"];
							}
							// 役職 顧客
							if (row["CompanyPosition"] != DBNull.Value)
							{
								(obj as NameObj).PositionName = (string)row["CompanyPosition"];
							}
							if (row["CustomerName"] != DBNull.Value)
							{
								// 顧客名と敬称は顧客、差出人とも全角スペースと半角スペースは削除する
								string name = (string)row["CustomerName"];
								char bb;
								for (int ii = 0; ii < name.Length; ii++)
								{
									bb = name[ii];
									if (!char.IsWhiteSpace(bb))
									{
										obj.DrawText += bb;
									}
								}
								// 敬称
								if (row["Honorifics"] != DBNull.Value)
								{
									t_pr = (string)row["Honorifics"];
									if (t_pr == "")
									{
										obj.DrawText += "様";
									}
									else
									{
										obj.DrawText += t_pr;
									}
								}
							}
						}
						else
						{
							(obj as NameObj).bCompanyData = false;
							// この中で敬称処理を行って (onj as NameObj).DrawText = は使わない
							if (AddName(ref (obj as NameObj).DrawText, row, "CustomerName", "Honorifics") == true)
							{
								// Joint names are gathered only when the main name was written;
								// JointNames was reset to null above, so each row builds a fresh
								// list.
								AddJointName(ref (obj as NameObj).JointNames, row, "Print1", "Joint1", "Honorifics1");
								AddJointName(ref (obj as NameObj).JointNames, row, "Print2", "Joint2", "Honorifics2");
								AddJointName(ref (obj as NameObj).JointNames, row, "Print3", "Joint3", "Honorifics3");
								AddJointName(ref (obj as NameObj).JointNames, row, "Print4", "Joint4", "Honorifics4");
							}
						}
					}
				}
			}
		}

		private void AddTextWithCR(ref string text, string piece)
		{
			// The first piece gets no line break before it. text must not be null.
			if (text != "")
			{
				// Example: an empty text plus "A" gives "A", and adding "B" then gives "A\r\nB".
				text += "\r\n";
			}
			text += piece;
		}

		/// <summary>
		/// Appends the name and its honorific with a space between them, using "様" when the
		/// honorific is empty or DBNull (for example "ABC 様"). It returns true only when the name
		/// column holds a non-empty string.
		/// </summary>
		private bool AddName(ref string text, DataRow row, string name, string Honorifics)
		{
			if (row[name] != DBNull.Value)
			{
				string fullName = (string)row[name];

				if (fullName != "")
				{
					string honorific = "";
					if (row[Honorifics] != DBNull.Value)
					{
						honorific = (string)row[Honorifics];
					}
					if (honorific == "")
					{
						fullName = fullName + " 様";
					}
					else
					{
						fullName = fullName + " " + honorific;
					}
					if (text != "")
					{
						text += "\r\n";
					}
					text += fullName;

					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Adds a joint name only when the check column is true and the name is non-empty,
		/// formatted the same way as in AddName. The list is created on first use.
		/// </summary>
		private bool AddJointName(ref List<string> JointNames, DataRow row, string check, string name, string Honorifics)
		{
			if (row[check] != DBNull.Value)
			{
				bool print = (bool)row[check];
				if (print)
				{
					if (row[name] != DBNull.Value)
					{
						string fullName = (string)row[name];
						if (fullName != "")
						{
							string honorific = "";
							if (row[Honorifics] != DBNull.Value)
							{
								honorific = (string)row[Honorifics];
							}
							if (honorific == "")
							{
								fullName = fullName + " 様";
							}
							else
							{
								fullName = fullName + " " + honorific;
							}

							if (JointNames == null)
							{
								JointNames = new List<string>();
							}
							JointNames.Add(fullName);

							return true;
						}
					}
				}
			}
			return false;
		}

		private void AddressForm_SizeChanged(object sender, System.EventArgs e)
		{
			// Repainting recomputes LabelRect for the new size, which the mouse handlers rely on.
			pictureBox1.Refresh();
		}
		//---
	}
}
