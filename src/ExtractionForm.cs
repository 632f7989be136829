/*
 * Turns the two condition panels of the extraction dialog into settings on
 * main.extractionGridView1, then asks that grid to run the search. The public main field must be
 * set before the form loads, because Load, the search button and closing all go through it, and
 * Load hands crmDataSet1 to the grid. cmb_kind and cmb_kind2 each pick one of six condition kinds,
 * and a shared handler shows only the controls that kind reads. On search, condition 1 is always
 * written and condition 2 only when 条件2なし is off. DataSetAdd then decides whether the dialog
 * closes, and every close ends the search on main.
 */
using System;
using System.Windows.Forms;

namespace CRM
{
    public partial class ExtractionForm : Form
    {

        public ExtractionForm()
        {
            InitializeComponent();
        }

        //フォームロード
        private void ExtractionForm_Load(object sender, EventArgs e)
        {
            //インデックスリセット
            cmb_Item.SelectedIndex = 0;
            // Every combo starts on its first item, so the indexes and text read in
            // btn_Search_Click have a value even if the user never opens a list.
            cmb_patern.SelectedIndex = 0;
            cmb_Item2.SelectedIndex = 0;
            cmb_patern2.SelectedIndex = 0;
            // Setting this raises SelectedIndexChanged, which lays out condition 1 for the string
            // kind. The matching event from cmb_kind2 is ignored by the handler because 条件2なし
            // starts checked.
            cmb_kind.SelectedIndex = 0;
            cmb_kind2.SelectedIndex = 0;
            cmb_Itemmark.SelectedIndex = 0;
            cmb_Itemmark2.SelectedIndex = 0;
            cmb_mark.SelectedIndex = 0;
            cmb_mark2.SelectedIndex = 0;
            cmb_paterninput.SelectedIndex = 0;
            cmb_paterninput2.SelectedIndex = 0;
            cmb_datepatern.SelectedIndex = 0;
            cmb_datepatern2.SelectedIndex = 0;
            cmb_patern.SelectedIndex = 0;
            cmb_patern2.SelectedIndex = 0;
            cmb_History.SelectedIndex = 0;
            cmb_History2.SelectedIndex = 0;

            // Points the grid at this form's dataset before any search. main is dereferenced
            // without a check, so the caller must assign it before the form loads.
            main.extractionGridView1.crmDataSet = crmDataSet1;
        }

