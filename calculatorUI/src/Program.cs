/*
 * Starts the application. It first applies any pending settings upgrade. It then picks the
 * language from a command-line switch, from the system culture on the first run, or from the saved
 * setting, and sets the thread's culture to match. Next it opens two .db files through libDatabase
 * and makes the shared connection in comFuncUI. It installs exception handlers that show a
 * localized message and append details to error.txt. Finally it shows a splash form for 1.5
 * seconds and runs the main form, unless that form's constructor flagged it to close. LibDb and
 * LibDbCalc return the database objects that CreateLibDb has stored.
 */
using System;
using System.IO;
using System.Windows.Forms;
using calculatorUI.form;
using calculatorUI.lib;
using calculatorUI.Properties;

namespace calculatorUI
{
    static class Program
    {
        private static libDatabase m_libDb;      //DBライブラリオブジェクト
        private static libDatabase m_libDb_calc; //DBライブラリオブジェクト（カリキュラム計算DB)

        /// <summary>
        /// Public and static so code outside Main can reach the splash form after it is shown.
        /// </summary>
        public static CALF010_Splash frmCALF010;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string   arg  = "";
            string   mode = "";

            try
            {
                // When Update holds "1", Upgrade carries over previously saved user settings, and
                // the flag is then set to "0" and saved so later starts skip this step.
                if (Settings.Default.Update.Equals("1"))
                {
                    Settings.Default.Upgrade();

                    Settings.Default.Update = "0";

                    Settings.Default.Save();
                }

                //起動パラメータにより、言語を切り替え → 2017.02.02 : カリキュラム条件自動計算アプリ
                //「/L:JA」日本語モードで起動
                //「/L:EN」英語モードで起動
                //※パラメータなしの場合は、そのときのUIカルチャで動作

                foreach (string s in args)
                {
                    // Matching is exact and case-sensitive, so "/l:ja" is ignored, and only the
                    // first matching switch is used.
                    if (s.Equals("/L:JA") || s.Equals("/L:EN"))
                    {
                        arg = s;

                        break;
                    }
                }
                
                // Example: "/L:EN" gives mode "0". No switch with the first-run flag at "1" gives
                // mode "2". Otherwise mode "1" keeps the saved Language unchanged.
                if (!arg.Equals(""))
                {
                    mode = "0";
                }                    
                else if (Settings.Default.IsFirstExecV4OrLater.Equals("1"))
                {
                    mode = "2";
                }
                else
                {
                    mode = "1";
                }
                
                switch(mode)
                {
                    case "0":    //起動パラメータ「/L:JA」or起動パラメータ「/L:EN」で起動
                          switch(arg)
	                      {
                            case "/L:JA":  
                                Settings.Default.Language = "0";
                                break;

                            case "/L:EN":
                                Settings.Default.Language = "1";
                                break;                             
	                      }

                          Settings.Default.Save();

                          break;

                      case "2":    //起動パラメータなしでの起動かつ、Ｖ４以降の初めての起動
                          // The OS culture decides the language on the first run. "ja" selects
                          // Japanese and every other code, such as "de", selects English ("1").
                          switch(System.Threading.Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName)
                          {
                              case "ja":
                                  Settings.Default.Language = "0";
                                  break;
                            
                              case "en":
                                  Settings.Default.Language = "1";
                                  break;
                            
                              default:
                                  Settings.Default.Language = "1";
                                  break;
                          }

                          // Clearing and saving the flag means later starts without a switch take
                          // mode "1" and keep whatever Language now holds.
                          Settings.Default.IsFirstExecV4OrLater = "0";
                          Settings.Default.Save();

                          break;
                

                      default:    //起動パラメータなしでの起動かつ、２回目以降の起動
                          break; 
                }

                // The region is read from the OS culture before the thread culture is replaced
                // below. So a system with Japanese regional settings stores "JPY" even when
                // English is chosen.
                System.Globalization.RegionInfo ri = new System.Globalization.RegionInfo(System.Threading.Thread.CurrentThread.CurrentCulture.LCID);

                Settings.Default.ISOCurrencySymbol = ri.ISOCurrencySymbol;
              
                System.Globalization.CultureInfo ci ;
                switch (Settings.Default.Language)
                {
                    case "0":
                        ci = new System.Globalization.CultureInfo("ja", true);
                        break;

                    case "1":
                        ci = new System.Globalization.CultureInfo("en", true);
                        break;

                    case "2":
                        ci = new System.Globalization.CultureInfo("de", true);
                        break;

                    default:
                        ci = new System.Globalization.CultureInfo("en", true);
                        break;

                }

                // Both cultures are set, so resource lookups and number and date formatting follow
                // the chosen language. A Language value that is not matched falls back to English.
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                // This call is in the same try block, so an exception in the settings or culture
                // steps skips it and leaves LibDb and LibDbCalc unset. The error is only shown,
                // and startup continues.
                CreateLibDb(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(null,
                                ex.Message, libUI.APP_NAME[0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            try
            {
                // This has its own try block, so a connection failure is reported and the splash
                // and main form still open.
                comFuncUI.DBConnect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(null,
                                ex.Message, libUI.APP_NAME[0], MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
            // The handlers are attached before any form exists, so exceptions on the UI thread and
            // on other threads both reach ShowError.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Program_UnhandledException);
            // These two calls must run before the first window is created, and here the first
            // window is the splash form.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Colors are applied after the language is settled because SetColor receives the
            // Language value.
            comFuncUI.SetColor(Settings.Default.Language);
            // 保存したフォント（ツール設定）
            comFuncUI.SetFont();

            frmCALF010 = new CALF010_Splash();
            frmCALF010.Show();
            // No message loop runs yet, so Refresh paints the splash at once. The Sleep then keeps
            // it on screen for 1.5 seconds while this thread is blocked.
            frmCALF010.Refresh();
            System.Threading.Thread.Sleep(1500);

            CALF050_Main CALF050 = new CALF050_Main(true);

            // When the main form's constructor sets m_blCALF021CloseBox to true, the message loop
            // never starts and Main ends without the final save.
            if (CALF050.m_blCALF021CloseBox == false)
            {
                Application.Run(CALF050);

                // Saves the settings changed during the session after the main form closes.
                Settings.Default.Save();
            }  
        }

        //*********************************************************
        //　プロパティ
        //*********************************************************
        /// <summary>
        /// メニューDBライブラリオブジェクトを戻します。
        /// </summary>
        public static libDatabase LibDb
        {
            get{return m_libDb;}
        }

        /// <summary>
        /// カリキュラム計算DBライブラリオブジェクトを戻します。
        /// </summary>
        public static libDatabase LibDbCalc
        {
            get{return m_libDb_calc;}
        }

        //*********************************************************
        //　メソッド
        //*********************************************************
        // DBライブラリ生成・初期接続
        // [引数]
        //      isConnect : 初期接続状態(true:初期接続する false:初期接続しない)
        public static void CreateLibDb(bool isConnect)
        {           
            //DBファイル(製品メニューマスタ)に接続
            m_libDb      = new libDatabase(Directory.GetParent(Application.ExecutablePath) + @"\DB\DB_FENROREX_PRODUCT.db",
                                            null,
                                            null,
                                            null);
            
            //接続確認用SQL
            LibDb.CreateComand("SELECT date() as date");
            
            //初期接続有りの場合
            if (isConnect)
            {
                // When isConnect is false, the check query is only prepared and CreateDataTable is
                // not called. Main passes true.
                LibDb.CreateDataTable();
            }

            //DBファイル(カリキュラム計算マスタ)に接続
            m_libDb_calc = new libDatabase(Directory.GetParent(Application.ExecutablePath) + @"\DB\DB_FENROREX_CALCULATOR.db",
                                            null,
                                            null,
                                            null);
            //接続確認用SQL
            LibDbCalc.CreateComand("SELECT date() as date");
            
            //初期接続有りの場合
            if (isConnect)
            {
                // The calculation database follows the same prepare-then-check order. Each call
                // replaces both stored objects.
                LibDbCalc.CreateDataTable();
            }
        }

        static void Program_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject need not be an Exception. In that case the cast yields null and
            // nothing is shown or logged.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                ShowError(ex, "UnhandledException");
            }
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Handling this event lets the UI thread keep running after the message is dismissed.
            ShowError(e.Exception, "ThreadException");
        }

        static void ShowError(Exception ex, string title)
        {
            // Language is parsed as an index into the message table, so "0" picks entry 0 and "1"
            // picks entry 1. The exception details go only to the log file.
            System.Windows.Forms.MessageBox.Show(
                lib.libUI.Message.I000_006[Int32.Parse (Settings.Default.Language)] ,title);

            // The path is relative, so the file is written in the current working directory. The
            // true argument appends, which keeps earlier entries.
            using (StreamWriter sw = new StreamWriter("error.txt", true))
            {
                // "ddd" writes the abbreviated day name of the thread culture that Main set, so
                // the log follows the chosen language.
                sw.WriteLine("[" + DateTime.Now.ToString("yyyy/MM/dd (ddd) HH:mm:ss") + "]");
                sw.WriteLine("[" + title + "]");
                sw.WriteLine("[message]\r\n" + ex.Message);
                sw.WriteLine("[source]\r\n" + ex.Source);
                sw.WriteLine("[stacktrace]\r\n" + ex.StackTrace);
                sw.WriteLine();
            }

        }
    }
}
