/*
 * Lets the user pair the columns of imported CSV rows with fields of the CRM table, showing one
 * CSV row at a time. A caller passes the rows to CSVDataSet, which has to run before the form is
 * shown: Load only draws the field list once MapDB exists, and CSVUpdate reads MapCSV. Each
 * assignment does three things. It fills one MapDB field for every row at once, hides that column
 * from listBoxCSV through MapCSV, and records the column number in SelectNumList. OK writes
 * SelectNumList to the file named by ts.NUMLIST, and btn_RoadCsvList reads it back to repeat the
 * same pairing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace CRM
{
    public partial class Form_CSVConnect : Form
    {
        //CSVのdata部分
        private static List<string[]> CSVList = new List<string[]>();

        //DBのタイトル部分
        private static string[] TitleStr = new string[55];
        /// <summary>
        /// Fixed at 55 field slots from TitleStr; when the table has fewer usable columns, the
        /// remaining TitleStr entries stay null.
        /// </summary>
        private static int INDINDEX = TitleStr.Length;
        /// <summary>
        /// Static, so every instance shares the row count; it is 0 here because CSVList starts
        /// empty, and the constructor and CSVDataSet refresh it.
        /// </summary>
        public static int CSVINDEX = CSVList.Count;

        /// <summary>
        /// Index of the CSV row on screen; both lists and the Before/Next buttons follow it.
        /// </summary>
        private int SelectCSVIndex;
        /// <summary>
        /// Indexed [CSV row, field slot]; holds the value assigned to each field for each row, and
        /// null where nothing is assigned.
        /// </summary>
        public string[,] MapDB;
        /// <summary>
        /// One flag per column per row; true means the column is still unassigned and is listed in
        /// listBoxCSV.
        /// </summary>
        private List<bool[]> MapCSV = new List<bool[]>();
        /// <summary>
        /// For each field slot, the CSV column assigned to it, or -1 when none is.
        /// </summary>
        private int[] SelectNumList = new int[INDINDEX];

        TextSerialize ts = new TextSerialize();

        /// <summary>
        /// Fills TitleStr in column order but skips the column captioned イメージファイル, so every column
        /// after it lands one slot lower than its position in the table.
        /// </summary>
        public Form_CSVConnect()
        {
            InitializeComponent();
            int i = 0;
            foreach (System.Data.DataColumn col in crmDataSet.CRM.Columns)
            {
                if(col.Caption != "イメージファイル")
                {
                    TitleStr[i] = col.Caption + " : ";
                    i++;
                }
            }

            CSVINDEX = CSVList.Count;
            INDINDEX = TitleStr.Length;
        }

        public void CSVDataSet(List<string[]>StrList)
        {
            // Returns before any state is set, so MapDB stays null and DBUpdate keeps drawing
            // nothing.
            if (StrList.Count == 0)
            {//そもそもないなら作っても意味がない
                return;
            }
            SelectCSVIndex = 0;
            //グローバル変数に置き換える
            CSVList = StrList;

            //初期表示スキンコンポーネント
            listBoxCSV.Items.Clear();
            listBoxCSV.Items.AddRange(StrList[SelectCSVIndex]);

            //CSV配置フラグの初期化作業
            foreach (string[] strArray in StrList)
            {
                // Sized per row, so rows of different lengths each keep their own number of flags.
                bool[] item = new bool[strArray.Length];
                for (int i = 0; i < item.Length; i++)
                {
                    item[i] = true;
                }
                MapCSV.Add(item);
            }

            CSVINDEX = CSVList.Count;
            // One MapDB row per CSV row and one column per field slot; every entry starts null.
            MapDB = new string[CSVINDEX, INDINDEX];
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                SelectNumList[i] = -1;
            }
            CSVUpdate();
            CSVButton();
        }
        /// <summary>
        /// Lists only the columns whose flag is true, so positions in listBoxCSV skip assigned
        /// columns; btnSetcsv_Click converts a position back to the real column.
        /// </summary>
        public void CSVUpdate()
        {
            listBoxCSV.Items.Clear();
            int i = 0;
            foreach (bool mapItem in MapCSV[SelectCSVIndex])
            {

                if (mapItem)
                {
                    listBoxCSV.Items.Add(CSVList[SelectCSVIndex][i]);
                }
                i++;
            }
        }

        /// <summary>
        /// Slot 0 is built but never added, so list position k shows slot k+1, and the handlers add
        /// 1 to listBoxDB.SelectedIndex for that reason. A null title concatenates to an empty
        /// string, so unused slots show only "-----".
        /// </summary>
        private void DBUpdate()
        {
            if (MapDB == null)
            {
                return;
            }
            listBoxDB.Items.Clear();
            string str = null;
            int i = 0;
            foreach (string title in TitleStr)
            {
                str = null;
                str += title;
                if (MapDB[SelectCSVIndex, i] != null)
                {
                    str += MapDB[SelectCSVIndex, i];
                }
                else
                {
                    str += "-----";
                }
                if (i != 0)
                {
                    listBoxDB.Items.Add(str);
                }
                i++;
            }
        }

        /// <summary>
        /// Shows the field list only if CSVDataSet has already run; otherwise MapDB is null and
        /// DBUpdate returns.
        /// </summary>
        private void CSVConnectForm_Load(object sender, EventArgs e)
        {
            DBUpdate();
        }

        private void btnBefore_Click(object sender, EventArgs e)
        {
            // Keeps the index at 0 or above; the lists are redrawn even when nothing moves.
            if (0 < SelectCSVIndex)
            {
                SelectCSVIndex--;
                CSVButton();
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Keeps the index at most the last row number.
            if (CSVList.Count - 1 > SelectCSVIndex)
            {
                SelectCSVIndex++;
                CSVButton();
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        /// <summary>
        /// With a single row, both buttons end up disabled.
        /// </summary>
        private void CSVButton()
        {
            btnBefore.Enabled = true;
            btnNext.Enabled = true;
            if (SelectCSVIndex == 0)
            {
                btnBefore.Enabled = false;
            }
            if (CSVINDEX - 1 <= SelectCSVIndex)
            {
                btnNext.Enabled = false;
            }
        }

        private void btnSetcsv_Click(object sender, EventArgs e)
        {
            int csvIndex = listBoxCSV.SelectedIndex;
            int dbIndex = listBoxDB.SelectedIndex + 1;
            if ((csvIndex < 0) || (dbIndex < 0))
            {
                return;
            }
            int csvElseIndex = 0;
            int csvIndex2 = 0;//リストのインデックスが飛び越えているため、新しく数える機能
            // Turns the visible position into the real column index by counting only true flags.
            // Example: flags [true,false,true,true] and csvIndex 1 give csvElseIndex 2.
            foreach (bool mapItem in MapCSV[SelectCSVIndex])
            {
                if (csvIndex2 == csvIndex)
                {
                    if (mapItem == true)
                    {
                        break;
                    }
                }
                if (mapItem == true)
                {
                    csvIndex2++;
                }
                csvElseIndex++;
            }
            SelectNumList[dbIndex] = csvElseIndex;

            List<string> csvList = CSVToList(csvElseIndex);

            for (int i = 0; i < csvList.Count; i++)
            {
                // Strips one pair of surrounding double quotes, so "abc" in quotes becomes abc. A
                // lone quote also passes this test, and the length check stops the second Remove
                // on what is by then an empty string.
                if (csvList[i] != null && csvList[i].IndexOf('\"') == 0 && csvList[i].LastIndexOf('\"') == csvList[i].Length - 1)
                {
                    csvList[i] = csvList[i].Remove(0, 1);
                   
                    if (csvList[i].Length > 0)
                    {
                        csvList[i] = csvList[i].Remove(csvList[i].Length - 1, 1);
                    }

                }
                MapDB[i, dbIndex] = csvList[i];
            }
            // Marks the column as used in every row; rows too short to have it are left as they
            // are.
            foreach (bool[] mapItem in MapCSV)
            {
                for (int i = 0; i < mapItem.Length; i++)
                {
                    if (i == csvElseIndex)
                    {
                        mapItem[i] = false;
                    }
                }
            }
            CSVUpdate();
            DBUpdate();
            // The old positions may no longer exist once the list shrinks, for example when the
            // last visible CSV item was assigned; the exception from setting SelectedIndex is
            // swallowed.
            try
            {
                listBoxCSV.SelectedIndex = csvIndex;
                listBoxDB.SelectedIndex = dbIndex;
            }
            catch { }
            btnMask();
        }

        public int CSVLen()
        {
            return CSVINDEX;
        }

        private void btnDettach_Click(object sender, EventArgs e)
        {
            int dbIndex = listBoxDB.SelectedIndex + 1;
            if (dbIndex < 0)
            {
                return;
            }
            // With no column recorded this is -1, which matches no flag, so only the field values
            // are cleared.
            int csvElseIndex = SelectNumList[dbIndex];

            foreach (bool[] mapItem in MapCSV)
            {
                for (int i = 0; i < mapItem.Length; i++)
                {
                    if (i == csvElseIndex)
                    {
                        mapItem[i] = true;
                    }
                }
            }
            // Clears the field for every row, not just the row on screen.
            for (int i = 0; i < MapCSV.Count; i++)
            {
                MapDB[i, dbIndex] = null;
            }
            SelectNumList[dbIndex] = -1;
                CSVUpdate();
                DBUpdate();
                btnMask();
        }

        private List<string> CSVToList(int csvIndex)
        {
            List<string> strList = new List<string>();
            foreach (string[] itemArray in CSVList)
            {
                // A row too short to have the column gives null, so each value stays at its row's
                // index.
                if (itemArray.Length > csvIndex)
                {
                    try
                    {
                        strList.Add(itemArray[csvIndex]);
                    }
                    catch { }
                }
                else
                {
                    strList.Add(null);
                }
            }
            return strList;
        }

        private List<string> DBToList(int selectIndex)
        {
            List<string> strList = new List<string>();
            for (int i = 0; i < CSVINDEX; i++)
            {
                strList.Add(MapDB[i, selectIndex]);
            }
            return strList;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAllDettach_Click(object sender, EventArgs e)
        {
            // Resets every flag, every MapDB value and every SelectNumList entry to the state
            // CSVDataSet left.
            foreach (bool[] mapItem in MapCSV)
            {
                for (int i = 0; i < mapItem.Length; i++)
                {
                    if (mapItem[i] != true)
                    {
                        mapItem[i] = true;
                    }
                }
            }
            for (int i = 0; i < MapCSV.Count; i++)
            {
                for (int j = 0; j < TitleStr.Length; j++)
                {
                    MapDB[i, j] = null;
                }
            }
            for (int i = 0; i < SelectNumList.Length; i++)
            {
                SelectNumList[i] = -1;
            }
            CSVUpdate();
            DBUpdate();
            btnMask();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Saves only the column numbers. The values stay in MapDB, which is public.
            SaveItems(SelectNumList, ts.NUMLIST);
            this.DialogResult = DialogResult.OK;
            this.Close();

            
        }

        private void SelectChange(object sender, EventArgs e)
        {
            btnMask();
        }

        private void btnMask()
        {
            btnAttach.Enabled = false;
            btnDettach.Enabled = false;
            // Attach needs exactly one item selected in each list and a field with no column yet.
            if (listBoxCSV.SelectedItems.Count == 1 && listBoxDB.SelectedItems.Count == 1 && SelectNumList[listBoxDB.SelectedIndex + 1] == -1)
            {
                btnAttach.Enabled = true;
            }
            // Detach needs a selected field that already has a column.
            if (listBoxDB.SelectedItems.Count == 1 && SelectNumList[listBoxDB.SelectedIndex + 1] != -1)
            {
                btnDettach.Enabled = true;
            }
        }

        public void SaveItems(Object obj, string path)
        {
            // FileMode.Create replaces any existing file; a null obj leaves it empty.
            FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write);
            if (obj != null)
            {
                XmlSerializer serializer = new XmlSerializer(obj.GetType());
                serializer.Serialize(stream, obj);
            }
            stream.Close();
        }

        public Object LoadItems(string path)
        {
            Object obj = null;
            try
            {
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(stream, settings))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(int[]));
                        obj = serializer.Deserialize(reader);
                    }
                }
            }
            catch { }

            return obj;
        }

        private void btn_RoadCsvList_Click(object sender, EventArgs e)
        {
            int[] savedNumList = (int[])LoadItems(ts.NUMLIST);

            if (savedNumList == null)
            {
                return;
            }

            // Fields assigned by hand before are released first, as 全解除 does.
            btnAllDettach_Click(sender, e);
            // From here SelectNumList is the loaded array, and its length decides how many slots
            // the loop visits.
            SelectNumList = savedNumList;

            for(int  dbIndex=0; dbIndex < SelectNumList.Length; dbIndex++)
            {
                if (this.SelectNumList[dbIndex] != -1)//格納が数値の入っていれば
                {
                    List<string> csvList = CSVToList(SelectNumList[dbIndex]);

                    for (int i = 0; i < csvList.Count; i++)
                    {
                        MapDB[i, dbIndex] = csvList[i];
                    }
                }
                foreach (bool[] mapItem in MapCSV)
                {
                    if (SelectNumList[dbIndex] != -1)
                    {
                        // Rows too short to have the saved column are skipped.
                        if (mapItem.Length > SelectNumList[dbIndex])
                        {
                            mapItem[SelectNumList[dbIndex]] = false;
                        }
                    }
                }
            }
            // btnMask is not called, so the Attach/Detach buttons keep their earlier state until
            // the selection changes.
            CSVUpdate();
            DBUpdate();
        }
    }
}
