/*
 * A dialog that edits the sender's print settings: its font, font size level, contact items and
 * how the postal code is placed. On load it reads SelObj and Info into the controls. OK writes the
 * controls back into those same objects, and Cancel closes without touching them. A leading "@" on
 * the font name is stripped for the list and kept in bTate, so it can be put back on OK. FontSize
 * uses six codes, 0–2 and 3–5, and the dialog changes only the level inside the range already
 * stored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IDJet;

namespace CRM
{
    public class SenderForm : Form
    {
        /// <summary>
        /// Both must be assigned before the form is shown, because Load reads them without a null
        /// check and OK writes into them.
        /// </summary>
        public InfoObj SelObj;
        public SenderPrintInfo Info;
        //縦書きフォントかどうかのフラグ
        private bool bTate = false;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private IContainer components = null;

        public SenderForm()
        {
            //
            // Windows フォーム デザイナをサポートし、必須です。
            //
            InitializeComponent();
        }

        #region イベント処理
        /// <summary>
        /// ウインドのロードイベント
        /// </summary>
        private void SenderForm_Load(object sender, EventArgs e)
        {
            // Owner drawing lets comboBox_fontname_DrawItem paint each family name in its own
            // typeface.
            this.comboBox_fontname.DrawMode = DrawMode.OwnerDrawFixed;

            //フォントコレクションのインスタンス化
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            //フォントコレクションに含まれるフォントファミリの配列を取得
            System.Drawing.FontFamily[] fontFamilies = fonts.Families;

            //ファミリ名をコンボボックスに表示
            foreach (System.Drawing.FontFamily ff in fontFamilies)
            {
                this.comboBox_fontname.Items.Add(ff.Name);
            }

            //フォントサイズコンボボックス作成
            for (int i = 12; i <= 180; i += 12)
            {
                this.comboBox_fontsize.Items.Add(i.ToString());
            }

            // Selects 180 only as a starting point; the Text assignment below replaces it with the
            // stored maximum.
            this.comboBox_fontsize.SelectedIndex = this.comboBox_fontsize.FindString("180");
            string fontname = SelObj.FontName;
            // A name starting with "@" marks a vertical-writing variant. The prefix is removed so
            // FindString can match the installed family name. Because of the length check, a name
            // that is just "@" is left as it is.
            if (fontname.Length > 1)
            {
                if (fontname.Substring(0, 1) == "@")
                {
                    fontname = fontname.Substring(1);
                    bTate = true;
                }
            }
            // FindString returns -1 when no item starts with the name, which leaves nothing
            // selected; OK then keeps the stored font name.
            this.comboBox_fontname.SelectedIndex = this.comboBox_fontname.FindString(fontname);
            this.checkBox_bold.Checked = ((SelObj.FonyStyle & FontStyle.Bold) != 0);
            this.checkBox_italic.Checked = ((SelObj.FonyStyle & FontStyle.Italic) != 0);

            // The size box uses the default editable style, so a stored size that is not in the
            // list still shows as text.
            this.comboBox_fontsize.Text = SelObj.FontSizeMax.ToString();
            
            // Codes 0/3, 1/4 and 2/5 share one level each, so the radio shows only the level. Any
            // other code shows as the default level.
            switch (SelObj.FontSize)
            {
                case 0://InfoObj.ADRFONT_SMALLMAX:
                case 3://InfoObj.ADRFONT_SMALLMIN:
                    this.radioButton_size_small.Checked = true;
                    break;
                default:
                case 1://InfoObj.ADRFONT_DEFAULTMAX:
                case 4://InfoObj.ADRFONT_DEFAULTMIN:
                    this.radioButton_size_default.Checked = true;
                    break;
                case 2://InfoObj.ADRFONT_LARGEMAX:
                case 5://InfoObj.ADRFONT_LARGEMIN:
                    this.radioButton_size_big.Checked = true;
                    break;
            }
            this.checkBox_Tel.Checked = Info.bTel;
            this.checkBox_Fax.Checked = Info.bFax;
            this.checkBox_Mobile.Checked = Info.bMobile;
            this.checkBox_Email.Checked = Info.bE_mail;
            this.checkBox_Han2Zen.Checked = Info.bHan2Zen;

            // Any value other than 1 or 2 shows as "print as is".
            switch (Info.ZipPrintMode)
            {
                default:
                case 0:
                    this.radioButton_Leave.Checked = true;
                    break;
                case 1:
                    this.radioButton_Adjust.Checked = true;
                    break;
                case 2:
                    this.radioButton_none.Checked = true;
                    break;
            }
        }
        #endregion

        #region コンボボックスのDraw
        /// <summary>
        /// フォントのドローイベント
        /// </summary>
        private void comboBox_fontname_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The index is -1 when there is no item to paint, for example on an empty list.
            if (e.Index < 0)
            {
                return;
            }

            //フォントの作成
            System.Drawing.FontFamily ff = new FontFamily(this.comboBox_fontname.Items[e.Index].ToString());
            Font FItalic;
            System.Drawing.FontStyle fontStyle;

            //コンボボックスに表示するフォントスタイルの指定
            if (ff.IsStyleAvailable(FontStyle.Regular))
            {
                fontStyle = FontStyle.Regular;
            }
            else if (ff.IsStyleAvailable(FontStyle.Italic))
            {
                fontStyle = FontStyle.Italic;
            }
            else if (ff.IsStyleAvailable(FontStyle.Bold))
            {
                fontStyle = FontStyle.Bold;
            }
            else if (ff.IsStyleAvailable(FontStyle.Strikeout))
            {
                fontStyle = FontStyle.Strikeout;
            }
            else
            {
                fontStyle = FontStyle.Underline;
            }

            //コンボボックスに表示するフォント
            FItalic = new Font(ff, 11, fontStyle);

            e.DrawBackground();

            //フォント名をコンボボックスに表示
            e.Graphics.DrawString(this.comboBox_fontname.Items[e.Index].ToString()
                , FItalic
                , System.Drawing.Brushes.Black
                , e.Bounds.X
                , e.Bounds.Y
            );

            // A new family and font are created on every paint, so both are disposed here.
            FItalic.Dispose();
            ff.Dispose();
        }
        #endregion

        #region ボタンイベント
        /// <summary>
        /// ＯＫボタンイベント
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (this.comboBox_fontname.SelectedItem == null)
            {
                // 未インストールのフォントは選べないので、元のフォント名のまま
            }
            else if (bTate)
            {
                SelObj.FontName = "@" + this.comboBox_fontname.SelectedItem.ToString();
            }
            else
            {
                SelObj.FontName = this.comboBox_fontname.SelectedItem.ToString();
            }
            // The style is rebuilt from the two check boxes, so any other bits the stored style
            // had, such as underline, are dropped.
            SelObj.FonyStyle = FontStyle.Regular;
            if (this.checkBox_bold.Checked)
            {
                SelObj.FonyStyle |= FontStyle.Bold;
            }
            if (this.checkBox_italic.Checked)
            {
                SelObj.FonyStyle |= FontStyle.Italic;
            }

            // A size that is not a number keeps the stored one.
            int fontSizeMax;
            // TryParse rejects text such as "12pt" or an empty box, leaving FontSizeMax unchanged.
            if (int.TryParse(this.comboBox_fontsize.Text, out fontSizeMax))
            {
                SelObj.FontSizeMax = fontSizeMax;
            }

			// The stored code decides the range and the radio decides the level. For example, a
			// stored 4 with "small" becomes 3, and a stored 1 with "big" becomes 2. Checking "< 3"
			// before assigning matters, because the new value must stay in the same range.
			if (this.radioButton_size_small.Checked)
			{
				if (SelObj.FontSize < 3)
					SelObj.FontSize = 0;
				else
					SelObj.FontSize = 3;
			}
			if (this.radioButton_size_default.Checked)
			{
				if (SelObj.FontSize < 3)
					SelObj.FontSize = 1;
				else
					SelObj.FontSize = 4;
			}
			if (this.radioButton_size_big.Checked)
			{
				if (SelObj.FontSize < 3)
					SelObj.FontSize = 2;
				else
					SelObj.FontSize = 5;
			}
			Info.bTel = this.checkBox_Tel.Checked;
			Info.bFax = this.checkBox_Fax.Checked;
			Info.bMobile = this.checkBox_Mobile.Checked;
			Info.bE_mail = this.checkBox_Email.Checked;
			Info.bHan2Zen = this.checkBox_Han2Zen.Checked;
			// "none" is checked before "adjust"; when neither is checked, mode 0 is used.
			if (this.radioButton_none.Checked)
			{
				Info.ZipPrintMode = 2;	//印刷しない
			}
			else if (this.radioButton_Adjust.Checked)
			{
				Info.ZipPrintMode = 1;	//差出人の上に印刷する
			}
			else
			{
				Info.ZipPrintMode = 0;	//そのまま印刷する
			}
			// The caller can check for OK to know that SelObj and Info now hold the new values.
			this.DialogResult = DialogResult.OK;
			this.Close();
        }

        /// <summary>
        /// ＣＡＮＣＥＬボタンイベント
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, closing without setting DialogResult gives
            // Cancel, and nothing has been written back.
            this.Close();
        }
        #endregion

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // components stays null unless the designer adds container-owned components; the
            // controls themselves are disposed through base.Dispose.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_Han2Zen = new System.Windows.Forms.CheckBox();
            this.checkBox_Email = new System.Windows.Forms.CheckBox();
            this.checkBox_Mobile = new System.Windows.Forms.CheckBox();
            this.checkBox_Fax = new System.Windows.Forms.CheckBox();
            this.checkBox_Tel = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_none = new System.Windows.Forms.RadioButton();
            this.radioButton_Adjust = new System.Windows.Forms.RadioButton();
            this.radioButton_Leave = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_size_big = new System.Windows.Forms.RadioButton();
            this.radioButton_size_small = new System.Windows.Forms.RadioButton();
            this.radioButton_size_default = new System.Windows.Forms.RadioButton();
            this.comboBox_fontsize = new System.Windows.Forms.ComboBox();
            this.comboBox_fontname = new System.Windows.Forms.ComboBox();
            this.checkBox_italic = new System.Windows.Forms.CheckBox();
            this.checkBox_bold = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_OK.Location = new System.Drawing.Point(260, 254);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(110, 30);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_cancel.Location = new System.Drawing.Point(376, 254);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(110, 30);
            this.button_cancel.TabIndex = 1;
            this.button_cancel.Text = "キャンセル";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_Han2Zen);
            this.groupBox1.Controls.Add(this.checkBox_Email);
            this.groupBox1.Controls.Add(this.checkBox_Mobile);
            this.groupBox1.Controls.Add(this.checkBox_Fax);
            this.groupBox1.Controls.Add(this.checkBox_Tel);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(226, 169);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "差出人の設定";
            // 
            // checkBox_Han2Zen
            // 
            this.checkBox_Han2Zen.AutoSize = true;
            this.checkBox_Han2Zen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_Han2Zen.Location = new System.Drawing.Point(22, 118);
            this.checkBox_Han2Zen.Name = "checkBox_Han2Zen";
            this.checkBox_Han2Zen.Size = new System.Drawing.Size(157, 16);
            this.checkBox_Han2Zen.TabIndex = 4;
            this.checkBox_Han2Zen.Text = "半角数字を全角に変換する";
            this.checkBox_Han2Zen.UseVisualStyleBackColor = true;
            // 
            // checkBox_Email
            // 
            this.checkBox_Email.AutoSize = true;
            this.checkBox_Email.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_Email.Location = new System.Drawing.Point(22, 94);
            this.checkBox_Email.Name = "checkBox_Email";
            this.checkBox_Email.Size = new System.Drawing.Size(58, 16);
            this.checkBox_Email.TabIndex = 3;
            this.checkBox_Email.Text = "E-mail";
            this.checkBox_Email.UseVisualStyleBackColor = true;
            // 
            // checkBox_Mobile
            // 
            this.checkBox_Mobile.AutoSize = true;
            this.checkBox_Mobile.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_Mobile.Location = new System.Drawing.Point(22, 70);
            this.checkBox_Mobile.Name = "checkBox_Mobile";
            this.checkBox_Mobile.Size = new System.Drawing.Size(96, 16);
            this.checkBox_Mobile.TabIndex = 2;
            this.checkBox_Mobile.Text = "携帯電話番号";
            this.checkBox_Mobile.UseVisualStyleBackColor = true;
            // 
            // checkBox_Fax
            // 
            this.checkBox_Fax.AutoSize = true;
            this.checkBox_Fax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_Fax.Location = new System.Drawing.Point(22, 46);
            this.checkBox_Fax.Name = "checkBox_Fax";
            this.checkBox_Fax.Size = new System.Drawing.Size(70, 16);
            this.checkBox_Fax.TabIndex = 1;
            this.checkBox_Fax.Text = "FAX番号";
            this.checkBox_Fax.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tel
            // 
            this.checkBox_Tel.AutoSize = true;
            this.checkBox_Tel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBox_Tel.Location = new System.Drawing.Point(22, 22);
            this.checkBox_Tel.Name = "checkBox_Tel";
            this.checkBox_Tel.Size = new System.Drawing.Size(72, 16);
            this.checkBox_Tel.TabIndex = 0;
            this.checkBox_Tel.Text = "電話番号";
            this.checkBox_Tel.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_none);
            this.groupBox2.Controls.Add(this.radioButton_Adjust);
            this.groupBox2.Controls.Add(this.radioButton_Leave);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(13, 187);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(226, 97);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "郵便番号が印刷範囲外の設定";
            // 
            // radioButton_none
            // 
            this.radioButton_none.AutoSize = true;
            this.radioButton_none.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_none.Location = new System.Drawing.Point(22, 66);
            this.radioButton_none.Name = "radioButton_none";
            this.radioButton_none.Size = new System.Drawing.Size(76, 16);
            this.radioButton_none.TabIndex = 2;
            this.radioButton_none.TabStop = true;
            this.radioButton_none.Text = "印刷しない";
            this.radioButton_none.UseVisualStyleBackColor = true;
            // 
            // radioButton_Adjust
            // 
            this.radioButton_Adjust.AutoSize = true;
            this.radioButton_Adjust.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Adjust.Location = new System.Drawing.Point(22, 44);
            this.radioButton_Adjust.Name = "radioButton_Adjust";
            this.radioButton_Adjust.Size = new System.Drawing.Size(133, 16);
            this.radioButton_Adjust.TabIndex = 1;
            this.radioButton_Adjust.TabStop = true;
            this.radioButton_Adjust.Text = "差出人の上に印刷する";
            this.radioButton_Adjust.UseVisualStyleBackColor = true;
            // 
            // radioButton_Leave
            // 
            this.radioButton_Leave.AutoSize = true;
            this.radioButton_Leave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButton_Leave.Location = new System.Drawing.Point(22, 22);
            this.radioButton_Leave.Name = "radioButton_Leave";
            this.radioButton_Leave.Size = new System.Drawing.Size(103, 16);
            this.radioButton_Leave.TabIndex = 0;
            this.radioButton_Leave.TabStop = true;
            this.radioButton_Leave.Text = "そのまま印刷する";
            this.radioButton_Leave.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.radioButton_size_big);
            this.groupBox3.Controls.Add(this.radioButton_size_small);
            this.groupBox3.Controls.Add(this.radioButton_size_default);
            this.groupBox3.Controls.Add(this.comboBox_fontsize);
            this.groupBox3.Location = new System.Drawing.Point(245, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(287, 93);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "サイズ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "最大フォントサイズ";
            // 
            // radioButton_size_big
            // 
            this.radioButton_size_big.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_size_big.Location = new System.Drawing.Point(153, 22);
            this.radioButton_size_big.Name = "radioButton_size_big";
            this.radioButton_size_big.Size = new System.Drawing.Size(70, 24);
            this.radioButton_size_big.TabIndex = 2;
            this.radioButton_size_big.TabStop = true;
            this.radioButton_size_big.Text = "大きめ";
            this.radioButton_size_big.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_size_big.UseVisualStyleBackColor = true;
            // 
            // radioButton_size_small
            // 
            this.radioButton_size_small.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_size_small.Location = new System.Drawing.Point(15, 22);
            this.radioButton_size_small.Name = "radioButton_size_small";
            this.radioButton_size_small.Size = new System.Drawing.Size(70, 24);
            this.radioButton_size_small.TabIndex = 0;
            this.radioButton_size_small.TabStop = true;
            this.radioButton_size_small.Text = "小さめ";
            this.radioButton_size_small.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_size_small.UseVisualStyleBackColor = true;
            // 
            // radioButton_size_default
            // 
            this.radioButton_size_default.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton_size_default.Location = new System.Drawing.Point(84, 22);
            this.radioButton_size_default.Name = "radioButton_size_default";
            this.radioButton_size_default.Size = new System.Drawing.Size(70, 24);
            this.radioButton_size_default.TabIndex = 1;
            this.radioButton_size_default.TabStop = true;
            this.radioButton_size_default.Text = "標準";
            this.radioButton_size_default.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton_size_default.UseVisualStyleBackColor = true;
            // 
            // comboBox_fontsize
            // 
            this.comboBox_fontsize.FormattingEnabled = true;
            this.comboBox_fontsize.Location = new System.Drawing.Point(116, 52);
            this.comboBox_fontsize.Name = "comboBox_fontsize";
            this.comboBox_fontsize.Size = new System.Drawing.Size(68, 20);
            this.comboBox_fontsize.TabIndex = 4;
            // 
            // comboBox_fontname
            // 
            this.comboBox_fontname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontname.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.comboBox_fontname.FormattingEnabled = true;
            this.comboBox_fontname.ItemHeight = 16;
            this.comboBox_fontname.Location = new System.Drawing.Point(16, 22);
            this.comboBox_fontname.Name = "comboBox_fontname";
            this.comboBox_fontname.Size = new System.Drawing.Size(180, 24);
            this.comboBox_fontname.TabIndex = 0;
            this.comboBox_fontname.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox_fontname_DrawItem);
            // 
            // checkBox_italic
            // 
            this.checkBox_italic.AutoSize = true;
            this.checkBox_italic.Location = new System.Drawing.Point(222, 44);
            this.checkBox_italic.Name = "checkBox_italic";
            this.checkBox_italic.Size = new System.Drawing.Size(48, 16);
            this.checkBox_italic.TabIndex = 2;
            this.checkBox_italic.Text = "斜体";
            this.checkBox_italic.UseVisualStyleBackColor = true;
            // 
            // checkBox_bold
            // 
            this.checkBox_bold.AutoSize = true;
            this.checkBox_bold.Location = new System.Drawing.Point(222, 22);
            this.checkBox_bold.Name = "checkBox_bold";
            this.checkBox_bold.Size = new System.Drawing.Size(48, 16);
            this.checkBox_bold.TabIndex = 1;
            this.checkBox_bold.Text = "太字";
            this.checkBox_bold.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_bold);
            this.groupBox4.Controls.Add(this.checkBox_italic);
            this.groupBox4.Controls.Add(this.comboBox_fontname);
            this.groupBox4.Location = new System.Drawing.Point(245, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(287, 70);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "フォント";
            // 
            // SenderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 298);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SenderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "差出人レイアウト設定";
            this.Load += new System.EventHandler(this.SenderForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region コンポーネント
        private Button button_OK;
        private Button button_cancel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label1;
        private RadioButton radioButton_size_big;
        private RadioButton radioButton_size_small;
        private RadioButton radioButton_size_default;
        private ComboBox comboBox_fontsize;
        private ComboBox comboBox_fontname;
        private CheckBox checkBox_italic;
        private CheckBox checkBox_bold;
        private GroupBox groupBox4;
        #endregion

        /// <summary>
        /// These controls are declared outside the region but are still created and added to their
        /// group boxes in InitializeComponent.
        /// </summary>
        private CheckBox checkBox_Han2Zen;
        private CheckBox checkBox_Email;
        private CheckBox checkBox_Mobile;
        private CheckBox checkBox_Fax;
        private CheckBox checkBox_Tel;
        private RadioButton radioButton_Leave;
        private RadioButton radioButton_none;
        private RadioButton radioButton_Adjust;
    }
}
