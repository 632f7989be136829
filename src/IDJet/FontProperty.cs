/*
 * Edits the font of a FontObj. Load lists the installed families and the size choices, then copies
 * Target into the controls, so Target must be set before the dialog is shown. On OK, text objects
 * first have their maximum size validated; then name, style and size are written back into Target
 * and the dialog returns DialogResult.OK, while Cancel changes nothing. A leading "@" is stripped
 * for the combo box and restored on OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IDJet
{
	/// <summary>
	/// Font dialog shared by ZipProperty, AddressProperty and TextProperty. Target is changed in
	/// place only on OK. The size group applies to text objects only.
	/// </summary>
	public partial class FontProperty : Form
	{
		protected FontObj Target;
		private bool bTate = false;	// 縦書きフォント

		public FontProperty()
		{
			InitializeComponent();
		}

		private void FontProperty_Load(object sender, EventArgs e)
		{
			foreach (FontFamily ff in new System.Drawing.Text.InstalledFontCollection().Families)
			{
				comboBox_fontname.Items.Add(ff.Name);
			}
			// Offers 12 to 180 in steps of 12, fifteen choices, in FontSizeMax's units.
			for (int i = 12; i <= 180; i += 12)
			{
				comboBox_fontsize.Items.Add(i.ToString());
			}

			string fontname = Target.FontName;
			if (fontname.StartsWith("@"))
			{
				fontname = fontname.Substring(1);
				bTate = true;
			}
			// An uninstalled family selects nothing and is kept on OK.
			comboBox_fontname.SelectedIndex = comboBox_fontname.FindStringExact(fontname);
			checkBox_bold.Checked = (Target.FonyStyle & FontStyle.Bold) != 0;
			checkBox_italic.Checked = (Target.FonyStyle & FontStyle.Italic) != 0;

			TextBaseObj text = Target as TextBaseObj;
			if (text != null)
			{
				comboBox_fontsize.Text = text.FontSizeMax.ToString();
				// The remainder picks the step within either pair; for example, FontSize 4 selects
				// the default button.
				radioButton_size_small.Checked = text.FontSize % 3 == 0;
				radioButton_size_default.Checked = text.FontSize % 3 == 1;
				radioButton_size_big.Checked = text.FontSize % 3 == 2;
			}
		}

		private void button_OK_Click(object sender, EventArgs e)
		{
			int max = 0;
			TextBaseObj text = Target as TextBaseObj;
			// Non-text objects skip the size check.
			if (text != null && (!int.TryParse(comboBox_fontsize.Text, out max) || max <= 0))
			{
				MessageBox.Show("最大フォントサイズを正しく入力してください。");
				return;
			}

			if (comboBox_fontname.SelectedIndex >= 0)
			{
				Target.FontName = (bTate ? "@" : "") + comboBox_fontname.SelectedItem.ToString();
			}
			// Reset first so that unchecked boxes clear a style the object already had.
			Target.FonyStyle = FontStyle.Regular;
			if (checkBox_bold.Checked)
			{
				Target.FonyStyle |= FontStyle.Bold;
			}
			if (checkBox_italic.Checked)
			{
				Target.FonyStyle |= FontStyle.Italic;
			}

			if (text != null)
			{
				text.FontSizeMax = max;
				// 縦書き用(0-2)・横書き用(3-5)の組はそのままで段階だけ変える
				int step = radioButton_size_small.Checked ? 0 : radioButton_size_big.Checked ? 2 : 1;
				// For example, FontSize 5 with small checked becomes 3, and FontSize 1 with big
				// checked becomes 2.
				text.FontSize = (text.FontSize < 3 ? 0 : 3) + step;
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button_cancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
