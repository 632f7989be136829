/*
 * Copies up to seven command-line arguments into the fields of a
 * ServiceClass.ServiceClassoEventArg and passes it to Trance on a remoting proxy reached over an
 * IPC client channel. It exits with 1 after printing usage when fewer than two arguments are
 * given, and with 0 after Trance returns.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using RemoteTranceObject;

namespace SendCompany
{
    /// <summary>
    /// 起動中の CRM に会社データを送り、新しい顧客として追加させる。
    /// 使い方: SendCompany.exe 会社コード 会社名 [郵便番号 住所１ 住所２ 電話 FAX]
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("使い方: SendCompany.exe 会社コード 会社名 [郵便番号 住所１ 住所２ 電話 FAX]");
                return 1;
            }
            string[] fields = new string[7];
            // Missing arguments become empty strings and extra ones are ignored; with three
            // arguments, fields 3 to 6 are "".
            for (int i = 0; i < fields.Length; i++) fields[i] = i < args.Length ? args[i] : "";

            IpcClientChannel channel = new IpcClientChannel();
            // Registration is tried with security first and falls back to an unsecured channel
            // only on RemotingException.
            try { ChannelServices.RegisterChannel(channel, true); }
            // Mono の IPC チャンネルはセキュリティ設定ができないため、その時はセキュリティなしで登録
            catch (RemotingException) { ChannelServices.RegisterChannel(channel, false); }

            // GetObject only creates a proxy, so an unreachable server surfaces as an exception
            // from Trance, not here.
            ServiceClass msg = (ServiceClass)Activator.GetObject(typeof(ServiceClass), "ipc://processtrancetest/message");
            ServiceClass.ServiceClassoEventArg e = new ServiceClass.ServiceClassoEventArg();
            e.CompanyCode = fields[0];
            e.CompanyNeme = fields[1];
            e.CompanyPost = fields[2];
            e.CompanyAddress1 = fields[3];
            e.CompanyAddress2 = fields[4];
            e.CompanyTEL = fields[5];
            e.CompanyFAX = fields[6];
            msg.Trance(e);
            Console.WriteLine("送信しました: " + e.CompanyNeme);
            return 0;
        }
    }
}
