using System;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        //コンボボックスの共通部品として定義（「ID」と「名称」を必ず保有）
        public class MyComboBoxItem
        {
            /// <summary>
            /// Fields start as empty strings, but the constructor overwrites both with whatever it
            /// is passed, null included.
            /// </summary>
            private String m_id = "";
            private String m_name = "";

            /// <summary>
            /// 必須となるコンストラクタ
            /// 引数
            /// id ： コンボボックスで選んだ表示名が持つID
            /// name ： 表示名
            /// </summary>
            /// <param name="id"></param>
            /// <param name="name"></param>
            public MyComboBoxItem(String id, String name) { m_id = id; m_name = name; }

            /// <summary>
            /// 一致させたいコードがComboBoxから取得したIDであれば以下に書く
            /// </summary>
            public String Id
            {
                get { return m_id; }
            }

            /// <summary>
            /// コンボボックスの表示を変更する場合は基底のToStringをオーバーライドする
            /// 基底が持つ”名称”をそのまま表示するのであれば記述不要
            /// </summary>
            /// <returns></returns>
            public override String ToString()
            {
                // The ComboBox shows ToString, so the display text is the name while the ID stays
                // available through Id.
                return m_name;
            }
        }
    }
}