        //検索ボタン
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // The cmb_kind index maps onto the grid's Kind code: 0→0 (string), 1 and 2→1 (date),
            // 3→2 (mark), 4→3 (entered or not), 5→4 (history string). Val carries the index of
            // whichever pattern combo that kind shows.
            if (cmb_kind.SelectedIndex == 0)
            {
                if (this.txt_string.Text == string.Empty)
                {
                    MessageBox.Show("検索文字列を入力して下さい！");
                    // btn_Search carries DialogResult.OK, so resetting it to None keeps the dialog
                    // open for the user to correct the input.
                    DialogResult = DialogResult.None;
                    return;
                }
                main.extractionGridView1.Kind = 0;
                main.extractionGridView1.SelectItem = cmb_Item.Text;
                main.extractionGridView1.SearchStr = txt_string.Text;
                main.extractionGridView1.Val = cmb_patern.SelectedIndex;
            }
            else if (cmb_kind.SelectedIndex == 1 || cmb_kind.SelectedIndex == 2)
            {
                // The date kinds reuse txt_string for the date, so the same emptiness check
                // applies. Only emptiness is checked here, not the date format.
                if (this.txt_string.Text == string.Empty)
                {
                    MessageBox.Show("検索日付を入力して下さい！");
                    DialogResult = DialogResult.None;
                    return;
                }
                main.extractionGridView1.Kind = 1;
                // Index 1 selects the registration/update date item and index 2 the birth date
                // item. For example, 生年月日で with 以前 gives Kind 1, SelectItem 生年月日 and Val 3.
                if (cmb_kind.SelectedIndex == 1)
                {
                    main.extractionGridView1.SelectItem = "登録日・更新日";
                }else{
                    main.extractionGridView1.SelectItem = "生年月日";
                }
                main.extractionGridView1.SearchStr = txt_string.Text;
                main.extractionGridView1.Val = cmb_datepatern.SelectedIndex;
            }
            else if (cmb_kind.SelectedIndex == 3)
            {
                main.extractionGridView1.Kind = 2;
                // Any index other than 0, including -1 when nothing is selected, yields マーク２. Val
                // is 0 for チェックあり and 1 for チェックなし, following the item order.
                if (cmb_Itemmark.SelectedIndex == 0)
                {
                    main.extractionGridView1.SelectItem = "マーク１";
                }
                else
                {
                    main.extractionGridView1.SelectItem = "マーク２";
                }
                main.extractionGridView1.Val = cmb_mark.SelectedIndex;
            }
            else if (cmb_kind.SelectedIndex == 4)
            {
                // The entered-or-not kind reads no text, so SearchStr is not assigned here. Val is
                // 0 for 入力済み and 1 for 未入力.
                main.extractionGridView1.Kind = 3;
                main.extractionGridView1.SelectItem = cmb_Item.Text;
                main.extractionGridView1.Val = cmb_paterninput.SelectedIndex;
            }
            else if (cmb_kind.SelectedIndex == 5)
            {
                if (this.txt_string.Text == string.Empty)
                {
                    MessageBox.Show("検索文字列を入力して下さい！");
                    DialogResult = DialogResult.None;
                    return;
                }
                main.extractionGridView1.Kind = 4;
                main.extractionGridView1.SelectItem = cmb_History.Text;
                main.extractionGridView1.SearchStr = txt_string.Text;
                main.extractionGridView1.Val = cmb_patern.SelectedIndex;
                // The history kind also hands the grid main's customerDataControl1. In this form,
                // CDC is set only for the history kind of either condition.
                main.extractionGridView1.CDC = main.customerDataControl1;
            }

            // AndOr code: 0 for no second condition, 1 for かつ, 2 for または. All three radio buttons
            // sit in groupBox2, so checking one unchecks the others.
            if (this.rdo_notserch2.Checked)
            {
                main.extractionGridView1.AndOr = 0;
            }
            else if (this.rdo_and.Checked)
            {
                main.extractionGridView1.AndOr = 1;
            }
            else if (this.rdo_or.Checked)
            {
                main.extractionGridView1.AndOr = 2;
            }

