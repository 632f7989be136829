/*
 * Holds several Windows Forms pieces of the CRM program. There is a text box that reports IME
 * composition text through events, and a dialog that edits seven item lists saved to one file in
 * the application data folder. A second dialog picks a print target, a helper opens mail links,
 * and a print document renders pages through a bitmap under Mono. The pieces share no state; each
 * form returns its result through public fields or DialogResult after ShowDialog.
 */
using System;
using System.Drawing;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using QRMAKERADLib;

namespace CRM {
	#region RubiTextBox
	/// <summary>
	/// Watches WM_IME_COMPOSITION in WndProc and can raise up to four events per message, one for
	/// each composition flag set in lParam whose event has a subscriber, before the message reaches
	/// the base TextBox.
	/// </summary>
	public class RubiTextBox : TextBox {

		#region WndProc用
		[Serializable]
		public class ImeCompositionEventArgs : EventArgs {

			private string str;

			public ImeCompositionEventArgs() {

			}

			public ImeCompositionEventArgs(string str) {
				this.str = str;
			}

			public String InputString {
				set { str = value; }
				get { return str; }
			}

		}

		/// <summary>
		/// The GCS_ values are bit flags tested against lParam; one message can carry several of
		/// them.
		/// </summary>
		const int WM_IME_COMPOSITION = 271;
		const int GCS_RESULTSTR = 2048;
		const int GCS_RESULTREADSTR = 512;
		const int GCS_COMPSTR = 8;
		const int GCS_COMPREADSTR = 1;

		public event ImeCompositionEventHandler ImeCompositionHira;
		public event ImeCompositionEventHandler ImeCompositionKata;
		public event ImeCompositionEventHandler ImeCompositedHira;
		public event ImeCompositionEventHandler ImeCompositedKata;

		public delegate void ImeCompositionEventHandler(object sender, ImeCompositionEventArgs e);

		/// <summary>
		/// DllImport without a CharSet binds the ANSI entry points, so ImmGetCompositionString
		/// measures its result in bytes of the default code page, not in chars.
		/// </summary>
		[DllImport("Imm32.dll")]
		static extern int ImmGetContext(IntPtr hWnd);
		[DllImport("Imm32.dll")]
		static extern int ImmGetCompositionString(int hIMC, int dwIndex,
			System.Text.StringBuilder lpBuf, int dwBufLen);
		[DllImport("Imm32.dll")]
		static extern bool ImmReleaseContext(IntPtr hWnd, int hIMC);

		#endregion WndProc用

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public RubiTextBox() {
			//
			// Windows フォーム デザイナに必要です。
			//
			InitializeComponent();
		}

