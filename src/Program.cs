/*
 * Starts the application either as a Windows Forms GUI, when no arguments are given, or as a
 * console run that collects images from a page URL into a local folder. The console path parses
 * slash options, attaches or allocates a console, then takes a machine-wide named mutex keyed by
 * the assembly GUID so only one console run proceeds at a time, before configuring a
 * WebImgCollector and calling Collect. Ctrl+C reaches the running collector through the static
 * component field. Unhandled GUI errors go to OnError, which shows a message box, appends a log
 * beside the executable and sets exit code 2.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using Jp.Valdafen.ImgCollector.Properties;
using System.Runtime.InteropServices;
using System.Net;
using System.Text;
using Jp.Valdafen.ImgCollector.Forms;
using System.Security.Principal;
using System.Threading;
using System.IO;

namespace Jp.Valdafen.ImgCollector
{
    class Program
    {
        /// <summary>
        /// Usage text printed for /? and for a wrong argument count; loaded from resources in the
        /// static constructor.
        /// </summary>
        private static readonly string Usage;
        /// <summary>
        /// Held statically so Console_CancelKeyPress can set Cancel on the collector Main is
        /// running; null until the console path builds it.
        /// </summary>
        private static WebImgCollector component;
        /// <summary>
        /// Name of the cross-process mutex, taken from the assembly GuidAttribute so every instance
        /// of this executable shares it.
        /// </summary>
        private static readonly string MutexKey;
        /// <summary>
        /// Key stored in Exception.Data to mark an exception as already reported by OnError.
        /// </summary>
        private enum ErrorState
        {
            IsHandled,
        }

		#region プロパティ

        /// <summary>著作権を取得します。</summary>
        static string Copyright
        {
            get
            {
                //著作権情報の取得
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (attributes.Length == 0)       return "";
                return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }
        #endregion

		#region Constructor
		static Program()
		{
            Usage = Resources.MSG_CMD_USAGE;
            Assembly ass = Assembly.GetExecutingAssembly();
            // Requires the assembly to carry a GuidAttribute; without it guidAttr is null and the
            // type initializer fails before Main runs.
            GuidAttribute guidAttr = (GuidAttribute)Attribute.GetCustomAttribute(ass, typeof(GuidAttribute));
            MutexKey = guidAttr.Value;
        }
		#endregion

		#region Methods
        /// <summary>アプリケーションのメイン エントリ ポイントです。</summary>
		[STAThread]
		static int Main(string[] args)
        {
            // Upgrade is called on each start while IsUpgraded reads false; setting that flag is
            // left to the settings code.
            if (!Settings.Default.IsUpgraded)
            {
                Settings.Default.Upgrade();
            }
            // No arguments selects the GUI; any argument, even an unknown one, selects the console
            // path.
            if (args.Length == 0)
            {
                #region アプリケーション起動

                Application.EnableVisualStyles();
                // Both handlers route into OnError, which marks each exception so one raised
                // through both events is reported once.
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                try
                {
                    // メイン フォームを作成して起動
                    Form mainForm = Settings.Default.MetroStyle ? new MetroForm() : new MainForm();
                    Application.Run(mainForm);
                }
                catch (Exception ex)
                {
                    // Passes exceptions that escape Application.Run to the ThreadException event,
                    // so they reach Application_ThreadException and OnError like UI-thread errors.
                    Application.OnThreadException(ex);
                }
                finally
                {
                    // Handlers are detached whether Run ended normally or by an exception.
                    Application.ThreadException -= new ThreadExceptionEventHandler(Application_ThreadException);
                    AppDomain.CurrentDomain.UnhandledException -= new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                }

                #endregion
            }
            else
            {
                #region コマンドライン処理
                bool existsRenumber = false;
                bool succeeded = false;
                bool existsW = false, existsH = false;
                bool existsInitNum = false;
                int minWidth = -1;  //最小画像幅（指定なしで-1）
                int minHeight = -1; //最小画像高さ（指定なしで-1）
                // Default starting number, passed to the collector only when /i was given.
                int initialNumber = 1;
                // Default digit count for file numbers, overridden by /d.
                int digit = 3;
                bool existsD = false;
                string filePrefix = null;
                string fileSuffix = null;
                bool invalid = false;
                // Index of the first argument after the options; the loop below leaves it on the
                // URL.
                int index = 0;
                // uint.MaxValue is ATTACH_PARENT_PROCESS, attaching to the launching process's
                // console; a new console is allocated only when that fails.
                if (!WinApi.AttachConsole(uint.MaxValue))
                {
                    WinApi.AllocConsole();
                }
                //標準出力の応答が無い場合の応答停止を抑止
                StreamWriter writer = new StreamWriter(Console.OpenStandardOutput(), Encoding.Default);
                // AutoFlush makes each write reach the console at once instead of waiting in the
                // buffer.
                writer.AutoFlush = true;
                Console.CancelKeyPress += new ConsoleCancelEventHandler(Console_CancelKeyPress);
                Console.SetOut(writer);
                //オプションの解析
                for (; !invalid && (index < args.Length) && args[index].StartsWith("/") && (args[index].Length == 2) && (char.IsLetter(args[index], 1) || args[index][1] == '?'); index++)
                {
                    bool accepted = false;
                    // Matching is case-insensitive, so /D and /d are the same option.
                    switch (char.ToLower(args[index][1]))
                    {
                        // Setting invalid ends parsing and skips the collection, so Main returns 1
                        // after printing usage.
                        case '?':
                            Console.WriteLine(Usage);
                            invalid = true;
                            accepted = true;
                            break;
                        case 'd':
                            // Each value-taking option advances index past its value, and a second
                            // occurrence is rejected by its exists flag.
                            if (!existsD && (index + 1 < args.Length))
                            {
                                if (int.TryParse(args[++index], out digit))
                                {
                                    // Counts above 8 are rejected; the value was already consumed,
                                    // so the error message quotes that value and its index.
                                    if (digit <= 8)
                                    {
                                        existsD = true;
                                        accepted = true;
                                    }
                                }
                            }
                            break;
                        case 'i':
                            // If TryParse fails, initialNumber becomes 0 but is never used, since
                            // the option is rejected and invalid stops the run.
                            if (!existsInitNum && (index + 1 < args.Length) && int.TryParse(args[++index], out initialNumber))
                            {
                                existsInitNum = true;
                                accepted = true;
                            }
                            break;
                        case 's':
                            // Prefix and suffix use null as not given, so any string, even empty,
                            // counts as given.
                            if (fileSuffix == null && (index + 1 < args.Length))
                            {
                                fileSuffix = args[++index];
                                accepted = true;
                            }
                            break;
                        case 'p':
                            if (filePrefix == null && (index + 1 < args.Length))
                            {
                                filePrefix = args[++index];
                                accepted = true;
                            }
                            break;
                        // Width and height are parsed independently; a dimension not given stays
                        // -1.
                        case 'w':
                            if (!existsW && (index + 1 < args.Length) && int.TryParse(args[++index], out minWidth))
                            {
                                existsW = true;
                                accepted = true;
                            }
                            break;
                        case 'h':
                            if (!existsH && (index + 1 < args.Length) && int.TryParse(args[++index], out minHeight))
                            {
                                existsH = true;
                                accepted = true;
                            }
                            break;
                        case 'r':
                            if (!existsRenumber)
                            {
                                existsRenumber = true;
                                accepted = true;
                            }
                            break;
                    }
                    // Unknown letters fall through the switch with accepted still false and are
                    // reported here.
                    if (!accepted)
                    {
                        Console.WriteLine("Invalid (or duplicate) option '" + args[index] + "' is found.(" + index + ")");
                        invalid = true;
                    }
                }
                // Created with initialOwner false so ownership comes only from WaitOne; it
                // serializes console runs even when the arguments were invalid.
                Mutex mutex = new Mutex(false, MutexKey);
                int mutexCount = 0;
                // Each failed attempt waits 300 ms then sleeps 5000 ms; the check fires on the
                // 361st failure, about 361 × 5.3 s ≈ 32 minutes, and returns 1 before the try
                // block is entered.
                while (!mutex.WaitOne(300))
                {
                    Thread.Sleep(250 * 20);
                    if (mutexCount++ == 360)
                    {
                        Console.WriteLine("Timeout.");
                        Console.WriteLine("Another process is running.");
                        return 1;
                    }
                }
                try
                {
                    // コマンド ライン処理
                    if (args.Length - index != 2)
                    {
                        Console.WriteLine("Arguments count is wrong.");
                        Console.WriteLine(Usage);
                    }
                    else if (!invalid)
                    {
                        Console.WriteLine();
                        Console.WriteLine("=====================================================");
                        Console.Write("  ");
                        Console.WriteLine(Application.ProductName);
                        Console.WriteLine(Copyright);
                        Console.WriteLine("=====================================================");
                        Console.WriteLine();
                        Console.Write("Process start. ");
                        Console.WriteLine(DateTime.Now);
                        Console.Write("Target URL: ");
                        Console.ForegroundColor = ConsoleColor.Cyan;
                        Console.WriteLine(args[index]);
                        Console.ResetColor();
                        Console.Write("Local Path: ");
                        Console.ForegroundColor = ConsoleColor.Green;
                        Console.WriteLine(args[index + 1]);
                        Console.ResetColor();

                        // Only .jpg, .gif and .png files are collected, given as a pipe-separated
                        // list.
                        component = new WebImgCollector(2, ".jpg|.gif|.png");
                        component.ImageCopied += (sender, e) =>
                        {
                            Console.WriteLine("Copy \"" + e.SourceFile + "\"");
                            Console.WriteLine("  To \"" + e.DestFile + "\".");
                        };
                        // A -1 in either dimension carries the not-given meaning into MinSize.
                        component.MinSize = new Size(minWidth, minHeight);
                        component.Renumbering = existsRenumber;
                        component.FileNumberDigit = digit;
                        component.FileNamePreffix = filePrefix;
                        component.FileNameSuffix = fileSuffix;
                        component.Timeout = 10000;
                        component.SkipDuplicativeUrl = true;
                        // Without /i, InitialFileNumber keeps the collector's own default.
                        if (existsInitNum)
                        {
                            component.InitialFileNumber = initialNumber;
                        }

                        Console.ForegroundColor = ConsoleColor.DarkGray;
                        Uri uri = null;
                        try
                        {
                            uri = new Uri(args[index]);
                        }
                        catch (UriFormatException ex)
                        {
                            // A malformed URL is rewrapped as an ArgumentException carrying the
                            // resource message, so the ArgumentException handler below prints it.
                            throw new ArgumentException(string.Format(Resources.MSG_INVALID_URL, args[index]), "srcPage", ex);
                        }

                        // Ctrl+C during this call sets component.Cancel, which is checked once
                        // Collect returns.
                        component.Collect(uri, args[index + 1]);

                        Console.ResetColor();
                        if (component.Cancel)
                        {
                            Console.ForegroundColor = ConsoleColor.DarkCyan;
                            Console.WriteLine("Cancel.");
                        }
                        else
                        {
                            System.Media.SystemSounds.Exclamation.Play();
                            Console.ForegroundColor = ConsoleColor.Cyan;
                            Console.WriteLine("Complete.");
                        }
                        Console.ResetColor();
                        Console.WriteLine("{0} images copied.", component.CopiedFileCount);
                        // A canceled run still counts as succeeded and returns 0.
                        succeeded = true;
                    }
                }
                catch (ArgumentException ex)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Error is occured in running.");
                    Console.ResetColor();
                    Console.WriteLine("Detail:");
                    Console.WriteLine(ex.Message);
                }
                catch (UriFormatException ex)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Error is occured in running.");
                    Console.ResetColor();
                    Console.WriteLine("Detail:");
                    Console.WriteLine(ex.Message);
                }
                catch (WebException ex)
                {
                    Console.ForegroundColor = ConsoleColor.Red;
                    Console.WriteLine("Error is occured in running.");
                    Console.ResetColor();
                    Console.WriteLine("Detail:");
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    // Runs after success and after handled errors alike: prints the end time,
                    // closes the console writer and releases the mutex for the next waiting
                    // process.
                    Console.Write("Process end.  ");
                    Console.WriteLine(DateTime.Now);
                    if (writer != null)
                    {
                        writer.Close();
                    }
                    if (mutex != null)
                    {
                        mutex.ReleaseMutex();
                        mutex.Close();
                    }
                }
                // Reached with succeeded false after invalid options, a wrong argument count or a
                // handled error.
                if (!succeeded)
                {
                    return 1;
                }
                #endregion
            }
            return 0;
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception, so the as cast can yield null, which
            // OnError ignores.
            OnError(e.ExceptionObject as Exception);
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            OnError(e.Exception);
        }

        static void OnError(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            // Locking the exception and recording IsHandled in its Data makes a second report of
            // the same exception return early.
            lock (ex)
            {
                if (ex.Data.Contains(ErrorState.IsHandled))
                {
                    return;
                }
                ex.Data.Add(ErrorState.IsHandled, true);
            }
            try
            {
                // The message box comes first, so logging waits until the user closes it.
                MessageBox.Show(Resources.MSG_UNDEFINED_ERROR + "\r\n詳細：" + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                string filePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "webImageCollector.log");
                // Locking an interned string literal gives one process-wide lock object for the
                // log file.
                lock ("webImageCollector.log")
                {
                    // Appends, creating the file if absent; FileShare.None keeps other processes
                    // out while writing.
                    using (FileStream fs = File.Open(filePath, FileMode.Append, FileAccess.Write, FileShare.None))
                    using (StreamWriter streamWriter = new StreamWriter(fs))
                    {
                        streamWriter.Write("発生日時");
                        streamWriter.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fff"));
                        // The top exception is written here and again as entry 1 of the loop, so
                        // one inner exception yields three dumps: top, [1] top, [2] inner.
                        streamWriter.WriteLine(ex.ToString());
                        int innerIndex = 1;
                        while (ex != null)
                        {
                            streamWriter.WriteLine();
                            streamWriter.WriteLine("内部エラー[{0}]", innerIndex);
                            streamWriter.WriteLine(ex.ToString());
                            ex = ex.InnerException;
                            innerIndex++;
                        }
                        streamWriter.WriteLine("=========================================================");
                    }
                }
            }
            catch
            {
            }
            // Set even when showing or logging failed, since the empty catch swallows those
            // errors.
            System.Environment.ExitCode = 2;
        }

        static void Console_CancelKeyPress(object sender, ConsoleCancelEventArgs e)
        {
            // Null before the collector is built, such as while waiting for the mutex; then only
            // the message is printed.
            if (component != null)
            {
                component.Cancel = true;
            }
            // Unsubscribing means a second Ctrl+C finds no handler and ends the process the
            // default way.
            Console.CancelKeyPress -= new ConsoleCancelEventHandler(Console_CancelKeyPress);
            Console.ResetColor();
            // Setting e.Cancel keeps the process running so Collect can return and the finally
            // block can release the mutex.
            e.Cancel = true;
            Console.WriteLine("Canceled.");
        }

		#endregion
    }
}
