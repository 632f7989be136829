/*
 * Collects one or two search conditions, copies them onto properties of main.CustomerDataGridView,
 * and asks that grid to search upward or downward from a remembered row. On load, the starting row
 * is taken from the grid's selected row and every combo gets its first entry. Changing a search
 * kind, or turning condition 2 on or off, shows only the controls that kind needs. Each search
 * click first calls DataSet, which checks and copies the inputs, and searches only if that returns
 * true. It then calls main.DataGridSelectChanged and moves first and last to the rows around the
 * hit, so repeated clicks step through the matches.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CRM
{
    public partial class SearchForm : Form
    {

        /// <summary>
        /// Must be set by the caller before the form is shown: Load, DataSet and both search
        /// handlers read it.
        /// </summary>
        public MainForm main;

        public SearchForm()
        {
            // Besides building the controls, this wires Load, the shared cmb_kind handler for both
            // kind combos and the CheckedChanged handler of rdo_notserch2.
            InitializeComponent();
        }

        private void cmb_Item_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// first is the row passed to SearchDown and last the row passed to SearchUp. Both start at
        /// the selected row; after a hit at row n they become n+1 and n-1, so the next search in
        /// either direction starts beside the hit.
        /// </summary>
        private int first;			//検索開始行
        private int last;

        /// <summary>
        /// Requires at least one selected row in the main grid, since SelectedRows[0] is read.
        /// </summary>
        private void SearchForm_Load(object sender, EventArgs e)
        {
            //検索開始行に選択されている行番号をセット。
            first = last = main.CustomerDataGridView.SelectedRows[0].Index;

            // Gives every combo a valid default, so DataSet never reads an index of -1 from a
            // combo the user has not touched.
            cmb_Item.SelectedIndex = 0;
            cmb_patern.SelectedIndex = 0;
            cmb_Item2.SelectedIndex = 0;
            cmb_patern2.SelectedIndex = 0;
            // Moving from -1 to 0 raises SelectedIndexChanged, which shows the string-search
            // controls for condition 1.
            cmb_kind.SelectedIndex = 0;
            // Its handler does nothing here, because rdo_notserch2 starts checked and condition 2
            // stays hidden.
            cmb_kind2.SelectedIndex = 0;
            cmb_Itemmark.SelectedIndex = 0;
            cmb_Itemmark2.SelectedIndex = 0;
            cmb_mark.SelectedIndex = 0;
            cmb_mark2.SelectedIndex = 0;
            cmb_paterninput.SelectedIndex = 0;
            cmb_paterninput2.SelectedIndex = 0;
            cmb_datepatern.SelectedIndex = 0;
            cmb_datepatern2.SelectedIndex = 0;
            cmb_History.SelectedIndex = 0;
            cmb_History2.SelectedIndex = 0;
        }

        //検索↑ボタンを押した時の動作。データグリッドを検索し、見つかった行を
        //一番上に持ってくる。
        private void btn_seachbefore_Click(object sender, EventArgs e)
        {
            //抽出条件を設定
            bool bFlag = DataSet();

            // 抽出条件からの情報が不正？
            if (false == bFlag)
            {
                // DataSet has already shown its message and kept the dialog open.
                return;
            }

            //データベースに対して検索を行い、ヒットした行番号を返す。
            int nIndex = main.CustomerDataGridView.SearchUp(last);

            //履歴データグリッドを更新
            main.DataGridSelectChanged();

            //検索にヒットしなかった場合はメッセージを表示
            if (nIndex < 0)
            {
                // Reached after DataGridSelectChanged has already run, so the history grid is
                // refreshed even when nothing matched.
                MessageBox.Show("条件に一致するデータがありませんでした。");
                // None keeps a modal dialog open, so the user can change the conditions and try
                // again.
                this.DialogResult = DialogResult.None;
                // first and last are left as they were, so a repeated search starts from the same
                // row.
                return;
            }


            //検索にヒットした行の次・前をfirst,lastにセット
            first = nIndex + 1;
            // Setting both bounds from the hit lets a down search after an up hit carry on just
            // below the found row.
            last = nIndex - 1;
        }

        //検索↓ボタンを押した時の動作。検索に引っかかった時の処理は検索↑ボタンと一緒
        private void btn_seachafter_Click(object sender, EventArgs e)
        {
            // Same validation and copying step as the up button; a failure stops before the grid
            // is searched.
            bool bFlag = DataSet();

            // 抽出条件からの情報が不正？
            if (false == bFlag)
            {
                return;
            }

            // The down search starts from first, which is the selected row at load or the row
            // after the last hit.
            int nIndex = main.CustomerDataGridView.SearchDown(first);

            //履歴データグリッドを更新
            main.DataGridSelectChanged();

            // A negative result means no row matched.
            if (nIndex < 0)
            {
                MessageBox.Show("条件に一致するデータがありませんでした。");
                this.DialogResult = DialogResult.None;
                return;
            }

            // After a hit at row 7 the down search goes on from row 8 and the up search from row 6,
            // as after the up button.
            first = nIndex + 1;
            last = nIndex - 1;
        }

        /// <summary>
        /// Maps a display label from cmb_Item to a column name. For example, "名前" gives
        /// "CustomerName" and "会社URL" gives "CompanyURL".
        /// </summary>
        private string Filter(string item)
        {
            // 条件１・２の検索方法をCustomerDataAccessのFilterで使用出来る「Column.ColumnName」に変換
            string str = string.Empty;
            // Matching is on the exact label text, so the case labels must stay in step with the
            // strings in cmb_Item's item list.
            switch (item)
            {
                case "登録日・更新日":
                    str = "UpdateDate";
                    break;
                case "名前":
                    str = "CustomerName";
                    break;
                case "フリガナ":
                    str = "Kana";
                    break;
                case "性別":
                    str = "Sex";
                    break;
                case "生年月日":
                    str = "Birthday";
                    break;
                case "一括メールアドレス":
                    str = "Mail";
                    break;
                case "登録区分":
                    str = "Registration";
                    break;
                case "送付先":
                    str = "MailTo";
                    break;
                case "郵便番号":
                    str = "Post";
                    break;
                case "住所":
                    str = "Address1";
                    break;
                case "電話":
                    str = "Tel1";
                    break;
                case "FAX":
                    str = "Fax";
                    break;
                case "携帯":
                    str = "Phone";
                    break;
                case "メール":
                    str = "Mail1";
                    break;
                case "URL":
                    str = "Url";
                    break;
                case "連名":
                    str = "Joint1";
                    break;
                case "会社名":
                    str = "CompanyName";
                    break;
                case "会社名フリガナ":
                    str = "CompanyKana";
                    break;
                case "会社郵便番号":
                    str = "CompanyPost";
                    break;
                case "会社住所":
                    str = "CompanyAddress1";
                    break;
                case "所属部署":
                    str = "CompanyBelong";
                    break;
                case "役職":
                    str = "CompanyPosition";
                    break;
                case "会社電話":
                    str = "CompanyTEL1";
                    break;
                case "会社FAX":
                    str = "CompanyFAX";
                    break;
                case "会社携帯":
                    str = "CompanyPhone";
                    break;
                case "会社メール":
                    str = "CompanyMail1";
                    break;
                case "会社URL":
                    str = "CompanyURL";
                    break;
                // Any other text, including an empty one, leaves str empty.
                default:
                    break;
            }

            return str;
        }

        // 抽出条件２にチェックが付いた時
        private void rdo_notserch2_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when this button's own state changes. Switching between かつ and または keeps
            // condition 2 enabled and does not come here.
            if (((RadioButton)sender).Checked == true)
            {
                // Resetting the kind first means that, when condition 2 is enabled again, it
                // always starts at 文字列で.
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
                // Shows the same layout as the kind 0 branch of cmb_kind_SelectedIndexChanged,
                // whatever kind was chosen before.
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


        // 検索方法が変更された時ｗ
        private void cmb_kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 抽出条件１の検索方法
            if ((ComboBox)sender == cmb_kind)
            {
                // 「文字列で」
                if (cmb_kind.SelectedIndex == 0)
                {
                    // The controls share three slots in the group box: y=64 for cmb_Item,
                    // cmb_Itemmark and cmb_History, y=96 for txt_string and cmb_mark, and y=128
                    // for cmb_patern, cmb_paterninput and cmb_datepatern. Every branch sets all
                    // eight controls so that at most one is visible in each slot. An index outside
                    // 0 to 5 matches no branch and changes nothing.
                    cmb_Item.Visible = true;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = true;
                    cmb_patern.Visible = true;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
                // 「登録・更新日で」「生年月日で」
                else if (cmb_kind.SelectedIndex == 1 || cmb_kind.SelectedIndex == 2)
                {
                    // The item combo is hidden because DataSet picks the date column from the kind
                    // itself.
                    cmb_Item.Visible = false;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = true;
                    cmb_datepatern.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_paterninput.Visible = false;
                    cmb_mark.Visible = false;
                }
                // 「マークで」
                else if (cmb_kind.SelectedIndex == 3)
                {
                    // A mark search needs no typed text; it chooses a mark and whether it is
                    // checked.
                    cmb_Itemmark.Visible = true;
                    cmb_Item.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = false;
                    cmb_mark.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                }
                // 「入力有無で」
                else if (cmb_kind.SelectedIndex == 4)
                {
                    // Checks whether the chosen item has a value at all, so the text box is
                    // hidden.
                    cmb_Item.Visible = true;
                    cmb_Itemmark.Visible = false;
                    cmb_History.Visible = false;
                    txt_string.Visible = false;
                    cmb_paterninput.Visible = true;
                    cmb_patern.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
                //「履歴の文字列で」
                else if (cmb_kind.SelectedIndex == 5)
                {
                    // Reuses the text box and string patterns, but picks a history field from
                    // cmb_History instead of a customer item.
                    cmb_History.Visible = true;
                    cmb_Item.Visible = false;
                    cmb_Itemmark.Visible = false;
                    txt_string.Visible = true;
                    cmb_patern.Visible = true;
                    cmb_paterninput.Visible = false;
                    cmb_datepatern.Visible = false;
                    cmb_mark.Visible = false;
                }
            }
            // 抽出条件２の検索方法
            if ((ComboBox)sender == cmb_kind2)
            {
                // チェックがなければ
                if (rdo_notserch2.Checked != true)
                {
                    // 「文字列で」
                    if (cmb_kind2.SelectedIndex == 0)
                    {
                        // Same slot layout as condition 1, at x=144 in groupBox2. This block runs
                        // only while condition 2 is enabled, so resetting cmb_kind2 while it is
                        // disabled shows nothing.
                        cmb_Item2.Visible = true;
                        cmb_Itemmark2.Visible = false;
                        cmb_History2.Visible = false;
                        txt_string2.Visible = true;
                        cmb_patern2.Visible = true;
                        cmb_paterninput2.Visible = false;
                        cmb_datepatern2.Visible = false;
                        cmb_mark2.Visible = false;
                    }
                    // 「登録・更新日で」「生年月日で」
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
                    // 「マークで」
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
                    // 「入力有無で」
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
                    //「履歴の文字列で」
                    else if (cmb_kind2.SelectedIndex == 5)
                    {
                        cmb_History2.Visible = true;
                        cmb_Item2.Visible = false;
                        cmb_Itemmark2.Visible = false;
                        txt_string2.Visible = true;
                        cmb_patern2.Visible = true;
                        cmb_paterninput2.Visible = false;
                        cmb_datepatern2.Visible = false;
                        cmb_mark2.Visible = false;
                    }
                }
            }


        }


        // 絞り込み条件ダイアログの内容に応じた検索用の文字列を生成する
        private bool DataSet()
        {
            // 検索方法が「文字列で」
            if (cmb_kind.SelectedIndex == 0)
            {
                // 条件１の検索文字列が空、または入力されていない
                if (txt_string.Text == string.Empty)
                {
                    // An empty text box stops the search here, before any grid property is written
                    // for condition 1.
                    MessageBox.Show("検索文字列を入力して下さい！");

                    // 検索失敗
                    this.DialogResult = DialogResult.None;

                    return false;
                }

                // Kind codes passed to the grid are 0 for string, 1 for either date, 2 for mark, 3
                // for input presence and 4 for history. SelectItem gets the label as displayed,
                // not a column name. Val is the pattern index; for example "で始まる" gives 4.
                main.CustomerDataGridView.Kind = 0;
                main.CustomerDataGridView.SelectItem = cmb_Item.Text;
                main.CustomerDataGridView.SearchStr = txt_string.Text;
                main.CustomerDataGridView.Val = cmb_patern.SelectedIndex;
            }
            // 検索方法が「登録・更新日で」「生年月日で」
            else if (cmb_kind.SelectedIndex == 1 || cmb_kind.SelectedIndex == 2)
            {
                if (txt_string.Text == string.Empty)
                {
                    MessageBox.Show("検索日付を入力して下さい！");
                    // 検索失敗
                    this.DialogResult = DialogResult.None;
                    return false;
                }

                // Both date kinds share code 1, and the column is told apart only by the
                // SelectItem label.
                main.CustomerDataGridView.Kind = 1;
                if (cmb_kind.SelectedIndex == 1)
                {
                    main.CustomerDataGridView.SelectItem = "登録日・更新日";
                }
                else
                {
                    main.CustomerDataGridView.SelectItem = "生年月日";
                }
                main.CustomerDataGridView.SearchStr = txt_string.Text;
                // Val here indexes the date patterns, so "以降" gives 2 and "以前" gives 3.
                main.CustomerDataGridView.Val = cmb_datepatern.SelectedIndex;
            }
            // 検索方法が「マークで」
            else if (cmb_kind.SelectedIndex == 3)
            {
                // No text is checked or copied for a mark search, so SearchStr is not assigned in
                // this branch.
                main.CustomerDataGridView.Kind = 2;
                if (cmb_Itemmark.SelectedIndex == 0)
                {
                    // Index 0 gives マーク１, and any other index gives マーク２.
                    main.CustomerDataGridView.SelectItem = "マーク１";
                }
                else
                {
                    main.CustomerDataGridView.SelectItem = "マーク２";
                }

                // 0 means チェックあり and 1 means チェックなし.
                main.CustomerDataGridView.Val = cmb_mark.SelectedIndex;

            }
            // 検索方法が「入力有無で」
            else if (cmb_kind.SelectedIndex == 4)
            {
                // Uses the same item label as a string search but needs no text; in Val, 0 means
                // 入力済み and 1 means 未入力.
                main.CustomerDataGridView.Kind = 3;
                main.CustomerDataGridView.SelectItem = cmb_Item.Text;

                main.CustomerDataGridView.Val = cmb_paterninput.SelectedIndex;
            }
            // 検索方法が「履歴の文字列で」
            else if (cmb_kind.SelectedIndex == 5)
            {
                if (txt_string.Text == string.Empty)
                {
                    MessageBox.Show("検索文字列を入力して下さい！");
                    // 検索失敗
                    this.DialogResult = DialogResult.None;

                    return false;
                }

                // SelectItem gets the history label, for example "内容が", together with the string
                // pattern index.
                main.CustomerDataGridView.Kind = 4;
                main.CustomerDataGridView.SelectItem = cmb_History.Text;
                main.CustomerDataGridView.SearchStr = txt_string.Text;
                main.CustomerDataGridView.Val = cmb_patern.SelectedIndex;

                //履歴の検索方法が選択されている場合は、全幅の履歴データグリッドビューを利用
                main.CustomerDataGridView.CDC = main.customerDataControl1;

            }

            // 条件１と条件２の組み合わせ方法
            if (rdo_notserch2.Checked)
            {
                // 0 means no condition 2, 1 AND and 2 OR. The three buttons sit in one group box,
                // so exactly one is checked. This is written before condition 2 is checked, so a
                // later failure still leaves AndOr and the condition 1 values set on the grid,
                // even though false is returned and no search runs.
                main.CustomerDataGridView.AndOr = 0;
            }
            else if (rdo_and.Checked)
            {
                main.CustomerDataGridView.AndOr = 1;
            }
            else if (rdo_or.Checked)
            {
                main.CustomerDataGridView.AndOr = 2;
            }

            // 抽出条件２ではない場合
            if (rdo_notserch2.Checked != true)
            {
                // 検索方法が「文字列で」
                if (cmb_kind2.SelectedIndex == 0)
                {
                    // 条件２の検索文字列が空、または入力されていない
                    if (txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索文字列を入力して下さい！");

                        // 検索失敗
                        this.DialogResult = DialogResult.None;

                        return false;
                    }

                    // Condition 2 fills the Kind2, SelectItem2, SearchStr2 and Val2 properties,
                    // using the same codes as condition 1.
                    main.CustomerDataGridView.Kind2 = 0;
                    main.CustomerDataGridView.SelectItem2 = cmb_Item2.Text;
                    main.CustomerDataGridView.SearchStr2 = txt_string2.Text;
                    main.CustomerDataGridView.Val2 = cmb_patern2.SelectedIndex;

                }
                // 検索方法が「登録・更新日で」「生年月日で」
                else if (cmb_kind2.SelectedIndex == 1 || cmb_kind2.SelectedIndex == 2)
                {
                    if (txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索日付を入力して下さい！");

                        // 検索失敗
                        this.DialogResult = DialogResult.None;

                        // Returning false here keeps the dialog open, with condition 1 already
                        // copied.
                        return false;
                    }

                    main.CustomerDataGridView.Kind2 = 1;
                    if (cmb_kind2.SelectedIndex == 1)
                    {
                        main.CustomerDataGridView.SelectItem2 = "登録日・更新日";
                    }
                    else
                    {
                        main.CustomerDataGridView.SelectItem2 = "生年月日";
                    }
                    main.CustomerDataGridView.SearchStr2 = txt_string2.Text;
                    main.CustomerDataGridView.Val2 = cmb_datepatern2.SelectedIndex;


                }
                // 検索方法が「マークで」
                else if (cmb_kind2.SelectedIndex == 3)
                {
                    main.CustomerDataGridView.Kind2 = 2;
                    if (cmb_Itemmark2.SelectedIndex == 0)
                    {
                        // As for condition 1, index 0 gives マーク１ and anything else gives マーク２.
                        main.CustomerDataGridView.SelectItem2 = "マーク１";
                    }
                    else
                    {
                        main.CustomerDataGridView.SelectItem2 = "マーク２";
                    }

                    main.CustomerDataGridView.Val2 = cmb_mark2.SelectedIndex;

                }
                // 検索方法が「入力有無で」
                else if (cmb_kind2.SelectedIndex == 4)
                {
                    main.CustomerDataGridView.Kind2 = 3;
                    main.CustomerDataGridView.SelectItem2 = cmb_Item2.Text;

                    // Val2 is 0 for 入力済み and 1 for 未入力.
                    main.CustomerDataGridView.Val2 = cmb_paterninput2.SelectedIndex;

                }
                // 検索方法が「履歴の文字列で」
                else if (cmb_kind2.SelectedIndex == 5)
                {
                    if (txt_string2.Text == string.Empty)
                    {
                        MessageBox.Show("検索文字列を入力して下さい！");

                        // 検索失敗
                        this.DialogResult = DialogResult.None;

                        return false;
                    }

                    main.CustomerDataGridView.Kind2 = 4;
                    main.CustomerDataGridView.SelectItem2 = cmb_History2.Text;
                    main.CustomerDataGridView.SearchStr2 = txt_string2.Text;
                    main.CustomerDataGridView.Val2 = cmb_patern2.SelectedIndex;

                    //履歴の検索方法が選択されている場合は、全幅の履歴データグリッドビューを利用
                    main.CustomerDataGridView.CDC = main.customerDataControl1;

                }
            }

            // Reached only when every required text box for the chosen kinds was filled.
            return true;
        }
    }
}
