namespace calculatorUI.Properties {
    /// <summary>
    ///   指定した型を使用してローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("calculatorUI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   _03 に類似したローカライズされていないリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap _03 {
            get {
                object obj = ResourceManager.GetObject("_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   _04 に類似したローカライズされていないリソースを検索します。
        /// </summary>
        public static System.Drawing.Bitmap _04 {
            get {
                object obj = ResourceManager.GetObject("_04", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Animation_HorizontalLine {
			get {
                object obj = ResourceManager.GetObject("Animation_HorizontalLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Animation_VerticalLine {
			get {
                object obj = ResourceManager.GetObject("Animation_VerticalLine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap background_loader_text {
			get {
				object obj = ResourceManager.GetObject("background_loader_text", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap background_loader_text_short {
			get {
				object obj = ResourceManager.GetObject("background_loader_text_short", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Calculator_supporter_title__black
		{
			get
			{
				object obj = ResourceManager.GetObject("Calculator_supporter_title__black", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Calculator_supporter_title__red
		{
			get
			{
				object obj = ResourceManager.GetObject("Calculator_supporter_title__red", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Calculator_supporter_title__white
		{
			get
			{
				object obj = ResourceManager.GetObject("Calculator_supporter_title__white", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap FENROREXCorporationBlack {
            get {
                object obj = ResourceManager.GetObject("FENROREXCorporationBlack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap FENROREXCorporationWhite {
            get {
                object obj = ResourceManager.GetObject("FENROREXCorporationWhite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC128_カラー設定_白 {
            get {
                object obj = ResourceManager.GetObject("IC128_カラー設定_白", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC128_カラー設定_赤 {
            get {
                object obj = ResourceManager.GetObject("IC128_カラー設定_赤", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC128_カラー設定_黒 {
            get {
                object obj = ResourceManager.GetObject("IC128_カラー設定_黒", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ic16_sig_off {
            get {
                object obj = ResourceManager.GetObject("ic16_sig_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ic16_sig_on {
            get {
                object obj = ResourceManager.GetObject("ic16_sig_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC16_アプリケーションアイコン {
            get {
                object obj = ResourceManager.GetObject("IC16_アプリケーションアイコン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		public static System.Drawing.Bitmap IC256_アプリケーションアイコン {
            get {
                object obj = ResourceManager.GetObject("IC256_アプリケーションアイコン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		public static System.Drawing.Bitmap IC32_アプリケーションアイコン {
            get {
                object obj = ResourceManager.GetObject("IC32_アプリケーションアイコン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_元の位置 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_元の位置", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_横軸拡大 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_横軸拡大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_横軸縮小 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_横軸縮小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_縦軸拡大 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_縦軸拡大", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_縦軸縮小 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_縦軸縮小", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他1_ツールバー_重ねて表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他1_ツールバー_重ねて表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_サイクルタイム他2_ツールバー_全体表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_サイクルタイム他2_ツールバー_全体表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ダイアログ_OK {
            get {
                object obj = ResourceManager.GetObject("IC32_ダイアログ_OK", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ダイアログ_キャンセル {
            get {
                object obj = ResourceManager.GetObject("IC32_ダイアログ_キャンセル", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_タイミングチャート_ツールバー_カーソル {
            get {
                object obj = ResourceManager.GetObject("IC32_タイミングチャート_ツールバー_カーソル", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_タイミングチャート_ツールバー_サーチ {
            get {
                object obj = ResourceManager.GetObject("IC32_タイミングチャート_ツールバー_サーチ", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_タイミングチャート_ツールバー_信号選択 {
            get {
                object obj = ResourceManager.GetObject("IC32_タイミングチャート_ツールバー_信号選択", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定_ツールバー_削除 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定_ツールバー_削除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定_ツールバー_挿入 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定_ツールバー_挿入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定_ツールバー_複製 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定_ツールバー_複製", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定_ツールバー_追加 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定_ツールバー_追加", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定他1_ツールバー_やり直し {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定他1_ツールバー_やり直し", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定他1_ツールバー_元に戻す {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定他1_ツールバー_元に戻す", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定他4_ツールバー_保存 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定他4_ツールバー_保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_ポジション設定他4_ツールバー_印刷 {
            get {
                object obj = ResourceManager.GetObject("IC32_ポジション設定他4_ツールバー_印刷", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_ヘルプ領域 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_ヘルプ領域", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_インポート {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_インポート", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_エクスポート {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_エクスポート", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_カラー設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_カラー設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_ツール設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_ツール設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_プロジェクトの新規作成 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_プロジェクトの新規作成", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_プロジェクトを保存 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_プロジェクトを保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_プロジェクトを閉じる {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_プロジェクトを閉じる", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_プロジェクトを開く {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_プロジェクトを開く", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_プロジェクト設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_プロジェクト設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_名前を付けて保存 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_名前を付けて保存", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_プロジェクト_軸計算機能対応表 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_軸計算機能対応表", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Icon IC32_メイン_リボン_プロジェクト_軸計算機能対応表アイコン {
			get {
				object obj = ResourceManager.GetObject("IC32_メイン_リボン_プロジェクト_軸計算機能対応表アイコン", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}

		public static System.Drawing.Bitmap IC32_メイン_リボン_ヘルプ_チュートリアル {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ヘルプ_チュートリアル", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ヘルプ_バージョン {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ヘルプ_バージョン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ヘルプ_用語集 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ヘルプ_用語集", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション_一括テーブル表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション_一括テーブル表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション_通常表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション_通常表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション他1_コピー {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション他1_コピー", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション他1_切り取り {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション他1_切り取り", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション他1_貼り付け {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション他1_貼り付け", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_ポジション他2_実行 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_ポジション他2_実行", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_動作パターン_削除 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_動作パターン_削除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_動作パターン_新規作成 {
			get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_動作パターン_新規作成", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_動作パターン他1_開く {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_動作パターン他1_開く", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_条件設定_カテゴリー別 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_条件設定_カテゴリー別", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_条件設定_一括設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_条件設定_一括設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_条件設定_簡単設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_条件設定_簡単設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_条件設定_軸構成変更 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_条件設定_軸構成変更", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_結果_サイクルタイム {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_結果_サイクルタイム", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_結果_タイミングチャート {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_結果_タイミングチャート", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_結果_回生抵抗 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_結果_回生抵抗", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_結果_消費電力量 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_結果_消費電力量", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_結果_電源容量 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_結果_電源容量", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_表示_カスケード表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_表示_カスケード表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_表示_最小化 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_表示_最小化", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_表示_横に並べて表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_表示_横に並べて表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_メイン_リボン_表示_縦に並べて表示 {
            get {
                object obj = ResourceManager.GetObject("IC32_メイン_リボン_表示_縦に並べて表示", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_ユーザー定義IO {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_ユーザー定義IO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_並び替え {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_並び替え", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_初期化 {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_初期化", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_削除 {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_削除", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_削除1 {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_削除1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_名称軸設定 {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_名称軸設定", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_動作パターン_ツールバー_挿入 {
            get {
                object obj = ResourceManager.GetObject("IC32_動作パターン_ツールバー_挿入", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_条件設定ポジション設定_表示切替_一覧個別 {
            get {
                object obj = ResourceManager.GetObject("IC32_条件設定ポジション設定_表示切替_一覧個別", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_条件設定ポジション設定_表示切替_個別一覧 {
            get {
                object obj = ResourceManager.GetObject("IC32_条件設定ポジション設定_表示切替_個別一覧", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_消費電力量_クリップボードへコピー {
            get {
                object obj = ResourceManager.GetObject("IC32_消費電力量_クリップボードへコピー", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC32_消費電力量_電源 {
            get {
                object obj = ResourceManager.GetObject("IC32_消費電力量_電源", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap IC48_アプリケーションアイコン {
            get {
                object obj = ResourceManager.GetObject("IC48_アプリケーションアイコン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_main_logo {
            get {
                object obj = ResourceManager.GetObject("img_main_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap img_main_logo_白 {
            get {
                object obj = ResourceManager.GetObject("img_main_logo_白", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Arm_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Arm_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Arm_Rod {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Arm_Rod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Arm_Rod2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Arm_Rod2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Gripper_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Gripper_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Gripper_Slider_left {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Gripper_Slider_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Gripper_Slider_left2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Gripper_Slider_left2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Gripper_Slider_right {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Gripper_Slider_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Gripper_Slider_right2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Gripper_Slider_right2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rod_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rod_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rod_Rod {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rod_Rod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rod_Rod2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rod_Rod2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rotary_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rotary_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rotary_Parts {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rotary_Parts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Rotary_Parts2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Rotary_Parts2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Slider_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Slider_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Slider_Slider {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Slider_Slider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Slider_Slider2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Slider_Slider2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_TAB2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_TAB2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_TAB2_2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_TAB2_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_TABBase {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_TABBase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_TABBase_2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_TABBase_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Table_Base {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Table_Base", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Table_Rod {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Table_Rod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Table_Rod2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Table_Rod2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Table_Slider {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Table_Slider", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PositionSettingImage_Table_Slider2 {
            get {
                object obj = ResourceManager.GetObject("PositionSettingImage_Table_Slider2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step1_click {
            get {
                object obj = ResourceManager.GetObject("red_Step1_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step1_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step1_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step1_Normal12 {
            get {
                object obj = ResourceManager.GetObject("red_Step1_Normal12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step1_Normal12_Emp {
            get {
                object obj = ResourceManager.GetObject("red_Step1_Normal12_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step2_11 {
            get {
                object obj = ResourceManager.GetObject("red_Step2_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step2_click {
            get {
                object obj = ResourceManager.GetObject("red_Step2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step2_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step2_Normal1 {
            get {
                object obj = ResourceManager.GetObject("red_Step2_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step2_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("red_Step2_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_11 {
            get {
                object obj = ResourceManager.GetObject("red_Step3_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_2_click {
            get {
                object obj = ResourceManager.GetObject("red_Step3_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_2_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step3_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_21 {
            get {
                object obj = ResourceManager.GetObject("red_Step3_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_click {
            get {
                object obj = ResourceManager.GetObject("red_Step3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_Normal1 {
            get {
                object obj = ResourceManager.GetObject("red_Step3_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step3_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("red_Step3_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step4_11 {
            get {
                object obj = ResourceManager.GetObject("red_Step4_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step4_click {
            get {
                object obj = ResourceManager.GetObject("red_Step4_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step4_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step4_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step4_Normal1 {
            get {
                object obj = ResourceManager.GetObject("red_Step4_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step4_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("red_Step4_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_11 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_2_click {
            get {
                object obj = ResourceManager.GetObject("red_Step5_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_2_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step5_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_21 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_3_click {
            get {
                object obj = ResourceManager.GetObject("red_Step5_3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_3_hilight {
            get {
                object obj = ResourceManager.GetObject("red_Step5_3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_31 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_4 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_click {
            get {
                object obj = ResourceManager.GetObject("red_Step5_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_Gray2 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_Gray2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_hilight {
			get {
                object obj = ResourceManager.GetObject("red_Step5_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap red_Step5_Normal1 {
            get {
                object obj = ResourceManager.GetObject("red_Step5_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap red_Step5_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("red_Step5_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap splash {
			get {
				object obj = ResourceManager.GetObject("splash", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap splash_rev_4
		{
			get
			{
				object obj = ResourceManager.GetObject("splash_rev_4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Step1_click {
            get {
                object obj = ResourceManager.GetObject("Step1_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step1_hilight {
            get {
                object obj = ResourceManager.GetObject("Step1_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step1_Normal {
            get {
                object obj = ResourceManager.GetObject("Step1_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step1_Normal_Emp {
			get {
                object obj = ResourceManager.GetObject("Step1_Normal_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step2_1 {
            get {
                object obj = ResourceManager.GetObject("Step2_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap Step2_click {
			get {
				object obj = ResourceManager.GetObject("Step2_click", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Step2_hilight {
			get {
				object obj = ResourceManager.GetObject("Step2_hilight", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Step2_Normal {
			get {
				object obj = ResourceManager.GetObject("Step2_Normal", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Step2_Normal_Emp {
			get {
				object obj = ResourceManager.GetObject("Step2_Normal_Emp", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap Step3_1 {
            get {
                object obj = ResourceManager.GetObject("Step3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_2 {
            get {
                object obj = ResourceManager.GetObject("Step3_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_2_click {
            get {
                object obj = ResourceManager.GetObject("Step3_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_2_hilight {
            get {
                object obj = ResourceManager.GetObject("Step3_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_click {
            get {
                object obj = ResourceManager.GetObject("Step3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_hilight {
            get {
                object obj = ResourceManager.GetObject("Step3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_Normal {
            get {
                object obj = ResourceManager.GetObject("Step3_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step3_Normal_Emp {
            get {
                object obj = ResourceManager.GetObject("Step3_Normal_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step4_1 {
			get {
                object obj = ResourceManager.GetObject("Step4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step4_click {
            get {
                object obj = ResourceManager.GetObject("Step4_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step4_hilight {
            get {
                object obj = ResourceManager.GetObject("Step4_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step4_Normal {
            get {
                object obj = ResourceManager.GetObject("Step4_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step4_Normal_Emp {
            get {
                object obj = ResourceManager.GetObject("Step4_Normal_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_1 {
            get {
                object obj = ResourceManager.GetObject("Step5_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_2 {
            get {
                object obj = ResourceManager.GetObject("Step5_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_2_click {
            get {
                object obj = ResourceManager.GetObject("Step5_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_2_hilight {
            get {
                object obj = ResourceManager.GetObject("Step5_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_3 {
            get {
                object obj = ResourceManager.GetObject("Step5_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_3_click {
            get {
                object obj = ResourceManager.GetObject("Step5_3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_3_hilight {
            get {
                object obj = ResourceManager.GetObject("Step5_3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_4 {
            get {
                object obj = ResourceManager.GetObject("Step5_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_click {
            get {
                object obj = ResourceManager.GetObject("Step5_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_Gray {
            get {
                object obj = ResourceManager.GetObject("Step5_Gray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_hilight {
            get {
                object obj = ResourceManager.GetObject("Step5_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_Normal {
            get {
                object obj = ResourceManager.GetObject("Step5_Normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Step5_Normal_Emp {
            get {
                object obj = ResourceManager.GetObject("Step5_Normal_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TrashCan {
            get {
                object obj = ResourceManager.GetObject("TrashCan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap Ｗ318H36_メイン_かりさぽ_タイトル {
            get {
                object obj = ResourceManager.GetObject("Ｗ318H36_メイン_かりさぽ_タイトル", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ32H32_メイン_かりさぽ_戻る {
            get {
                object obj = ResourceManager.GetObject("Ｗ32H32_メイン_かりさぽ_戻る", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap W64H18_メイン_かりさぽ_矢印 {
            get {
                object obj = ResourceManager.GetObject("W64H18_メイン_かりさぽ_矢印", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ64H32_メイン_かりさぽ_step1 {
            get {
                object obj = ResourceManager.GetObject("Ｗ64H32_メイン_かりさぽ_step1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ64H32_メイン_かりさぽ_step2 {
            get {
                object obj = ResourceManager.GetObject("Ｗ64H32_メイン_かりさぽ_step2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ64H32_メイン_かりさぽ_step3 {
            get {
                object obj = ResourceManager.GetObject("Ｗ64H32_メイン_かりさぽ_step3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ64H32_メイン_かりさぽ_step4 {
            get {
                object obj = ResourceManager.GetObject("Ｗ64H32_メイン_かりさぽ_step4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Ｗ64H32_メイン_かりさぽ_step5 {
			get {
                object obj = ResourceManager.GetObject("Ｗ64H32_メイン_かりさぽ_step5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap white_Step1_click {
            get {
                object obj = ResourceManager.GetObject("white_Step1_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step1_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step1_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step1_Normal12 {
            get {
                object obj = ResourceManager.GetObject("white_Step1_Normal12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step1_Normal12_Emp {
            get {
                object obj = ResourceManager.GetObject("white_Step1_Normal12_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step2_11 {
            get {
                object obj = ResourceManager.GetObject("white_Step2_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step2_click {
            get {
                object obj = ResourceManager.GetObject("white_Step2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step2_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step2_Normal1 {
            get {
                object obj = ResourceManager.GetObject("white_Step2_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step2_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("white_Step2_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_11 {
            get {
                object obj = ResourceManager.GetObject("white_Step3_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_2_click {
            get {
                object obj = ResourceManager.GetObject("white_Step3_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_2_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step3_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_21 {
            get {
                object obj = ResourceManager.GetObject("white_Step3_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_click {
            get {
                object obj = ResourceManager.GetObject("white_Step3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_Normal1 {
            get {
                object obj = ResourceManager.GetObject("white_Step3_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step3_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("white_Step3_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step4_1 {
            get {
                object obj = ResourceManager.GetObject("white_Step4_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step4_click {
            get {
                object obj = ResourceManager.GetObject("white_Step4_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step4_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step4_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step4_Normal1 {
            get {
                object obj = ResourceManager.GetObject("white_Step4_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step4_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("white_Step4_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_11 {
            get {
                object obj = ResourceManager.GetObject("white_Step5_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_2_click {
            get {
                object obj = ResourceManager.GetObject("white_Step5_2_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_2_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step5_2_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_21 {
            get {
                object obj = ResourceManager.GetObject("white_Step5_21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_3_click {
            get {
                object obj = ResourceManager.GetObject("white_Step5_3_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_3_hilight {
			get {
                object obj = ResourceManager.GetObject("white_Step5_3_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_31 {
            get {
                object obj = ResourceManager.GetObject("white_Step5_31", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_4 {
			get {
                object obj = ResourceManager.GetObject("white_Step5_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_click {
            get {
                object obj = ResourceManager.GetObject("white_Step5_click", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_Gray2 {
            get {
                object obj = ResourceManager.GetObject("white_Step5_Gray2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_hilight {
            get {
                object obj = ResourceManager.GetObject("white_Step5_hilight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_Normal1 {
            get {
                object obj = ResourceManager.GetObject("white_Step5_Normal1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap white_Step5_Normal1_Emp {
            get {
                object obj = ResourceManager.GetObject("white_Step5_Normal1_Emp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_アーム_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_アーム_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_グリッパ_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_グリッパ_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_スライダ_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_スライダ_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_テーブル_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_テーブル_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_ロータリ_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_ロータリ_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アクチュエータ_ロッド_32 {
            get {
                object obj = ResourceManager.GetObject("アクチュエータ_ロッド_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon アプリケーション {
            get {
                object obj = ResourceManager.GetObject("アプリケーション", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アプリケーションアイコン_16_シアン_00FFFF {
            get {
                object obj = ResourceManager.GetObject("アプリケーションアイコン_16_シアン_00FFFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アプリケーションアイコン_16_緑_14BE28 {
            get {
                object obj = ResourceManager.GetObject("アプリケーションアイコン_16_緑_14BE28", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アプリケーションアイコン_16_群青_4073FF {
            get {
                object obj = ResourceManager.GetObject("アプリケーションアイコン_16_群青_4073FF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アプリケーションアイコン_16_黄_ffD900 {
            get {
                object obj = ResourceManager.GetObject("アプリケーションアイコン_16_黄_ffD900", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap アプリケーションアイコン_16_黄緑_a6FF00 {
            get {
                object obj = ResourceManager.GetObject("アプリケーションアイコン_16_黄緑_a6FF00", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap コントローラ_単軸_32 {
            get {
                object obj = ResourceManager.GetObject("コントローラ_単軸_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap コントローラ_単軸_警告有_32 {
            get {
                object obj = ResourceManager.GetObject("コントローラ_単軸_警告有_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap コントローラ_多軸_32 {
            get {
                object obj = ResourceManager.GetObject("コントローラ_多軸_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap コントローラ_多軸_警告有_32 {
			get {
                object obj = ResourceManager.GetObject("コントローラ_多軸_警告有_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Icon サイクルタイム_青色_16 {
            get {
                object obj = ResourceManager.GetObject("サイクルタイム_青色_16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap サイクルタイム_青色_32 {
            get {
                object obj = ResourceManager.GetObject("サイクルタイム_青色_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Icon タイミングチャート_黄色_16 {
			get {
				object obj = ResourceManager.GetObject("タイミングチャート_黄色_16", resourceCulture);
				return ((System.Drawing.Icon)(obj));
			}
		}

		public static System.Drawing.Bitmap タイミングチャート_黄色_32 {
			get {
				object obj = ResourceManager.GetObject("タイミングチャート_黄色_32", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		public static System.Drawing.Bitmap パレット_AC1 {
            get {
                object obj = ResourceManager.GetObject("パレット_AC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_AC2 {
            get {
                object obj = ResourceManager.GetObject("パレット_AC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_DC1 {
            get {
                object obj = ResourceManager.GetObject("パレット_DC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_DC2 {
            get {
                object obj = ResourceManager.GetObject("パレット_DC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_PC1 {
            get {
                object obj = ResourceManager.GetObject("パレット_PC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_PC2 {
            get {
                object obj = ResourceManager.GetObject("パレット_PC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_PCF {
            get {
                object obj = ResourceManager.GetObject("パレット_PCF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_RC {
            get {
                object obj = ResourceManager.GetObject("パレット_RC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap パレット_枠 {
            get {
                object obj = ResourceManager.GetObject("パレット_枠", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_AC1 {
            get {
                object obj = ResourceManager.GetObject("ユニット_AC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_AC2 {
            get {
                object obj = ResourceManager.GetObject("ユニット_AC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_DC1 {
            get {
                object obj = ResourceManager.GetObject("ユニット_DC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_DC2 {
            get {
                object obj = ResourceManager.GetObject("ユニット_DC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_GW {
            get {
                object obj = ResourceManager.GetObject("ユニット_GW", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_PC1 {
            get {
                object obj = ResourceManager.GetObject("ユニット_PC1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_PC2 {
            get {
                object obj = ResourceManager.GetObject("ユニット_PC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_PCF {
            get {
                object obj = ResourceManager.GetObject("ユニット_PCF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_RC {
            get {
                object obj = ResourceManager.GetObject("ユニット_RC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ユニット_TM {
            get {
                object obj = ResourceManager.GetObject("ユニット_TM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap 作業領域背景_白 {
            get {
                object obj = ResourceManager.GetObject("作業領域背景_白", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 作業領域背景_赤 {
            get {
                object obj = ResourceManager.GetObject("作業領域背景_赤", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 作業領域背景_黒 {
            get {
                object obj = ResourceManager.GetObject("作業領域背景_黒", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_サーボOFF {
            get {
                object obj = ResourceManager.GetObject("動作部品_サーボOFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_サーボON {
            get {
                object obj = ResourceManager.GetObject("動作部品_サーボON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_位置決め {
            get {
                object obj = ResourceManager.GetObject("動作部品_位置決め", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_信号OFF {
            get {
                object obj = ResourceManager.GetObject("動作部品_信号OFF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_信号ON {
            get {
                object obj = ResourceManager.GetObject("動作部品_信号ON", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_原点復帰 {
            get {
                object obj = ResourceManager.GetObject("動作部品_原点復帰", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_完了待ち {
            get {
                object obj = ResourceManager.GetObject("動作部品_完了待ち", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 動作部品_待機 {
            get {
                object obj = ResourceManager.GetObject("動作部品_待機", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

		public static System.Drawing.Bitmap 動作部品_押付け {
            get {
                object obj = ResourceManager.GetObject("動作部品_押付け", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon 回生抵抗_シアン_16 {
            get {
                object obj = ResourceManager.GetObject("回生抵抗_シアン_16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 回生抵抗_シアン_32 {
			get {
                object obj = ResourceManager.GetObject("回生抵抗_シアン_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon 条件設定_ポジション_動作パターン画面アイコン {
            get {
                object obj = ResourceManager.GetObject("条件設定_ポジション_動作パターン画面アイコン", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Icon 消費電力量_緑色_16 {
			get {
                object obj = ResourceManager.GetObject("消費電力量_緑色_16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 消費電力量_緑色_32 {
            get {
                object obj = ResourceManager.GetObject("消費電力量_緑色_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 簡易回生抵抗計算_ダミー {
            get {
                object obj = ResourceManager.GetObject("簡易回生抵抗計算_ダミー", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 電源_PSA200_32 {
            get {
                object obj = ResourceManager.GetObject("電源_PSA200_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 電源_PSA24_32 {
            get {
                object obj = ResourceManager.GetObject("電源_PSA24_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Icon 電源容量_緑色_16 {
			get {
                object obj = ResourceManager.GetObject("電源容量_緑色_16", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        public static System.Drawing.Bitmap 電源容量_緑色_32 {
            get {
                object obj = ResourceManager.GetObject("電源容量_緑色_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
