using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CRM;
using Xunit;

namespace CRM.Tests
{
    public class MainFormTests
    {
        internal static readonly string DataFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SampleWorks", "CRM");

        /// <summary>The main window on a fresh profile, loaded as the program starts it.</summary>
        internal static MainForm Open()
        {
            if (Directory.Exists(DataFolder)) Directory.Delete(DataFolder, true);
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static object Call(object target, string method, params object[] args)
        {
            foreach (MethodInfo m in target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (m.Name == method && m.GetParameters().Length == args.Length) return m.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }

        /// <summary>A button handler as a click calls it.</summary>
        internal static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>Answers every modal dialog (message boxes included) that opens while it lives.</summary>
        internal static IDisposable Answer(DialogResult result)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Modal) { f.DialogResult = result; break; }
                }
            };
            timer.Start();
            return timer;
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>The CRM table as stored in the profile's CRM.mdb.</summary>
        internal static CRMDataSet.CRMDataTable Stored()
        {
            CRMDataSetTableAdapters.CRMTableAdapter adapter = new CRMDataSetTableAdapters.CRMTableAdapter();
            adapter.Connection.ConnectionString = "Data Source=" + Path.Combine(DataFolder, "CRM.mdb");
            CRMDataSet ds = new CRMDataSet();
            adapter.Fill(ds.CRM);
            return ds.CRM;
        }

        [Fact]
        public void AddTypeAndSave()
        {
            MainForm form = Open();
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            string[] names = { "青木 一郎", "井上 二郎", "上田 三郎" };
            foreach (string name in names)
            {
                Call(form, "AddData");
                Field<TextBox>(editor, "txt_CustomerName").Text = name;
                Call(editor, "SaveAll");
            }
            Call(form, "SaveCustomerData");
            CRMDataSet.CRMDataTable stored = Stored();
            Assert.Equal(names, Array.ConvertAll(stored.Select(), r => (string)r["CustomerName"]));
            form.Close();
        }

        [Fact]
        public void CopyDeleteAndReset()
        {
            MainForm form = Open();
            CustomerDataControl editor = Field<CustomerDataControl>(form, "customerDataControl1");
            DataGridView grid = Field<DataGridView>(form, "CustomerDataGridView");
            foreach (string name in new[] { "A", "B" })
            {
                Call(form, "AddData");
                Field<TextBox>(editor, "txt_CustomerName").Text = name;
                Call(editor, "SaveAll");
            }
            grid.Rows[0].Selected = true;
            using (Answer(DialogResult.OK)) Click(form, "btn_Copy_Click");
            Assert.Equal(new[] { "A", "B", "A" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            grid.Rows[1].Selected = true;
            using (Answer(DialogResult.OK)) Click(form, "btn_Delete_Click");
            Assert.Equal(new[] { "A", "A" }, Array.ConvertAll(Stored().Select(), r => (string)r["CustomerName"]));
            using (Answer(DialogResult.OK)) Click(form, "btn_Reset_Click");
            Assert.Empty(Stored().Rows);
            form.Close();
        }
    }
}