            // Condition 2 follows the same kind mapping and validation as condition 1, using its
            // own controls and the grid properties ending in 2.
            if (!this.rdo_notserch2.Checked)
            {
                if (cmb_kind2.SelectedIndex == 0)
                {
                    if (this.txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索文字列を入力して下さい！");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    main.extractionGridView1.Kind2 = 0;
                    main.extractionGridView1.SelectItem2 = cmb_Item2.Text;
                    main.extractionGridView1.SearchStr2 = txt_string2.Text;
                    main.extractionGridView1.Val2 = cmb_patern2.SelectedIndex;
                }
                else if (cmb_kind2.SelectedIndex == 1 || cmb_kind2.SelectedIndex == 2)
                {
                    if (this.txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索日付を入力して下さい！");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    main.extractionGridView1.Kind2 = 1;
                    if (cmb_kind2.SelectedIndex == 1)
                    {
                        main.extractionGridView1.SelectItem2 = "登録日・更新日";
                    }
                    else
                    {
                        main.extractionGridView1.SelectItem2 = "生年月日";
                    }
                    main.extractionGridView1.SearchStr2 = txt_string2.Text;
                    main.extractionGridView1.Val2 = cmb_datepatern2.SelectedIndex;
                }
                else if (cmb_kind2.SelectedIndex == 3)
                {
                    main.extractionGridView1.Kind2 = 2;
                    if (cmb_Itemmark2.SelectedIndex == 0)
                    {
                        main.extractionGridView1.SelectItem2 = "マーク１";
                    }
                    else
                    {
                        main.extractionGridView1.SelectItem2 = "マーク２";
                    }
                    main.extractionGridView1.Val2 = cmb_mark2.SelectedIndex;
                }
                else if (cmb_kind2.SelectedIndex == 4)
                {
                    main.extractionGridView1.Kind2 = 3;
                    main.extractionGridView1.SelectItem2 = cmb_Item2.Text;
                    main.extractionGridView1.Val2 = cmb_paterninput2.SelectedIndex;
                }
                else if (cmb_kind2.SelectedIndex == 5)
                {
                    if (this.txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索文字列を入力して下さい！");
                        DialogResult = DialogResult.None;
                        return;
                    }
                    main.extractionGridView1.Kind2 = 4;
                    main.extractionGridView1.SelectItem2 = cmb_History2.Text;
                    main.extractionGridView1.SearchStr2 = txt_string2.Text;
                    main.extractionGridView1.Val2 = cmb_patern2.SelectedIndex;
                    // If both conditions use the history kind, CDC is assigned the same control
                    // twice.
                    main.extractionGridView1.CDC = main.customerDataControl1;
                }

            }

            // DataSetAdd runs the search with the settings written above. A false result means no
            // rows matched, and the dialog stays open with the conditions still filled in.
            bool flg = main.extractionGridView1.DataSetAdd();

            if (!flg)
            {
                MessageBox.Show("条件に一致するデータがありませんでした。");
                DialogResult = DialogResult.None;
                return;
            }
            // Close raises FormClosing, so main.EndSearch runs after a successful search just as
            // it does after cancel.
            this.Close();

        }

        private void extractionGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Acts only when exactly one grid row is selected. It reads that row's ID cell and
            // passes it to main.SelectChange, and the cast requires the cell to hold a boxed int.
            if (main.extractionGridView1.SelectedRows.Count != 1) return;

            int customerID = (int)main.extractionGridView1.SelectedRows[0].Cells["ID"].Value;
            main.SelectChange(customerID);
        }

        //画面終了
        private void ExtractionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path: after a successful search, after the cancel button, or
            // from the window's close box.
            main.EndSearch();
        }

        private void rdo_notserch2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both when 条件2なし is turned on and when choosing かつ or または turns
            // it off, so both branches are reached.
            RadioButton rdo = (RadioButton)sender;
            if (rdo.Checked)
            {
                // Resetting to index 0 means a reopened condition 2 always starts as a string
                // condition. The layout handler ignores this change because 条件2なし is already
                // checked.
                cmb_kind2.SelectedIndex = 0;
                cmb_kind2.Visible = false;
                cmb_Item2.Visible = false;
                txt_string2.Visible = false;
                cmb_patern2.Visible = false;
                cmb_Itemmark2.Visible = false;
                cmb_paterninput2.Visible = false;
                cmb_datepatern2.Visible = false;
                cmb_mark2.Visible = false;
                cmb_History2.Visible = false;
            }
            else
            {
                // 条件2なし is already unchecked at this point. If the index was already 0, no change
                // event fires, so the string-kind layout is set here by hand.
                cmb_kind2.SelectedIndex = 0;
                cmb_kind2.Visible = true;
                cmb_Item2.Visible = true;
                txt_string2.Visible = true;
                cmb_patern2.Visible = true;
                cmb_Itemmark2.Visible = false;
                cmb_paterninput2.Visible = false;
                cmb_datepatern2.Visible = false;
                cmb_mark2.Visible = false;
                cmb_History2.Visible = false;

            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // button1 carries DialogResult.Cancel. Closing still goes through FormClosing and
            // main.EndSearch, without running any search.
            this.Close();
        }

