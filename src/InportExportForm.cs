/*
 * Dialog that imports CSV rows into the customer data or opens the export form. Import reads the
 * chosen file as code page 932, splits each line into a string array, lets Form_CSVConnect map the
 * columns, then passes that mapping and the row count to mainform.AddCsvData and closes on
 * success. Export hands datagrid to ExportForm and closes when that form returns OK. ExportOnly
 * turns the import button off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CRM.Properties;

namespace CRM
{
    public partial class InportExportForm : Form
    {

        private bool _exportonly;
        /// <summary>
        /// Import writes into whichever MainForm this field holds; unless a caller assigns one, it
        /// is a new instance created along with this dialog.
        /// </summary>
        public MainForm mainform = new MainForm();
        public DataGridView datagrid = new DataGridView();
        public CRMDataSet crmDataSet1;
        public InportExportForm()
        {
            InitializeComponent();
        }

        private void btn_Inport_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            // マイドキュメントに初期化
            of.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            of.Filter = Resources.CSV_Filter;

            List<string[]> lists = new List<string[]>();

            // 新しく作る際には、初期化処理をマニュアルから指示する
            MessageBox.Show("データは現在の顧客データに追加されます。\n新しく作る時には初期化を行って下さい。");

            if (DialogResult.OK == of.ShowDialog())
            {
                StreamReader sr;
                // ファイル情報をリストに取り込みエラー判定
                try
                {
                    sr = new StreamReader(of.FileName, Encoding.GetEncoding(932));
                }
                catch
                {
                    MessageBox.Show("ファイルを開けません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                while (sr.Peek() != -1)
                {
                    // A plain split with no quote handling, unlike CrmTemplate.GetCSV, so a quoted
                    // field that contains a comma becomes two columns.
                    string[] str = sr.ReadLine().Split(new char[] { ',' });
                    lists.Add(str);
                }
                sr.Close();

                // An empty file stops here with an error, before the mapping dialog opens.
                if (lists.Count == 0)
                {
                    MessageBox.Show("ファイルのデータがありません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                Form_CSVConnect ff = new Form_CSVConnect();
                ff.CSVDataSet(lists);

                if (DialogResult.OK == ff.ShowDialog())
                {
                    // 取り込み中は砂時計に
                    Cursor.Current = Cursors.WaitCursor;
                    // ＣＳＶテーブルの取り込み位置情報
                    string[,] MapDB = ff.MapDB;
                    // ＣＳＶ取り込みデータ数
                    int KENSU = ff.CSVLen();
                    // ＣＳＶテーブルの取り込み
                    if (mainform.AddCsvData(MapDB, KENSU))
                    {
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show("インポートを完了しました。", "完了");
                        Close();
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            ExportForm exportform = new ExportForm();
            exportform.datagrid = datagrid;
            if (exportform.ShowDialog() == DialogResult.OK)
            {
                Close();
            }
        }

        public bool ExportOnly
        {
            get
            {
                return _exportonly;
            }
            set
            {
                // Only an actual change touches the button: true disables import, and false
                // enables it again.
                if (value != _exportonly)
                {
                    _exportonly = value;
                    if (_exportonly)
                    {
                        this.btn_Inport.Enabled = false;
                    }
                    else
                    {
                        this.btn_Inport.Enabled = true;
                    }
                }
            }
        }

    }
}