		#region WndProc
		/// <summary>
		/// WndProcのオーバーライド
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m) {

			// 変換確定時
			if (ImeCompositedKata != null) {
				// The four blocks run in this order on every message: result reading, result
				// string, composition reading, composition string; a block is skipped when its
				// event has no subscriber.
				if (m.Msg == WM_IME_COMPOSITION && ((int)m.LParam & GCS_RESULTREADSTR) > 0) {
					// 変換文字列を取得する
					int hIMC = ImmGetContext(Handle);
					// Called with a null buffer and zero length it returns the size needed, which
					// the second call then fills into a StringBuilder of that capacity.
					int strSize = ImmGetCompositionString(hIMC, GCS_RESULTREADSTR, null, 0);
					StringBuilder strBuilder = new StringBuilder(strSize);
					ImmGetCompositionString(hIMC, GCS_RESULTREADSTR, strBuilder, strBuilder.Capacity);
					ImmReleaseContext(Handle, hIMC);

					if (ImeCompositedKata != null) {

						// 変換文字列をイベントで通知する
						byte[] b = Encoding.Default.GetBytes(strBuilder.ToString());
						// The text is re-encoded with Encoding.Default and cut to the first
						// strSize bytes before decoding, so subscribers get exactly the length the
						// IME reported.
						byte[] b2 = new byte[strSize];
						Array.Copy(b, 0, b2, 0, strSize);

						//まずはシフトJISにしてサイズを求める
						ImeCompositedKata(this, new ImeCompositionEventArgs(Encoding.Default.GetString(b2)));
					}
				}
			}
			if (ImeCompositedHira != null) {
				if (m.Msg == WM_IME_COMPOSITION && ((int)m.LParam & GCS_RESULTSTR) > 0) {
					// 変換文字列を取得する
					int hIMC = ImmGetContext(Handle);
					int strSize = ImmGetCompositionString(hIMC, GCS_RESULTSTR, null, 0);
					StringBuilder strBuilder = new StringBuilder(strSize);
					ImmGetCompositionString(hIMC, GCS_RESULTSTR, strBuilder, strBuilder.Capacity);
					ImmReleaseContext(Handle, hIMC);

					if (ImeCompositedHira != null) {

						// 変換文字列をイベントで通知する
						byte[] b = Encoding.Default.GetBytes(strBuilder.ToString());
						byte[] b2 = new byte[strSize];
						Array.Copy(b, 0, b2, 0, strSize);

						//まずはシフトJISにしてサイズを求める
						ImeCompositedHira(this, new ImeCompositionEventArgs(Encoding.Default.GetString(b2)));

					}
				}
			}
			// 変更途中かつ読みなら
			if (ImeCompositionKata != null) {
				if (m.Msg == WM_IME_COMPOSITION && ((int)m.LParam & GCS_COMPREADSTR) > 0) {
					// 変換文字列を取得する
					int hIMC = ImmGetContext(Handle);
					int strSize = ImmGetCompositionString(hIMC, GCS_COMPREADSTR, null, 0);
					StringBuilder strBuilder = new StringBuilder(strSize);
					ImmGetCompositionString(hIMC, GCS_COMPREADSTR, strBuilder, strBuilder.Capacity);
					ImmReleaseContext(Handle, hIMC);

					if (ImeCompositionKata != null) {

						// 変換文字列をイベントで通知する
						byte[] b = Encoding.Default.GetBytes(strBuilder.ToString());
						byte[] b2 = new byte[strSize];
						Array.Copy(b, 0, b2, 0, strSize);

						//まずはシフトJISにしてサイズを求める
						ImeCompositionKata(this, new ImeCompositionEventArgs(Encoding.Default.GetString(b2)));

					}
				}
			}
			if (ImeCompositionHira != null) {
				if (m.Msg == WM_IME_COMPOSITION && ((int)m.LParam & GCS_COMPSTR) > 0) {
					// 変換文字列を取得する
					int hIMC = ImmGetContext(Handle);
					int strSize = ImmGetCompositionString(hIMC, GCS_COMPSTR, null, 0);
					StringBuilder strBuilder = new StringBuilder(strSize);
					ImmGetCompositionString(hIMC, GCS_COMPSTR, strBuilder, strBuilder.Capacity);
					ImmReleaseContext(Handle, hIMC);

					if (ImeCompositionHira != null) {

						// 変換文字列をイベントで通知する
						byte[] b = Encoding.Default.GetBytes(strBuilder.ToString());
						byte[] b2 = new byte[strSize];
						Array.Copy(b, 0, b2, 0, strSize);

						//まずはシフトJISにしてサイズを求める
						ImeCompositionHira(this, new ImeCompositionEventArgs(Encoding.Default.GetString(b2)));

					}
				}
			}
			// base.WndProc runs after the events on every message, so the TextBox still handles
			// the composition itself.
			base.WndProc(ref m);
		}
		#endregion
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}

	#endregion RubiTextBox


	#region CustomerFreeItem
	/// <summary>
	/// Edits one of seven string lists, chosen by the num constructor argument; on OK it writes all
	/// seven back to one binary file and leaves them in the public fields.
	/// </summary>
	public class CustomerFreeItem : Form {

		//保存用ファイルの設定
		static string appDataString = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
		/// <summary>
		/// Built by plain concatenation, so any path separator has to come from the resource
		/// string.
		/// </summary>
		string CustomerItemFile = appDataString + CRM.Properties.Resources.CustomerFreeItemFile;

		/// <summary>
		/// LoadItems only touches the list fields, not controls, so calling it before
		/// InitializeComponent works; without num, _Select stays 0 and OK saves the loaded lists
		/// unchanged.
		/// </summary>
		public CustomerFreeItem() {
			//保存されている項目を読み込む
			LoadItems();

			InitializeComponent();
		}

		public CustomerFreeItem(int num) {
			InitializeComponent();
			LoadItems();
			// A num outside 1 to 7 leaves the label blank and the list box empty, and _Select then
			// matches no case in btn_OK_Click.
			switch (num) {
				case 1:
					this.label1.Text = "所属部署:";
					SetItems(Belong);
					break;
				case 2:
					this.label1.Text = "役職:";
					SetItems(Position);
					break;
				case 3:
					this.label1.Text = "分類１:";
					SetItems(Group1);
					break;
				case 4:
					this.label1.Text = "分類２:";
					SetItems(Group2);
					break;
				case 5:
					this.label1.Text = "区分１:";
					SetItems(Division1);
					break;
				case 6:
					this.label1.Text = "区分２:";
					SetItems(Division2);
					break;
				case 7:
					this.label1.Text = "区分３:";
					SetItems(Division3);
					break;
			}
			_Select = num;
		}

		#region 各設定値のリスト
		/// <summary>
		/// These start empty and stay so when the file is missing; if a read fails partway, lists
		/// read before the failure keep their loaded values and the rest stay empty.
		/// </summary>
		public List<string> Belong = new List<string>();
		public List<string> Position = new List<string>();
		public List<string> Group1 = new List<string>();
		public List<string> Group2 = new List<string>();
		public List<string> Division1 = new List<string>();
		public List<string> Division2 = new List<string>();
		public List<string> Division3 = new List<string>();
		#endregion

		private void SetItems(List<string> list) {
			foreach (string s in list) {
				this.ItemsList.Items.Add(s);
			}
		}

		private void SaveItems() {
			// The old file is deleted first because FileMode.CreateNew throws when the file
			// exists.
			if (File.Exists(CustomerItemFile) == true) {
				File.Delete(CustomerItemFile);
			}
			FileStream fs = null;
			fs = new FileStream(CustomerItemFile, FileMode.CreateNew, FileAccess.Write);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			// The seven lists are written in a fixed order that LoadItems reads back in the same
			// order, so adding, removing or reordering one misaligns every later read of an
			// existing file.
			bf.Serialize(fs, this.Belong);
			bf.Serialize(fs, this.Position);
			bf.Serialize(fs, this.Group1);
			bf.Serialize(fs, this.Group2);
			bf.Serialize(fs, this.Division1);
			bf.Serialize(fs, this.Division2);
			bf.Serialize(fs, this.Division3);
			if(fs != null)fs.Close();
		}

		/// <summary>
		/// Returns true only when the file exists and all seven lists deserialize; both
		/// constructors ignore the result.
		/// </summary>
		private bool LoadItems() {
			bool TF = true;
			if (File.Exists(CustomerItemFile) == true) {
				FileStream fs = null;
				try {
					fs = new FileStream(CustomerItemFile, FileMode.Open, FileAccess.Read);
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					// The binder limits which types the stream may name; any other type throws
					// SerializationException, which the catch below turns into a false return.
					bf.Binder = new ItemListBinder();
					this.Belong = (List<string>)bf.Deserialize(fs);
					this.Position = (List<string>)bf.Deserialize(fs);
					this.Group1 = (List<string>)bf.Deserialize(fs);
					this.Group2 = (List<string>)bf.Deserialize(fs);
					this.Division1 = (List<string>)bf.Deserialize(fs);
					this.Division2 = (List<string>)bf.Deserialize(fs);
					this.Division3 = (List<string>)bf.Deserialize(fs);
				}catch {
					TF = false;
				}
				finally {
					if (fs != null) fs.Close();
				}
			} else {
				TF = false;
			}
			return TF;
		}

		/// <summary>
		/// 保存ファイルから読み込める型を文字列のリストに限定します
		/// </summary>
		private sealed class ItemListBinder : System.Runtime.Serialization.SerializationBinder {
			/// <summary>
			/// Accepts only a generic List of string (matched by the prefix of its full type name,
			/// so the assembly version inside it does not matter), string and string array,
			/// whatever assemblyName says; every other name throws.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName) {
				if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[System.String,")) return typeof(List<string>);
				if (typeName == "System.String") return typeof(string);
				if (typeName == "System.String[]") return typeof(string[]);
				throw new System.Runtime.Serialization.SerializationException(typeName);
			}
		}

		/// <summary>
		/// Names which list btn_OK_Click overwrites: 1 to 7 as in the constructor switch, 0 after
		/// the parameterless constructor.
		/// </summary>
		private int _Select;

		#region Windows フォーム デザイナで生成されたコード
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerFreeItem));
		   this.ItemsList = new System.Windows.Forms.ListBox();
		   this.btn_Add = new System.Windows.Forms.Button();
		   this.btn_Delete = new System.Windows.Forms.Button();
		   this.btn_Edit = new System.Windows.Forms.Button();
		   this.btn_OK = new System.Windows.Forms.Button();
		   this.btn_Cancel = new System.Windows.Forms.Button();
		   this.label1 = new System.Windows.Forms.Label();
		   this.SuspendLayout();
		   // 
		   // ItemsList
		   // 
		   this.ItemsList.FormattingEnabled = true;
		   this.ItemsList.ItemHeight = 12;
		   this.ItemsList.Location = new System.Drawing.Point(16, 24);
		   this.ItemsList.Name = "ItemsList";
		   this.ItemsList.Size = new System.Drawing.Size(176, 208);
		   this.ItemsList.TabIndex = 0;
		   // 
		   // btn_Add
		   // 
		   this.btn_Add.Location = new System.Drawing.Point(208, 24);
		   this.btn_Add.Name = "btn_Add";
		   this.btn_Add.Size = new System.Drawing.Size(75, 23);
		   this.btn_Add.TabIndex = 1;
		   this.btn_Add.Text = "追加";
		   this.btn_Add.UseVisualStyleBackColor = true;
		   this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
		   // 
		   // btn_Delete
		   // 
		   this.btn_Delete.Location = new System.Drawing.Point(208, 104);
		   this.btn_Delete.Name = "btn_Delete";
		   this.btn_Delete.Size = new System.Drawing.Size(75, 23);
		   this.btn_Delete.TabIndex = 2;
		   this.btn_Delete.Text = "削除";
		   this.btn_Delete.UseVisualStyleBackColor = true;
		   this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
		   // 
		   // btn_Edit
		   // 
		   this.btn_Edit.Location = new System.Drawing.Point(208, 64);
		   this.btn_Edit.Name = "btn_Edit";
		   this.btn_Edit.Size = new System.Drawing.Size(75, 23);
		   this.btn_Edit.TabIndex = 3;
		   this.btn_Edit.Text = "編集";
		   this.btn_Edit.UseVisualStyleBackColor = true;
		   this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
		   // 
		   // btn_OK
		   // 
		   this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
		   this.btn_OK.Location = new System.Drawing.Point(120, 264);
		   this.btn_OK.Name = "btn_OK";
		   this.btn_OK.Size = new System.Drawing.Size(75, 23);
		   this.btn_OK.TabIndex = 4;
		   this.btn_OK.Text = "OK";
		   this.btn_OK.UseVisualStyleBackColor = true;
		   this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
		   // 
		   // btn_Cancel
		   // 
		   this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		   this.btn_Cancel.Location = new System.Drawing.Point(208, 264);
		   this.btn_Cancel.Name = "btn_Cancel";
		   this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
		   this.btn_Cancel.TabIndex = 5;
		   this.btn_Cancel.Text = "キャンセル";
		   this.btn_Cancel.UseVisualStyleBackColor = true;
		   // 
		   // label1
		   // 
		   this.label1.AutoSize = true;
		   this.label1.Location = new System.Drawing.Point(16, 8);
		   this.label1.Name = "label1";
		   this.label1.Size = new System.Drawing.Size(13, 12);
		   this.label1.TabIndex = 6;
		   this.label1.Text = "  ";
		   // 
		   // CustomerFreeItem
		   // 
		   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		   this.ClientSize = new System.Drawing.Size(298, 295);
		   this.Controls.Add(this.label1);
		   this.Controls.Add(this.btn_Cancel);
		   this.Controls.Add(this.btn_OK);
		   this.Controls.Add(this.btn_Edit);
		   this.Controls.Add(this.btn_Delete);
		   this.Controls.Add(this.btn_Add);
		   this.Controls.Add(this.ItemsList);
		   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		   this.MaximizeBox = false;
		   this.MaximumSize = new System.Drawing.Size(306, 329);
		   this.MinimizeBox = false;
		   this.MinimumSize = new System.Drawing.Size(306, 329);
		   this.Name = "CustomerFreeItem";
		   this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		   this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		   this.Text = "一覧の編集";
		   this.Load += new System.EventHandler(this.CustomerFreeItem_Load);
		   this.ResumeLayout(false);
		   this.PerformLayout();

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ListBox ItemsList;
		private System.Windows.Forms.Button btn_Add;
		private System.Windows.Forms.Button btn_Delete;
		private System.Windows.Forms.Button btn_Edit;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.Label label1;
		#endregion

		private void CustomerFreeItem_Load(object sender, EventArgs e) {
		}

		private void btn_Add_Click(object sender, EventArgs e) {
			//項目名追加ダイアログを開く
			StringEditDlg dlg = new StringEditDlg();
			dlg.Text = "追加";
			// Duplicates are not checked, so the same text can be added twice.
			if (dlg.ShowDialog() == DialogResult.OK) {
				//リストに追加
				ItemsList.Items.Add(dlg._EditStr);
			}
		}

		private void btn_Edit_Click(object sender, EventArgs e) {
			StringEditDlg dlg = new StringEditDlg();
			dlg.Text = "編集";
			int index = ItemsList.SelectedIndex;	//選択してない時は-1
			if (index < 0) {	//選択してない時は何もしない
				return;
			}
			// The dialog starts with the selected text and replaces it only on OK.
			dlg._EditStr = (string)ItemsList.Items[index];
			if (dlg.ShowDialog() == DialogResult.OK) {
				ItemsList.Items[index] = dlg._EditStr;
			}
		}

		private void btn_Delete_Click(object sender, EventArgs e) {
			try {
				int index = ItemsList.SelectedIndex;	//選択してない時は-1
				// With nothing selected RemoveAt(-1) throws and the empty catch leaves the list as
				// it is.
				ItemsList.Items.RemoveAt(index);
			}
			catch {
			}
		}

		/// <summary>
		/// btn_OK has DialogResult OK, so the form closes after this handler; the list box contents
		/// replace only the list picked by _Select, then all seven lists are written.
		/// </summary>
		private void btn_OK_Click(object sender, EventArgs e) {
			switch (_Select) {
				case 1:
					Belong.Clear();
					foreach (object o in ItemsList.Items) {
						Belong.Add((String)o);
					}
					break;
				case 2:
					Position.Clear();
					foreach (object o in ItemsList.Items) {
						Position.Add((String)o);
					}
					break;
				case 3:
					Group1.Clear();
					foreach (object o in ItemsList.Items) {
						Group1.Add((String)o);
					}
					break;
				case 4:
					Group2.Clear();
					foreach (object o in ItemsList.Items) {
						Group2.Add((String)o);
					}
					break;
				case 5:
					Division1.Clear();
					foreach (object o in ItemsList.Items) {
						Division1.Add((String)o);
					}
					break;
				case 6:
					Division2.Clear();
					foreach (object o in ItemsList.Items) {
						Division2.Add((String)o);
					}
					break;
				case 7:
					Division3.Clear();
					foreach (object o in ItemsList.Items) {
						Division3.Add((String)o);
					}
					break;
			}
			SaveItems();
		}
	}
	#endregion CustomerFreeItem


	#region PrintMenu
	public class PrintMenu : Form {
		/// <summary>
		/// Stays -1 when the dialog is cancelled or closed without a choice.
		/// </summary>
		public int Target = -1;

		/// <summary>
		/// Values stored in Target by the matching button.
		/// </summary>
		public static class MenuNum {
			public const int Address = 0, List = 1, Fax = 2;
		}

		#region Windows フォーム デザイナで生成されたコード
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.button_address = new System.Windows.Forms.Button();
			this.button_list = new System.Windows.Forms.Button();
			this.button_fax = new System.Windows.Forms.Button();
			this.button_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button_address
			// 
			this.button_address.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_address.Image = global::CRM.Properties.Resources.btn_Atena;
			this.button_address.Location = new System.Drawing.Point(12, 12);
			this.button_address.Name = "button_address";
			this.button_address.Size = new System.Drawing.Size(75, 63);
			this.button_address.TabIndex = 0;
			this.button_address.UseVisualStyleBackColor = true;
			this.button_address.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.button_address.Click += new System.EventHandler(this.button_address_Click);
			this.button_address.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// button_list
			// 
			this.button_list.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_list.Image = global::CRM.Properties.Resources.btn_List;
			this.button_list.Location = new System.Drawing.Point(93, 12);
			this.button_list.Name = "button_list";
			this.button_list.Size = new System.Drawing.Size(75, 63);
			this.button_list.TabIndex = 1;
			this.button_list.UseVisualStyleBackColor = true;
			this.button_list.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.button_list.Click += new System.EventHandler(this.button_list_Click);
			this.button_list.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// button_fax
			// 
			this.button_fax.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_fax.Image = global::CRM.Properties.Resources.btn_Fax;
			this.button_fax.Location = new System.Drawing.Point(174, 12);
			this.button_fax.Name = "button_fax";
			this.button_fax.Size = new System.Drawing.Size(75, 63);
			this.button_fax.TabIndex = 2;
			this.button_fax.UseVisualStyleBackColor = true;
			this.button_fax.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.button_fax.Click += new System.EventHandler(this.button_fax_Click);
			this.button_fax.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// button_cancel
			// 
			this.button_cancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.button_cancel.Image = global::CRM.Properties.Resources.btn_Cancel;
			this.button_cancel.Location = new System.Drawing.Point(255, 12);
			this.button_cancel.Name = "button_cancel";
			this.button_cancel.Size = new System.Drawing.Size(75, 63);
			this.button_cancel.TabIndex = 3;
			this.button_cancel.UseVisualStyleBackColor = true;
			this.button_cancel.MouseLeave += new System.EventHandler(this.button_MouseLeave);
			this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
			this.button_cancel.MouseEnter += new System.EventHandler(this.button_MouseEnter);
			// 
			// PrintMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(342, 88);
			this.Controls.Add(this.button_cancel);
			this.Controls.Add(this.button_fax);
			this.Controls.Add(this.button_list);
			this.Controls.Add(this.button_address);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PrintMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "印刷対象を選択してください";
			this.ResumeLayout(false);

		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button button_address;
		private System.Windows.Forms.Button button_list;
		private System.Windows.Forms.Button button_fax;
		private System.Windows.Forms.Button button_cancel;
		#endregion

		public PrintMenu() {
			InitializeComponent();
		}

		private void button_address_Click(object sender, EventArgs e) {
			Target = MenuNum.Address;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button_list_Click(object sender, EventArgs e) {
			Target = MenuNum.List;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void button_fax_Click(object sender, EventArgs e) {
			Target = MenuNum.Fax;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		/// <summary>
		/// Closing a modal form whose DialogResult is still None ends ShowDialog with Cancel, and
		/// Target keeps -1.
		/// </summary>
		private void button_cancel_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Shows the highlighted image variant while the pointer is over a button;
		/// button_MouseLeave restores the normal one, so both handlers must cover the same four
		/// buttons.
		/// </summary>
		private void button_MouseEnter(object sender, EventArgs e) {
			Button btn = (Button)sender;
			if (btn == button_address) {
				button_address.Image = global::CRM.Properties.Resources.btn_Atena2;
				return;
			}
			if (btn == button_list) {
				button_list.Image = global::CRM.Properties.Resources.btn_List2;
				return;
			}
			if (btn == button_fax) {
				button_fax.Image = global::CRM.Properties.Resources.btn_Fax2;
				return;
			}
			if (btn == button_cancel) {
				button_cancel.Image = global::CRM.Properties.Resources.btn_Cancel2;
				return;
			}
		}

		private void button_MouseLeave(object sender, EventArgs e) {
			Button btn = (Button)sender;
			if (btn == button_address) {
				button_address.Image = global::CRM.Properties.Resources.btn_Atena;
				return;
			}
			if (btn == button_list) {
				button_list.Image = global::CRM.Properties.Resources.btn_List;
				return;
			}
			if (btn == button_fax) {
				button_fax.Image = global::CRM.Properties.Resources.btn_Fax;
				return;
			}
			if (btn == button_cancel) {
				button_cancel.Image = global::CRM.Properties.Resources.btn_Cancel;
				return;
			}
		}
	}
	#endregion PrintMenu

	#region MailLink
	/// <summary>
	/// Opens a mailto: link in the mail program. Mono 6.8 on Linux fails Process.Start of a link
	/// even with xdg-open installed (its shell-execute fallback returns early), so on that
	/// failure xdg-open is started with the link as its one argument.
	/// </summary>
	public static class MailLink {
		public static void Open(string link) {
			try {
				System.Diagnostics.Process.Start(link);
			} catch (System.ComponentModel.Win32Exception) {
				// Each single quote inside the link becomes '\'' so the whole link stays in one
				// quoted argument, e.g. a'b becomes 'a'\''b'.
				System.Diagnostics.Process.Start("xdg-open", "'" + link.Replace("'", "'\\''") + "'");
			}
		}
	}
	#endregion MailLink

	#region CrmPrintDocument
	/// <summary>
	/// The PrintDocument of 一覧印刷 and the FAX cover sheet. Mono (libgdiplus) adaptation: on a
	/// printer page libgdiplus lays DrawString text out in PostScript points without converting
	/// from the page unit (Display, 1/100 inch), so text comes out 100/72 too large and too far
	/// right and down, while lines, MeasureString and Font.GetHeight are right. No page unit,
	/// scale or transform mends text and GetHeight together, so under Mono each page is drawn
	/// on a 300 dpi bitmap, where text is right, and that bitmap is printed.
	/// </summary>
	public class CrmPrintDocument : System.Drawing.Printing.PrintDocument {
		/// <summary>
		/// Without Mono the Mono.Runtime type is absent and the page is printed directly.
		/// </summary>
		protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e) {
			if (Type.GetType("Mono.Runtime") == null) {
				base.OnPrintPage(e);
				return;
			}
			// The page unit is 1/100 inch, so a factor of 3 gives the 300 dpi bitmap; e.g. an 850
			// by 1100 page becomes 2550 by 3300 pixels.
			const int scale = 3;
			Rectangle page = e.PageBounds;
			// Mono gives a landscape page's bounds unrotated, while its Graphics is landscape.
			if (e.PageSettings.Landscape) page = new Rectangle(0, 0, page.Height, page.Width);
			using (Bitmap bitmap = new Bitmap(page.Width * scale, page.Height * scale, System.Drawing.Imaging.PixelFormat.Format24bppRgb)) {
				// At 100 dpi a pixel is the 1/100 inch of the page bounds and of Font.GetHeight.
				bitmap.SetResolution(100, 100);
				using (Graphics g = Graphics.FromImage(bitmap)) {
					g.Clear(Color.White);
					// Inside the container the scale outlives a ResetTransform of the handler.
					g.ScaleTransform(scale, scale);
					g.BeginContainer();
					// The handler draws on the bitmap's Graphics with the corrected page bounds
					// and the original margins, so its coordinates match a direct print.
					System.Drawing.Printing.PrintPageEventArgs drawn = new System.Drawing.Printing.PrintPageEventArgs(g, e.MarginBounds, page, e.PageSettings);
					base.OnPrintPage(drawn);
					// HasMorePages and Cancel are copied back because the print loop reads them
					// from e, not from the arguments the handler saw.
					e.HasMorePages = drawn.HasMorePages;
					e.Cancel = drawn.Cancel;
				}
				// Drawn at page size in 1/100 inch units, the 300 dpi bitmap is scaled back down
				// to fill the page.
				e.Graphics.DrawImage(bitmap, 0, 0, page.Width, page.Height);
			}
		}
	}
	#endregion CrmPrintDocument
}