        private void cmb_kind_SelectedIndexChanged(object sender, EventArgs e)
        {

            // cmb_kind and cmb_kind2 share this handler, and the sender decides which panel is
            // laid out. String shows item, text and string pattern; date shows text and date
            // pattern; mark shows mark item and check state; entered shows item and entered
            // pattern; history shows history item, text and string pattern.
            ComboBox cmb = (ComboBox)sender;

            if (cmb == cmb_kind)
            {
                if (cmb_kind.SelectedIndex == 0)
                {
                    cmb_Item.Visible = true;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = true;
                    cmb_patern.Visible = true;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
                else if (cmb_kind.SelectedIndex == 1 || cmb_kind.SelectedIndex == 2)
                {
                    cmb_Item.Visible = false;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = true;
                    cmb_datepatern.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_paterninput.Visible = false;
                    cmb_mark.Visible = false;
                }
                else if (cmb_kind.SelectedIndex == 3)
                {
                    cmb_Itemmark.Visible = true;
                    cmb_Item.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = false;
                    cmb_mark.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                }
                else if (cmb_kind.SelectedIndex == 4)
                {
                    cmb_Item.Visible = true;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = false;
                    cmb_paterninput.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
                else if (cmb_kind.SelectedIndex == 5)
                {
                    cmb_Item.Visible = false;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = true;
                    txt_string.Visible = true;
                    cmb_patern.Visible = true;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
            }
            // The 条件2なし check keeps condition-2 controls hidden while that panel is switched off,
            // for example when Load sets cmb_kind2 to 0.
            if (cmb == cmb_kind2 && !rdo_notserch2.Checked)
            {
                if (cmb_kind2.SelectedIndex == 0)
                {
                    cmb_Item2.Visible = true;
                    cmb_Itemmark2.Visible = false;
                    cmb_History2.Visible = false;
                    txt_string2.Visible = true;
                    cmb_patern2.Visible = true;
                    cmb_paterninput2.Visible = false;
                    cmb_datepatern2.Visible = false;
                    cmb_mark2.Visible = false;
                }
                else if (cmb_kind2.SelectedIndex == 1 || cmb_kind2.SelectedIndex == 2)
                {
                    cmb_Item2.Visible = false;
                    cmb_Itemmark2.Visible = false;
                    cmb_History2.Visible = false;
                    txt_string2.Visible = true;
                    cmb_datepatern2.Visible = true;
                    cmb_patern2.Visible = false;
                    cmb_paterninput2.Visible = false;
                    cmb_mark2.Visible = false;
                }
                else if (cmb_kind2.SelectedIndex == 3)
                {
                    cmb_Itemmark2.Visible = true;
                    cmb_Item2.Visible = false;
                    cmb_History2.Visible = false;
                    txt_string2.Visible = false;
                    cmb_mark2.Visible = true;
                    cmb_patern2.Visible = false;
                    cmb_paterninput2.Visible = false;
                    cmb_datepatern2.Visible = false;
                }
                else if (cmb_kind2.SelectedIndex == 4)
                {
                    cmb_Item2.Visible = true;
                    cmb_Itemmark2.Visible = false;
                    cmb_History2.Visible = false;
                    txt_string2.Visible = false;
                    cmb_paterninput2.Visible = true;
                    cmb_patern2.Visible = false;
                    cmb_datepatern2.Visible = false;
                    cmb_mark2.Visible = false;
                }
                else if (cmb_kind2.SelectedIndex == 5)
                {
                    cmb_Item2.Visible = false;
                    cmb_Itemmark2.Visible = false;
                    cmb_History2.Visible = true;
                    txt_string2.Visible = true;
                    cmb_patern2.Visible = true;
                    cmb_paterninput2.Visible = false;
                    cmb_datepatern2.Visible = false;
                    cmb_mark2.Visible = false;
                }
            }
        }

        private void cmb_datepatern_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

    }

}
