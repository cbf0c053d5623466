/*
 * Every query is a fresh connection to one SQLite file. The constructor fixes the connection
 * string once. m_cmd is the only state shared between calls: CreateComand must run before
 * AddParameter or CreateDataTable, or m_cmd is still null. A command's parameters stay in place
 * after CreateDataTable, so the same query can be run again unchanged.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace calculatorUI.lib
{
    /// <summary>
    /// DBライブラリ（SQLite）
    /// CreateComandで現在のコマンドを作り直し、AddParameterでそのコマンドにパラメータを追加し、
    /// CreateDataTableで実行して結果を新しいDataTableで返す。
    /// </summary>
    public class libDatabase
    {
        /// <summary>接続文字列</summary>
        private string m_sConnectionString;

        /// <summary>現在のコマンド</summary>
        private SQLiteCommand m_cmd;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sDbPath">DBファイルのパス</param>
        /// <param name="sUser">ユーザ（未使用）</param>
        /// <param name="sPassword">パスワード</param>
        /// <param name="sOption">接続オプション（未使用）</param>
        public libDatabase(string sDbPath, string sUser, string sPassword, string sOption)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = sDbPath;
            // With FailIfMissing, opening a connection throws when the file does not exist,
            // instead of creating a new empty database there.
            builder.FailIfMissing = true;
            // A null password leaves the Password key out of the connection string, so the file is
            // opened without one.
            if (sPassword != null)
            {
                builder.Password = sPassword;
            }
            m_sConnectionString = builder.ConnectionString;
        }

        /// <summary>
        /// コマンド作成（以前のパラメータは破棄）
        /// </summary>
        /// <param name="sSql">SQL文</param>
        public void CreateComand(string sSql)
        {
            // The new command has no connection; CreateDataTable attaches one only for the time
            // the query runs.
            m_cmd = new SQLiteCommand(sSql);
        }

        /// <summary>
        /// 現在のコマンドにパラメータを追加
        /// </summary>
        /// <param name="sName">パラメータ名（@NAME）</param>
        /// <param name="oValue">値</param>
        public void AddParameter(string sName, object oValue)
        {
            // A null argument is bound as DBNull.Value, so the query receives SQL NULL for it.
            m_cmd.Parameters.AddWithValue(sName, oValue ?? DBNull.Value);
        }

        /// <summary>
        /// 現在のコマンドを実行し、結果をDataTableで返す（失敗時は例外）
        /// </summary>
        public DataTable CreateDataTable()
        {
            DataTable dtbl = new DataTable();
            // Each call opens and disposes its own connection. If Fill throws, the using block
            // still closes the connection and the exception reaches the caller.
            using (SQLiteConnection con = new SQLiteConnection(m_sConnectionString))
            {
                con.Open();
                m_cmd.Connection = con;
                using (SQLiteDataAdapter da = new SQLiteDataAdapter(m_cmd))
                {
                    da.Fill(dtbl);
                }
                // Detaching the connection keeps the command from holding the disposed connection
                // before it is run again.
                m_cmd.Connection = null;
            }
            return dtbl;
        }
    }
}
