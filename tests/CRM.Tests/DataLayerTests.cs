/*
 * Checks the generated table adapters for customers and history against a fresh copy of the
 * template database. Each test inserts two rows, reads them back, changes one and deletes the
 * other in a single Update, then refills to see only the changed row. Every test gets its own
 * temporary file, so the tests share no data.
 */
using System;
using System.Data;
using System.IO;
using CRM;
using CRM.CRMDataSetTableAdapters;
using Xunit;

namespace CRM.Tests
{
    public class DataLayerTests
    {
        /// <summary>The connection string of a fresh copy of the template database beside CRM.exe.</summary>
        internal static string FreshDatabase()
        {
            // A GUID file name keeps each test's database apart from the others.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mdb");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CRM.mdb"), file);
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file.Replace('/', '\\');
        }

        [Fact]
        public void CustomerRowsAreAddedChangedAndDeleted()
        {
            CRMTableAdapter adapter = new CRMTableAdapter();
            adapter.Connection.ConnectionString = FreshDatabase();
            CRMDataSet ds = new CRMDataSet();
            CustomerData data = new CustomerData();
            data.Name = "山田 太郎";
            data.Registration = 3;
            ds.CRM.Rows.Add(data.GetObject());
            ds.CRM.Rows.Add(new CustomerData().GetObject());
            // One Update inserts both new rows.
            adapter.Update(ds.CRM);

            CRMDataSet read = new CRMDataSet();
            Assert.Equal(2, adapter.Fill(read.CRM));
            DataRow row = read.CRM.Rows[0];
            // The ID is assigned by the database on insert.
            Assert.True((int)row["ID"] > 0);
            Assert.Equal("山田 太郎", row["CustomerName"]);
            Assert.Equal(3, row["Registration"]);
            // A CustomerData left at its defaults gives Print false.
            Assert.Equal(false, row["Print"]);

            row["Print"] = true;
            row["MailTo"] = 1;
            row["CustomerName"] = "山田 花子";
            read.CRM.Rows[1].Delete();
            // A single Update sends both the change and the delete.
            adapter.Update(read.CRM);

            // Generated table adapters clear the table before Fill by default, so the earlier rows
            // of ds are replaced by the one surviving row.
            adapter.Fill(ds.CRM);
            Assert.Single(ds.CRM.Rows);
            Assert.Equal(true, ds.CRM.Rows[0]["Print"]);
            Assert.Equal(1, ds.CRM.Rows[0]["MailTo"]);
            Assert.Equal("山田 花子", ds.CRM.Rows[0]["CustomerName"]);
        }

        [Fact]
        public void HistoryRowsAreAddedChangedAndDeleted()
        {
            HistoryTableTableAdapter adapter = new HistoryTableTableAdapter();
            adapter.Connection.ConnectionString = FreshDatabase();
            CRMDataSet ds = new CRMDataSet();
            HistoryData h = new HistoryData();
            h.ComID = 7;
            h.Title = "訪問";
            ds.HistoryTable.Rows.Add(h.GetObject());
            ds.HistoryTable.Rows.Add(new HistoryData().GetObject());
            adapter.Update(ds.HistoryTable);

            CRMDataSet read = new CRMDataSet();
            Assert.Equal(2, adapter.Fill(read.HistoryTable));
            // HistoryData's ComID is stored in the CustomerID column.
            Assert.Equal(7, read.HistoryTable.Rows[0]["CustomerID"]);
            read.HistoryTable.Rows[0]["Title"] = "電話";
            read.HistoryTable.Rows[1].Delete();
            adapter.Update(read.HistoryTable);

            adapter.Fill(ds.HistoryTable);
            Assert.Single(ds.HistoryTable.Rows);
            Assert.Equal("電話", ds.HistoryTable.Rows[0]["Title"]);
        }
    }
}
