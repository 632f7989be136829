/*
 * A dialog that adds or edits one history entry and passes it to the customer form held in
 * Form_CDC. The constructor flag picks the mode. In add mode OK calls AddHistoryData. In edit mode
 * OK calls EditHistoryData, and the navigation buttons save the shown entry, move SelectNum and
 * reload the entry from Form_CDC.HistorySelectChange. The six free-item captions are read from the
 * file ts.FREEITEM on Load and written back on FormClosing. Callers must set Form_CDC, and for the
 * counter HistoryTable, SelectNum and HistoryNum, before showing the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CRM
{
    public partial class HistoryDlg : Form
    {
        /// <summary>
        /// Dereferenced by OK and by every navigation click, so it must be assigned before either
        /// can be pressed.
        /// </summary>
        public CustomerDataControl Form_CDC;

        /// <summary>
        /// Only its row count is used for the counter text, and only SetSelestData reads its rows.
        /// </summary>
        public CRMDataSet.HistoryTableDataTable HistoryTable = new CRMDataSet.HistoryTableDataTable();

        TextSerialize ts = new TextSerialize();

        /// <summary>
        /// SelectNum is the zero-based index of the shown entry; HistoryNum bounds navigation,
        /// while the counter's total comes from HistoryTable's row count instead.
        /// </summary>
        public int SelectNum;
        public int HistoryNum;

        /// <summary>
        /// Decides whether GetData reads the hidden ID and whether saving adds or edits.
        /// </summary>
        private bool NewData = true;

        public HistoryDlg(bool newdata)
        {
            InitializeComponent();

            NewData = newdata;

            // Edit mode relabels OK as 更新 and reveals the counter and the four navigation buttons,
            // which stay hidden for new entries.
            if (!newdata)
            {
                btn_Save.Text = "更新";

                label13.Visible = true;
                txt_Count.Visible = true;
                btn_toLastData.Visible = true;
                btn_toBeforeData.Visible = true;
                btn_toNextData.Visible = true;
                btn_toFirstData.Visible = true;
            }

            // Fills the three group combo boxes from the division lists this object holds.
            CustomerFreeItem cf = new CustomerFreeItem();

            foreach (string s in cf.Division1)
            {
                cmb_Group1.Items.Add(s);
            }
            foreach (string s in cf.Division2)
            {
                cmb_Group2.Items.Add(s);
            }
            foreach (string s in cf.Division3)
            {
                cmb_Group3.Items.Add(s);
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if(NewData)
            {
                Form_CDC.AddHistoryData(GetData());
            }
            else
            {
                Form_CDC.EditHistoryData(GetData());
            }

            // Set only after the add or edit call returns, so an exception there leaves the dialog
            // open.
            DialogResult = DialogResult.OK;
        }

        public HistoryData GetData()
        {
            HistoryData hd = new HistoryData();
            if (!NewData)
            {
                // Relies on SetData having written the numeric Id into the hidden txt_ID box; text
                // that is not an integer makes int.Parse throw.
                hd.Id = int.Parse(txt_ID.Text);
            }
            // The time of day is dropped and the date is stored as text with a four-digit year and
            // zero-padded month and day, the same pattern SetData parses back.
            hd.DateTime = dateTimePicker1.Value.Date.ToString("yyyy年MM月dd日");
            hd.Free1 = txt_Free1.Text;
            hd.Free2 = txt_Free2.Text;
            hd.Free3 = txt_Free3.Text;
            hd.Free4 = txt_Free4.Text;
            hd.Free5 = txt_Free5.Text;
            hd.Free6 = txt_Free6.Text;
            hd.Title = txt_Title.Text;
            hd.Data = txt_Data.Text;
            hd.Group1 = cmb_Group1.Text;
            hd.Group2 = cmb_Group2.Text;
            hd.Group3 = cmb_Group3.Text;

            return hd;
        }

        public void SetData(HistoryData data)
        {
            txt_ID.Text = data.Id.ToString();

            try
            {
                // Stored text with anything after 日 fails the exact parse; the fallback cuts the
                // string just after the first 日 and parses again. If the text has no 日, IndexOf
                // gives -1, Remove(0) leaves an empty string and the second parse throws out of
                // SetData.
                dateTimePicker1.Value = DateTime.ParseExact(data.DateTime, "yyyy年MM月dd日", null);
            }
            catch
            {
                int index = data.DateTime.IndexOf("日");
                // This writes the trimmed string back into the caller's HistoryData object.
                data.DateTime = data.DateTime.Remove(index + 1);
                dateTimePicker1.Value = DateTime.ParseExact(data.DateTime, "yyyy年MM月dd日", null);
            }

            txt_Free1.Text = data.Free1;
            txt_Free2.Text = data.Free2;
            txt_Free3.Text = data.Free3;
            txt_Free4.Text = data.Free4;
            txt_Free5.Text = data.Free5;
            txt_Free6.Text = data.Free6;
            txt_Title.Text = data.Title;
            txt_Data.Text = data.Data;
            cmb_Group1.Text = data.Group1;
            cmb_Group2.Text = data.Group2;
            cmb_Group3.Text = data.Group3;
        }

        private void SetSelestData()
        {
            // HistoryDlgの「履歴 / 」を更新して
            txt_Count.Text = (SelectNum + 1).ToString() + "/" + HistoryTable.Rows.Count.ToString();

            // 対象となるレコードのデータを取得する
            DataRow dr = HistoryTable.Rows[SelectNum];

            HistoryData hd = new HistoryData();

            // Each column is cast directly, so a DBNull value in any of these columns throws
            // InvalidCastException.
            hd.Id = (int)dr["ID"];
            hd.ComID = (int)dr["CustomerID"];
            hd.Name = (string)dr["CustomerName"];
            hd.DateTime = (string)dr["DateTime"];
            hd.Free1 = (string)dr["Free1"];
            hd.Free2 = (string)dr["Free2"];
            hd.Free3 = (string)dr["Free3"];
            hd.Free4 = (string)dr["Free4"];
            hd.Free5 = (string)dr["Free5"];
            hd.Free6 = (string)dr["Free6"];
            hd.Title = (string)dr["Title"];
            hd.Data = (string)dr["Data"];
            hd.Group1 = (string)dr["Group1"];
            hd.Group2 = (string)dr["Group2"];
            hd.Group3 = (string)dr["Group3"];
        }

        // 表示データを戦頭、前、次、最後に変更する
        private void btn_MoveData_Click(object sender, EventArgs e)
        {
            // 現在のデータを変更していた場合は更新する
            Form_CDC.EditHistoryData(GetData());

            Button btn = (Button)sender;
            // インデックスの更新
            if (btn == btn_toLastData)
            {
                // With HistoryNum 5 this jumps to index 4; the previous and next branches below
                // stop at 0 and 4 instead of wrapping.
                SelectNum = HistoryNum - 1;
            }
            else if (btn == btn_toBeforeData)
            {
                if (SelectNum != 0)
                    SelectNum--;
            }
            else if (btn == btn_toNextData)
            {
                if (SelectNum != HistoryNum - 1)
                    SelectNum++;
            }
            else if (btn == btn_toFirstData)
            {
                SelectNum = 0;
            }

            // The entry to show comes from the customer form by index, not from HistoryTable.
            SetData(Form_CDC.HistorySelectChange(SelectNum));

            // HistoryDlgの「履歴 / 」を更新して
            txt_Count.Text = (SelectNum + 1).ToString() + "/" + HistoryTable.Rows.Count.ToString();
        }

        // フリー項目名の表示を編集
        private void btn_Free_Click(object sender, EventArgs e)
        {
            StringEditDlg edDlg = new StringEditDlg();
            // Stays 0 if the sender matches none of the six buttons, and the switch below then
            // changes nothing.
            int index = 0;

            if (sender == btn_Free1)
            {
                index = 1;
                edDlg._EditStr = lbl_Free1.Text;
            }
            else if (sender == btn_Free2)
            {
                index = 2;
                edDlg._EditStr = lbl_Free2.Text;
            }
            else if (sender == btn_Free3)
            {
                index = 3;
                edDlg._EditStr = lbl_Free3.Text;
            }
            else if (sender == btn_Free4)
            {
                index = 4;
                edDlg._EditStr = lbl_Free4.Text;
            }
            else if (sender == btn_Free5)
            {
                index = 5;
                edDlg._EditStr = lbl_Free5.Text;
            }
            else if (sender == btn_Free6)
            {
                index = 6;
                edDlg._EditStr = lbl_Free6.Text;
            }

            // The ten-character limit is only shown in the title; nothing here checks the returned
            // length against it.
            edDlg.Text = "フリー項目" + index + "の文字列変更(10文字以内)";

            if (edDlg.ShowDialog() == DialogResult.OK)
            {
                if (edDlg._EditStr.Length > 7)
                {
                    Point originPoint = lbl_Free1.Location;

                    if (originPoint.X > 5)
                    {
                        Point p = lbl_Free1.Location;
                        p.Offset(-30, 0);
                        Point p2 = lbl_Free2.Location;
                        p2.Offset(-30, 0);
                        Point p3 = lbl_Free3.Location;
                        p3.Offset(-30, 0);
                        Point p4 = lbl_Free4.Location;
                        p4.Offset(-30, 0);
                        Point p5 = lbl_Free5.Location;
                        p5.Offset(-30, 0);
                        Point p6 = lbl_Free6.Location;
                        p6.Offset(-30, 0);
                    }
                }

                // Only the label matching the clicked button gets the new caption; it is persisted
                // later by SaveItems when the dialog closes.
                switch (index)
                {
                    case 1:
                        lbl_Free1.Text = edDlg._EditStr;
                        break;
                    case 2:
                        lbl_Free2.Text = edDlg._EditStr;
                        break;
                    case 3:
                        lbl_Free3.Text = edDlg._EditStr;
                        break;
                    case 4:
                        lbl_Free4.Text = edDlg._EditStr;
                        break;
                    case 5:
                        lbl_Free5.Text = edDlg._EditStr;
                        break;
                    case 6:
                        lbl_Free6.Text = edDlg._EditStr;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Each button opens the division editor with its own argument (5, 6 or 7) and then refills
        /// only its own combo box from the matching division list.
        /// </summary>
        private void btn_GroupName_Click(object sender, EventArgs e)
        {

            if (sender == btn_GroupName)
            {
                CustomerFreeItem cf = new CustomerFreeItem(5);

                // The list is emptied before the editor opens and refilled from the editor's list
                // after ShowDialog returns.
                cmb_Group1.Items.Clear();

                cf.ShowDialog();

                foreach (string s in cf.Division1)
                {
                    cmb_Group1.Items.Add(s);
                }
                // Disposed only after its Division list has been read.
                cf.Dispose();
            }
            else if (sender == btn_GroupName2)
            {
                CustomerFreeItem cf = new CustomerFreeItem(6);

                cmb_Group2.Items.Clear();

                cf.ShowDialog();

                foreach (string s in cf.Division2)
                {
                    cmb_Group2.Items.Add(s);
                }
                cf.Dispose();
            }
            else if (sender == btn_GroupName3)
            {
                CustomerFreeItem cf = new CustomerFreeItem(7);

                cmb_Group3.Items.Clear();

                cf.ShowDialog();

                foreach (string s in cf.Division3)
                {
                    cmb_Group3.Items.Add(s);
                }
                cf.Dispose();
            }
        }

        /// <summary>
        /// フリー項目を保存
        /// </summary>
        private void SaveItems()
        {
            try
            {
                // Overwrites the file in Shift_JIS with one caption per line, in label order 1 to
                // 6, which is the order LoadItems reads back.
                using (StreamWriter sw = new StreamWriter(ts.FREEITEM, false, Encoding.GetEncoding("Shift_JIS")))
                {
                    sw.WriteLine(lbl_Free1.Text);
                    sw.WriteLine(lbl_Free2.Text);
                    sw.WriteLine(lbl_Free3.Text);
                    sw.WriteLine(lbl_Free4.Text);
                    sw.WriteLine(lbl_Free5.Text);
                    sw.WriteLine(lbl_Free6.Text);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// フリー項目を読み込み
        /// </summary>
        private void LoadItems()
        {
            try
            {
                string sDatabuf = string.Empty;
                ArrayList datas = new ArrayList();

                // A missing file leaves the captions set in the designer. A file with fewer than
                // six lines throws on indexing, and the throw is caught: labels assigned before
                // that point keep the new text and the rest keep their defaults.
                using (StreamReader sr = new StreamReader(ts.FREEITEM, Encoding.GetEncoding("Shift_JIS")))
                {
                    while ((sDatabuf = sr.ReadLine()) != null)
                    {
                        datas.Add(sDatabuf);
                    }
                }

                lbl_Free1.Text = (string)datas[0];
                lbl_Free2.Text = (string)datas[1];
                lbl_Free3.Text = (string)datas[2];
                lbl_Free4.Text = (string)datas[3];
                lbl_Free5.Text = (string)datas[4];
                lbl_Free6.Text = (string)datas[5];
            }
            catch
            {

            }
        }

        private void HistoryDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, Cancel included, so caption renames persist whether or not the
            // entry is saved.
            SaveItems();
        }

        /// <summary>
        /// Reads SelectNum and HistoryTable, so the caller must set them before the form loads.
        /// </summary>
        private void HistoryDlg_Load(object sender, EventArgs e)
        {
            // 設定ファイルからフリー項目のタイトル名を読み込む
            LoadItems();

            // HistoryDlgの「履歴 / 」を更新して
            txt_Count.Text = (SelectNum + 1).ToString() + "/" + HistoryTable.Rows.Count.ToString();
        }
    }
}
