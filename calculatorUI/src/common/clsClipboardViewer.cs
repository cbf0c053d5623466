/*
 * Polls the clipboard text every 500 ms with a Windows Forms timer started in the constructor.
 * Whenever the text read differs from the last one stored, it raises ClipboardHandler with the
 * owner form as sender. DestroyHandle stops and disposes the timer.
 */
namespace calculatorUI.common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// クリップボードの変更を監視し、変更されたらClipboardHandlerで画面に通知する
    /// WinForms(Mono含む)にはクリップボード変更の通知が無いため、フォームのタイマーで
    /// クリップボードのテキストを定期的に読み、前回と異なれば変更とみなす
    /// </summary>
    public class clsClipboardViewer
    {
        /// <summary>
        /// 監視間隔[ms]
        /// </summary>
        private const int INTERVAL_WATCH = 500;

        /// <summary>
        /// 通知先の画面
        /// </summary>
        private Form m_frmOwner;

        /// <summary>
        /// 監視用タイマー（UIスレッドで動作）
        /// </summary>
        private Timer m_tmrWatch;

        /// <summary>
        /// 前回読み取ったクリップボードのテキスト
        /// </summary>
        private string m_sLastText;

        /// <summary>
        /// クリップボードが変更されたときに発生する
        /// </summary>
        public event cbEventHandler ClipboardHandler;

        /// <summary>
        /// コンストラクタ 監視を開始する
        /// </summary>
        /// <param name="f">通知先の画面</param>
        public clsClipboardViewer(Form f)
        {
            m_frmOwner = f;
            // Taking the starting text here means content already on the clipboard at construction
            // never raises the event.
            m_sLastText = GetClipboardText();

            m_tmrWatch = new Timer();
            m_tmrWatch.Interval = INTERVAL_WATCH;
            m_tmrWatch.Tick += new EventHandler(OnTick_Watch);
            // This Timer raises Tick through the message loop of the thread that created it, so
            // the comparison and the event run on that UI thread.
            m_tmrWatch.Start();
        }

        /// <summary>
        /// 監視を終了する
        /// </summary>
        public void DestroyHandle()
        {
            // The null check makes repeated calls harmless; no further ticks occur after this.
            if (m_tmrWatch != null)
            {
                m_tmrWatch.Stop();
                m_tmrWatch.Dispose();
                m_tmrWatch = null;
            }
        }

        /// <summary>
        /// クリップボードのテキストが前回と異なれば通知する
        /// </summary>
        private void OnTick_Watch(object sender, EventArgs e)
        {
            string sText = GetClipboardText();
            // 他のアプリがクリップボードを開いている間は読めないので次回に回す
            if (sText == null || sText.Equals(m_sLastText))
            {
                // A null read leaves m_sLastText as it was, so a change made while the clipboard
                // was busy is still reported on a later tick.
                return;
            }
            m_sLastText = sText;

            if (ClipboardHandler != null)
            {
                ClipboardHandler(m_frmOwner, EventArgs.Empty);
            }
        }

        /// <summary>
        /// クリップボードのテキストを取得する（読めなかった場合はnull）
        /// </summary>
        private string GetClipboardText()
        {
            try
            {
                return Clipboard.GetText();
            }
            catch (ExternalException)
            {
                return null;
            }
        }
    }
}
