/*
 * Starts the main form only when no other copy of the application holds a named mutex. When one
 * does, it finds that copy's process by name and executable path, restores its window if minimized
 * and brings it to the front, or shows a message when that is not possible. The mutex is released
 * after the main form's message loop ends, and its handle is closed on both paths.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace CRM
{
    static class Program
    {
        //２重起動防止用
        static string strAppConstName = Properties.Resources.Application_Name;
        /// <summary>
        /// Held for the whole life of the message loop; owning it marks the running copy.
        /// </summary>
        static Mutex mutexObject;
        const int SW_RESTORE = 9;

        // ウィンドウをアクティブにするために使用します
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// アプリケーションのメインエントリポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //ミューテックス識別文字列
            OperatingSystem osInfo = Environment.OSVersion;
            // On NT version 5 or later the Global\ prefix puts the mutex name in the machine-wide
            // namespace, so a copy running in another session also counts.
            if (osInfo.Platform == PlatformID.Win32NT && osInfo.Version.Major >= 5)
            {
                strAppConstName = @"Global\" + strAppConstName;
            }
            //Mutex作成
            try
            {
                // Creation can fail when another user's copy owns the name with access this
                // process lacks; that case is treated as already running.
                mutexObject = new Mutex(false, strAppConstName);

            }
            catch (Exception e) when (e is ApplicationException || e is UnauthorizedAccessException)
            {
                MessageBox.Show("すでに起動しています。2つ同時には起動できません。", "多重起動禁止");
                return;
            }

            // A timeout of zero tests ownership without waiting; false means another process holds
            // the mutex.
            if (mutexObject.WaitOne(0, false) == false)
            {
                // 既に同じプロセスが起動している場合は、そのウィンドウをアクティブにするかメッセージを表示
                Process prevProcess = GetPreviousProcess();

                // A copy that has no main window handle yet, or only a hidden one, cannot be
                // brought forward, so the message is shown instead.
                if (prevProcess != null && prevProcess.MainWindowHandle != IntPtr.Zero)
                {
                    // 既起動の製品アプリをアクティブにします
                    WakeupWindow(prevProcess.MainWindowHandle);
                }
                else
                {
                    MessageBox.Show("すでに起動しています。2つ同時には起動できません。", "多重起動禁止");
                }
            }
            else //アプリケーションの起動を続行します。
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
                // Released on the same thread that acquired it, as a mutex requires, once
                // Application.Run returns after the main form closes.
                mutexObject.ReleaseMutex();
            }
            mutexObject.Close();
        }


        /// <summary>
        /// SW_RESTORE makes a minimized window normal again before SetForegroundWindow brings it
        /// forward; a window that is not minimized is only brought forward.
        /// </summary>
        public static void WakeupWindow(IntPtr hWnd)
        {
            if (IsIconic(hWnd))
            {
                ShowWindowAsync(hWnd, SW_RESTORE);
            }
            // 画面を最前面に表示
            SetForegroundWindow(hWnd);
        }
        /// <summary>
        /// すでに起動しているプロセスを取得する。
        /// </summary>
        /// <returns>プロセス</returns>
        public static Process GetPreviousProcess()
        {
            Process curProcess = Process.GetCurrentProcess();

            // Matching by process name alone could pick up another program with the same name, so
            // the full executable paths are compared below, ignoring case.
            Process[] allProcesses = Process.GetProcessesByName(curProcess.ProcessName);

            foreach (Process checkProcess in allProcesses)
            {
                // The current process also has this name, so it is passed over.
                if (checkProcess.Id != curProcess.Id)
                {
                    // プロセスのフルパス名を比較して同じアプリケーションか検証
                    // A process of another user, elevated or of another bitness hides its module, so it
                    // is passed over.
                    try
                    {
                        if (string.Compare(
                            checkProcess.MainModule.FileName,
                            curProcess.MainModule.FileName, true) == 0)
                        {
                            // 同じフルパス名のプロセスを取得
                            return checkProcess;
                        }
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                    }
                }
            }
            // 同じアプリケーションのプロセスがない
            return null;
        }

    }
}
