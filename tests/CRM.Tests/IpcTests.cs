/*
 * Checks that company data sent through .NET Remoting over an IPC channel arrives in the main
 * window as a new customer. The test registers a client channel, gets a proxy for the ServiceClass
 * object at the server's URL, and calls Trance from a worker task while pumping the UI loop.
 * ReleaseServer undoes the server's registration; MainFormTests.Open calls it before each new
 * window so the server can start again in the same process.
 */
using System;
using System.Data;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Threading.Tasks;
using System.Windows.Forms;
using RemoteTranceObject;
using Xunit;

namespace CRM.Tests
{
    public class IpcTests
    {
        [Fact]
        public void CompanyDataSentOverIpcBecomesANewCustomer()
        {
            MainForm form = MainFormTests.Open();                   // MainForm_Load starts Server()
            IpcClientChannel client = new IpcClientChannel("client", new BinaryClientFormatterSinkProvider());
            // false: the channel is registered without security.
            ChannelServices.RegisterChannel(client, false);
            try
            {
                // GetObject only builds a proxy; nothing crosses the channel until Trance is
                // called.
                ServiceClass msg = (ServiceClass)Activator.GetObject(typeof(ServiceClass), "ipc://processtrancetest/message");
                ServiceClass.ServiceClassoEventArg e = new ServiceClass.ServiceClassoEventArg();
                e.CompanyCode = "C-001";
                e.CompanyNeme = "株式会社サンプル";
                e.CompanyPost = "100-0001";
                e.CompanyAddress1 = "東京都千代田区1-1";
                e.CompanyAddress2 = "サンプルビル";
                e.CompanyTEL = "03-1111-2222";
                e.CompanyFAX = "03-1111-3333";
                // The handler invokes onto this (UI) thread, so the call goes out from another one.
                Task call = Task.Run(() => msg.Trance(e));
                while (!call.Wait(10)) Application.DoEvents();
                call.Wait();

                Assert.Equal(1, form.CRMDataSet.CRM.Rows.Count);
                DataRow row = form.CRMDataSet.CRM.Rows[0];
                Assert.True((int)row["ID"] > 0);
                Assert.Equal(new object[] { "C-001", "株式会社サンプル", "100-0001", "東京都千代田区1-1", "サンプルビル", "03-1111-2222", "03-1111-3333" },
                    new[] { row["CompanyCode"], row["CompanyName"], row["CompanyPost"], row["CompanyAddress1"], row["CompanyAddress2"], row["CompanyTEL1"], row["CompanyFAX"] });
                Assert.Null(RemotingServices.GetLifetimeService(msg));  // the lease never expires
            }
            finally
            {
                // Unregistered in finally, so a later test can register a channel named client
                // again.
                ChannelServices.UnregisterChannel(client);
                form.Close();
            }
        }

        /// <summary>Undoes Server(), so that a later MainForm in this process can start it again.</summary>
        internal static void ReleaseServer(MainForm form)
        {
            RemotingServices.Disconnect(MainFormTests.Field<ServiceClass>(form, "m_msg"));
            // Every registered channel goes, including any left by other tests.
            foreach (IChannel channel in ChannelServices.RegisteredChannels) ChannelServices.UnregisterChannel(channel);
        }
    }
}
