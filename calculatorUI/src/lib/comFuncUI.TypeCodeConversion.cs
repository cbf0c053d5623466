/*
 * Helpers for the power-consumption and actuator-selection screens. Five string coefficients are
 * checked and defaulted, results are loaded from and saved to JSON, and yearly consumption,
 * electricity bill and CO2 emission are computed from a validated set of numbers. An actuator type
 * string, whose parts are joined with hyphens, is converted to and from a dictionary of combo-box
 * selections; each part is checked against database tables in a fixed order, because each lookup
 * receives the selections gathered so far. Pasted clipboard text is split into rows on line breaks
 * and into cells on tabs, keeping double-quoted sections together. The language setting, passed
 * around as a numeric string, is parsed to an index into per-language label arrays.
 */
using Calculator.Vidar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Unicode;
using System.Windows.Forms;
using System.Windows.Interop;
using Color = System.Drawing.Color;
using Size = System.Drawing.Size;
using Const = calculatorUI.lib.libUI.Const;
using static calculatorUI.lib.libUI;

namespace calculatorUI.lib
{
    public partial class comFuncUI
    {
        #region (BtoH) build interpolated

        /// <summary>
        /// Holds the five power-consumption settings as raw text so that unparsable user input can
        /// be carried and then replaced field by field by CheckCoefficientPowerConsumption.
        /// </summary>
        public class Coefficient
        {
            public string TimeWorkingDaily { get; set; }

            public string TimeWorkingYearly { get; set; }

            public string UnitPricePower { get; set; }

            public string UnitOfUnitPricePower { get; set; }

            public string CoefficientEmissionCO2 { get; set; }
        }

        /// <summary>
        /// True only when the servo-on delay lookup returns at least one row and that row's support
        /// flag is anything other than the text "0". A null table or an empty table gives false. A
        /// database null converts to an empty string, which is not "0", so it counts as supported.
        /// </summary>
        public static bool IsSupportSvOnDelayAdjust(string idGrpMotor, string idController)
        {
            DataTable dt = DBFunc.GetInfoServoOnDelayTime(idGrpMotor, idController);

            if (dt == null)
            {
                return false;
            }

            bool ret = false;

            // Only the first row is consulted; any further rows the lookup returns are ignored.
            if (dt.Rows.Count > 0 &&
                dt.Rows[0]["FLG_SPT_SRV_ON_DELAY_ADJUSTMENT"].ToString() != "0")
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Returns the language setting exactly as stored. Callers elsewhere in this class parse
        /// such strings with int.Parse, so the value must be a numeric string.
        /// </summary>
        public static string GetIdLanguage()
        {
            return Properties.Settings.Default.Language;
        }

        /// <summary>
        /// Takes the maximum of each dimension separately, so the result can match neither input;
        /// for example, (100, 20) and (80, 40) give (100, 40).
        /// </summary>
        public static Size Max(Size size1, Size size2)
        {
            Size size = new Size
            {
                Width = Math.Max(size1.Width, size2.Width),
                Height = Math.Max(size1.Height, size2.Height)
            };

            return size;
        }

        #endregion (BtoH) build interpolated

        /// <summary>
        /// Loads a whole JSON file into the result object passed by ref. Returns false on any
        /// exception, such as a missing file or malformed JSON, and in that case the ref argument
        /// keeps its previous value. A file holding the JSON literal null returns true and sets the
        /// argument to null.
        /// </summary>
        public static bool SetJSON2ClassResultPowerConsumption(
            string sFilePath,
            ref InfoResultPowerConsumption infoResultPowerConsumption)
        {
            try
            {
                // The reader is disposed when this block exits, so the file is closed on every path.
                using StreamReader sr = File.OpenText(sFilePath);
                // The encoder allows every Unicode range, so non-ASCII text such as localized
                // names is not escaped; this keeps the options the same as the ones used for
                // saving.
                var options = new JsonSerializerOptions
                {
                    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.Create(UnicodeRanges.All)
                };
                // Enum values are read with camel-case names, and the second argument also accepts
                // their integer values, so files holding either form load.
                options.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, true));
                options.WriteIndented = true;

                // ReadToEnd pulls the whole file into memory before parsing, which means the file
                // must fit in one string.
                infoResultPowerConsumption =
                    JsonSerializer.Deserialize<InfoResultPowerConsumption>(sr.ReadToEnd(), options);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Serializes the result with the same options as SetJSON2ClassResultPowerConsumption, so a
        /// saved file loads back through it. The writer belongs to the caller: it is neither
        /// flushed nor closed here, and the ref is never reassigned.
        /// </summary>
        public static bool saveDataFile_cls2json(
            InfoResultPowerConsumption infoResult,
            ref StreamWriter srDataFile)
        {
            try
            {
                var options = new JsonSerializerOptions
                {
                    Encoder = System.Text.Encodings.Web.JavaScriptEncoder.Create(UnicodeRanges.All)
                };
                options.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, true));
                options.WriteIndented = true;

                // The whole document is built as one indented string first, so a serialization
                // failure returns false before anything is written.
                string sJison = JsonSerializer.Serialize(infoResult, options);

                srDataFile.Write(sJison);

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from serializing or from writing to the stream, is
                // reported only as false.
                return false;
            }
        }

        /// <summary>
        /// Returns a new object in which each field is either the caller's text, kept unchanged
        /// when it parses and lies in range, or a fixed default. Empty, unparsable and out-of-range
        /// input all fall back the same way. Each input field must be non-null, because Equals is
        /// called on it directly.
        /// </summary>
        public static Coefficient CheckCoefficientPowerConsumption(Coefficient ArgumentValue)
        {
            Coefficient retValue = new Coefficient();

            // 日平均稼動時間
            if (!ArgumentValue.TimeWorkingDaily.Equals(string.Empty))
            {
                // 数値型
                if (double.TryParse(ArgumentValue.TimeWorkingDaily, out double result))
                {
                    // 範囲内
                    if (result >= 0 && result <= 24)
                    {
                        // The original text is kept verbatim rather than reformatted, so "7.5"
                        // stays "7.5" and is not padded to two decimals like the default.
                        retValue.TimeWorkingDaily = ArgumentValue.TimeWorkingDaily;
                    }
                    else
                    {
                        // Range is 0 to 24 inclusive; for example, "25" and "-1" both become
                        // "8.00".
                        retValue.TimeWorkingDaily = "8.00";
                    }
                }
                else
                {
                    retValue.TimeWorkingDaily = "8.00";
                }
            }
            else
            {
                retValue.TimeWorkingDaily = "8.00";
            }

            // 年間稼働日数
            if (!ArgumentValue.TimeWorkingYearly.Equals(string.Empty))
            {
                // 数値型
                if (short.TryParse(ArgumentValue.TimeWorkingYearly, out short result))
                {
                    // 範囲内
                    if (result >= 1 && result <= 365)
                    {
                        // Range is 1 to 365 inclusive; "0" and "366" both fall back to "250".
                        retValue.TimeWorkingYearly = ArgumentValue.TimeWorkingYearly;
                    }
                    else
                    {
                        retValue.TimeWorkingYearly = "250";
                    }
                }
                else
                {
                    // short.TryParse rejects decimals such as "250.5" and numbers beyond the short
                    // range, so these reach this fallback instead of the range check.
                    retValue.TimeWorkingYearly = "250";
                }
            }
            else
            {
                retValue.TimeWorkingYearly = "250";
            }

            // 単価単位(デフォルト値算出)
            string strDefaultUnitPricePower;
            // The price default and its unit are chosen together from the configured currency
            // symbol, so a defaulted price always comes with the unit it belongs to.
            string strDefaultUnitOfUnitPricePower;

            // Only "JPY" and "EUR" are matched exactly; every other symbol, including an empty
            // one, takes the default branch.
            switch (Properties.Settings.Default.ISOCurrencySymbol)
            {
                case "JPY":
                    strDefaultUnitPricePower = "28.460";
                    strDefaultUnitOfUnitPricePower = enUnitOfUnitPricePower.JPYpKWH.ToString();
                    break;

                case "EUR":
                    strDefaultUnitPricePower = "0.214";
                    strDefaultUnitOfUnitPricePower = enUnitOfUnitPricePower.EURpKWH.ToString();
                    break;

                default:
                    strDefaultUnitPricePower = "0.078";
                    strDefaultUnitOfUnitPricePower = enUnitOfUnitPricePower.USDpKWH.ToString();
                    break;
            }

            // 単価
            if (!ArgumentValue.UnitPricePower.Equals(string.Empty))
            {
                // 数値型
                if (double.TryParse(ArgumentValue.UnitPricePower, out double result))
                {
                    // 範囲内
                    if (result >= 0.001 && result <= 9999.999)
                    {
                        // Range is 0.001 to 9999.999 inclusive; zero falls back to the currency
                        // default.
                        retValue.UnitPricePower = ArgumentValue.UnitPricePower;
                    }
                    else
                    {
                        retValue.UnitPricePower = strDefaultUnitPricePower;
                    }
                }
                else
                {
                    retValue.UnitPricePower = strDefaultUnitPricePower;
                }
            }
            else
            {
                retValue.UnitPricePower = strDefaultUnitPricePower;
            }

            // 単価単位
            if (!ArgumentValue.UnitOfUnitPricePower.Equals(string.Empty))
            {
                // Set when the text matches one of the enum member names. The comparison is
                // ordinal and case-sensitive, so "jpypkwh" does not match.
                bool exit = false;

                // Walks every member of enUnitOfUnitPricePower, so a member added to that enum is
                // accepted here without further changes.
                foreach (enUnitOfUnitPricePower unit in Enum.GetValues(typeof(enUnitOfUnitPricePower)))
                {
                    if (ArgumentValue.UnitOfUnitPricePower.Equals(unit.ToString()))
                    {
                        exit = true;
                        break;
                    }
                }

                if (exit)
                {
                    retValue.UnitOfUnitPricePower = ArgumentValue.UnitOfUnitPricePower;
                }
                else
                {
                    // An unknown unit takes the currency-based default unit, not a unit derived
                    // from the price text.
                    retValue.UnitOfUnitPricePower = strDefaultUnitOfUnitPricePower;
                }
            }
            else
            {
                retValue.UnitOfUnitPricePower = strDefaultUnitOfUnitPricePower;
            }

            // CO2排出係数
            if (!ArgumentValue.CoefficientEmissionCO2.Equals(string.Empty))
            {
                // 数値型
                if (double.TryParse(ArgumentValue.CoefficientEmissionCO2, out double result))
                {
                    // 範囲内
                    if (result >= 0.000001 && result <= 9.999999)
                    {
                        // Range is 0.000001 to 9.999999 inclusive, with "0.426" as the fallback
                        // for every failing case.
                        retValue.CoefficientEmissionCO2 = ArgumentValue.CoefficientEmissionCO2;
                    }
                    else
                    {
                        retValue.CoefficientEmissionCO2 = "0.426";
                    }
                }
                else
                {
                    retValue.CoefficientEmissionCO2 = "0.426";
                }
            }
            else
            {
                retValue.CoefficientEmissionCO2 = "0.426";
            }

            // Every field of the result is assigned on every path, so no field is left null.
            return retValue;
        }

        /// <summary>
        /// 型式変換：選択用コンボボックス型No → 文字列型No
        /// </summary>
        /// <param name="dicParam"></param>
        /// <returns></returns>
        public static string ConvertTypeActuatorChoicesCmbToString(
            Dictionary<string, string> dicParam)
        {
            // The parts are nested: SERIES, then TYPE, ENCODER and STROKE each gate everything
            // after them, so a missing key or an empty value at any gate ends the string there. A
            // value of a single space means the part exists but is not printed, which lets later
            // parts still appear. A null dictionary gives an empty string.
            string sTypeActuator = string.Empty;

            if (dicParam != null)
            {
                if (dicParam.ContainsKey("SERIES")
                    && !dicParam["SERIES"].Equals(string.Empty))
                {
                    // Example: SERIES "X", TYPE " ", ENCODER "E", no MOTOR, LEAD "10", STROKE
                    // "100" and BRAKE "1" produce "X-E-10-100-B".
                    sTypeActuator += dicParam["SERIES"];

                    if (dicParam.ContainsKey("TYPE")
                        && !dicParam["TYPE"].Equals(string.Empty))
                    {
                        if (!dicParam["TYPE"].Equals(" "))
                        {
                            sTypeActuator += "-" + dicParam["TYPE"];
                        }

                        if (dicParam.ContainsKey("ENCODER")
                            && !dicParam["ENCODER"].Equals(string.Empty))
                        {
                            if (!dicParam["ENCODER"].Equals(" "))
                            {
                                sTypeActuator += "-" + dicParam["ENCODER"];
                            }

                            // Unlike the gating parts, MOTOR and LEAD are optional: when either is
                            // missing, empty or a space it is skipped and building continues.
                            if (dicParam.ContainsKey("MOTOR")
                                && !dicParam["MOTOR"].Equals(string.Empty)
                                && !dicParam["MOTOR"].Equals(" "))
                            {
                                sTypeActuator += "-" + dicParam["MOTOR"];
                            }

                            if (dicParam.ContainsKey("LEAD")
                                && !dicParam["LEAD"].Equals(string.Empty)
                                && !dicParam["LEAD"].Equals(" "))
                            {
                                sTypeActuator += "-" + dicParam["LEAD"];
                            }

                            if (dicParam.ContainsKey("STROKE")
                                && !dicParam["STROKE"].Equals(string.Empty))
                            {
                                if (!dicParam["STROKE"].Equals(" "))
                                {
                                    sTypeActuator += "-" + dicParam["STROKE"];
                                }

                                // Option suffixes are appended only after a non-empty STROKE, and
                                // always in the order B, C, HA, L, whatever order the dictionary
                                // was filled in.
                                if (dicParam.ContainsKey("BRAKE"))
                                {
                                    // The stored value is the enum's integer as text, so only "1"
                                    // adds the suffix; "0" for NonBrake adds nothing.
                                    if (dicParam["BRAKE"].Equals(((int)enBrake.BRAKE).ToString()))
                                    {
                                        sTypeActuator += "-" + "B";
                                    }
                                }

                                if (dicParam.ContainsKey("CREEP"))
                                {
                                    if (dicParam["CREEP"].Equals(((int)enCreep.CREEP).ToString()))
                                    {
                                        sTypeActuator += "-" + "C";
                                    }
                                }

                                if (dicParam.ContainsKey("HALA"))
                                {
                                    // Only the value equal to the text of Const.HALA.HA adds a
                                    // part; any other HALA value adds nothing.
                                    if (dicParam["HALA"].Equals(libUI.Const.HALA.HA.ToString()))
                                    {
                                        // HA
                                        sTypeActuator += "-" + "HA";
                                    }
                                }

                                if (dicParam.ContainsKey("LS"))
                                {
                                    if (dicParam["LS"].Equals(((int)enLS.LS).ToString()))
                                    {
                                        sTypeActuator += "-" + "L";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The result is built by repeated concatenation, so it holds exactly the parts that
            // passed their checks, joined by single hyphens.
            return sTypeActuator;
        }

        #region 型式のオプション
        /// <summary>
        /// ブレーキ（ID_BRAKEの値）
        /// </summary>
        public enum enBrake
        {
            NonBrake = 0,
            BRAKE = 1
        }

        /// <summary>
        /// クリープ（ID_CREEPの値）
        /// </summary>
        public enum enCreep
        {
            CREEP = 1
        }

        /// <summary>
        /// 薄型ベルト専用
        /// </summary>
        public enum enLS
        {
            LS = 1
        }
        #endregion

        /// <summary>
        /// 型式変換：文字列型No→選択用コンボボックス型No
        /// </summary>
        /// <param name="typeActuator"></param>
        /// <param name="dicParam"></param>
        /// <returns></returns>
        public static bool ConvertTypeActuatorStringToChoicesCmb(
            string typeActuator,
            out Dictionary<string, string> dicParam,
            string sLanguage)
        {
            // Splits the type string on hyphens and validates each part against database tables in
            // order: series, type, encoder, motor, lead, stroke, then options. The first unknown
            // part gets "_error_" under its key and the method returns false. If the string runs
            // out or reaches an empty part before the end, it returns true with the keys filled so
            // far, so true means no invalid part was found, not that every part is present.
            dicParam = new Dictionary<string, string>();

            #region 暫定対応 未サポート

            // 未サポート
            dicParam.Add("ID_GRP_MOTOR", (-1).ToString());

            // アクチュエータの種類
            dicParam.Add("MOTORTYPE",
                libUI.CALF021.ALL_MOTORS[Int32.Parse(sLanguage)]);

            #endregion 暫定対応 未サポート

            // An empty type string splits into one empty element, so the series check below is
            // skipped and only the two placeholder entries are returned with true.
            string[] copositionName = typeActuator.Split(new char[] { '-' });

            // 形式
            if (copositionName.Length > 0
                && !copositionName[0].Equals(string.Empty))
            {
                // sLanguage is also parsed as an index into ALL_MOTORS above, so it must be a
                // numeric string.
                DataTable dtSeries = DBFunc.GetcmbDataTable("cmbSeries", sLanguage);

                // 形式から存在チェック用のデータ取り出し
                string checkData_Series = string.Empty;

                // Matching is exact string equality against each row's SERIES; the first hit ends
                // the scan.
                foreach (DataRow row in dtSeries.Rows)
                {
                    if (copositionName[0].Equals(row["SERIES"].ToString()))
                    {
                        checkData_Series = row["SERIES"].ToString();
                        break;
                    }
                }

                // 「形式」存在チェック
                if (!(checkData_Series.Equals(string.Empty)))
                {
                    // SERIES is added before the type lookup because that lookup receives the
                    // dictionary gathered so far.
                    dicParam.Add("SERIES", copositionName[0]);

                    // タイプ
                    DataTable dtType = DBFunc.GetcmbDataTable("cmbType", sLanguage, dicParam);

                    // タイプのデータ数：1
                    // 且つ 値が 要素なし
                    if (dtType.Rows.Count == 1
                        && dtType.Rows[0]["TYPE"].ToString().Equals(" "))
                    {
                        // A lone row whose TYPE is a single space marks a series with no type
                        // choice, so TYPE is recorded as that space without consuming a string
                        // part.
                        dicParam.Add("TYPE", " ");
                    }
                    else
                    {
                        if (copositionName.Length > 1
                            && !copositionName[1].Equals(string.Empty))
                        {
                            // タイプから存在チェック用のデータ取り出し
                            string checkData_Type = string.Empty;

                            foreach (DataRow row in dtType.Rows)
                            {
                                if (copositionName[1].Equals(row["TYPE"].ToString()))
                                {
                                    checkData_Type = row["TYPE"].ToString();
                                    break;
                                }
                            }

                            // 「タイプ」存在チェック
                            if (!checkData_Type.Equals(string.Empty))
                            {
                                dicParam.Add("TYPE", copositionName[1]);
                            }
                            else
                            {
                                // この時点で想定外の値が入っている可能性はあるが、
                                // TYPEを捕まえられなくて多重リストを正確に階層を絞り込めないため
                                // ※根本対応をするならば、コンボボックスのリストを文字列の配列で表現すればよい
                                dicParam.Add("TYPE", "_error_");
                                return false;
                            }
                        }
                        else
                        {
                            // A string ending after the series returns true with only SERIES and
                            // the placeholders set.
                            return true;
                        }
                    }

                    DataTable tmp;

                    // 書式区分
                    tmp = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_TYPE, dicParam);
                    // Reads the first row directly, so the type lookup must return at least one
                    // row for the chosen series and type.
                    string form_type = tmp.Rows[0]["FORM_TYPE"].ToString();

                    Dictionary<string, string> argTypeTableList = new Dictionary<string, string>();
                    argTypeTableList.Add("FORM_TYPE", form_type);

                    // Selects the layout rows whose table name ends in one of the component names;
                    // the numeric position of each row tells which hyphen-separated part holds
                    // that component for this form type.
                    DataRow[] matchRows;

                    // テーブル名に対して検索を行い、ix（SHAFTS_COMPOSITIONNO-1）を取得
                    matchRows = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GetDBMST_FORM_TYPE_D, argTypeTableList).Select("TABLE_NAME LIKE '%ENCODER' OR " +
                                                                                                               "TABLE_NAME LIKE '%MOTOR' OR " +
                                                                                                               "TABLE_NAME LIKE '%SLOW_RATIO' OR " +
                                                                                                               "TABLE_NAME LIKE '%LEAD' OR " +
                                                                                                               "TABLE_NAME LIKE '%STROKE'");
                    // An index of -1 means the form type has no such component.
                    int ixEncoder = -1;
                    int ixMotor = -1;
                    int ixLead = -1;
                    int ixStroke = -1;

                    // エンコーダ番号,モータコード,(リード)の搭載番号,ストローク番号の初期化
                    foreach (DataRow matchRow in matchRows)
                    {
                        // Names that pass the LIKE filter but are not listed here leave their
                        // index unchanged.
                        switch (matchRow["TABLE_NAME"].ToString())
                        {
                            // エンコーダ番号
                            case "DBMST_ENCODER":
                                // The database position is 1-based, so a position of 3 gives index
                                // 2, the third part of the split string.
                                ixEncoder = Int32.Parse(matchRow["SHAFTS_COMPOSITIONNO"].ToString()) - 1;
                                break;

                            // モータ番号
                            case "DBMST_MOTOR":
                                ixMotor = Int32.Parse(matchRow["SHAFTS_COMPOSITIONNO"].ToString()) - 1;
                                break;

                            // 減速比 も リード リードに統一
                            case "DBMST_SLOW_RATIO":
                            // Slow ratio and lead share one index; if both rows exist, the one
                            // read last wins.
                            case "DBMST_LEAD":
                                ixLead = Int32.Parse(matchRow["SHAFTS_COMPOSITIONNO"].ToString()) - 1;
                                break;

                            // ストローク番号
                            case "DBMST_STROKE":
                                ixStroke = Int32.Parse(matchRow["SHAFTS_COMPOSITIONNO"].ToString()) - 1;
                                break;
                        }
                    }

                    // エンコーダ
                    if (ixEncoder < 0)
                    {
                        // A single space marks a component the form does not have, the same marker
                        // the forward conversion treats as present but not printed.
                        dicParam.Add("ENCODER", " ");
                    }
                    else
                    {
                        // The candidate list is fetched with the selections so far, which is why
                        // SERIES and TYPE must already be in the dictionary.
                        DataTable dtEncoder = DBFunc.GetcmbDataTable("cmbEncoder", sLanguage, dicParam);

                        // A string too short to reach this part ends parsing successfully with the
                        // keys gathered so far.
                        if (copositionName.Length > ixEncoder)
                        {
                            if (!copositionName[ixEncoder].Equals(string.Empty))
                            {
                                // エンコーダから存在チェック用のデータ取り出し
                                string checkData = string.Empty;

                                foreach (DataRow row in dtEncoder.Rows)
                                {
                                    if (copositionName[ixEncoder].Equals(row["ENCODER"].ToString()))
                                    {
                                        checkData = row["ENCODER"].ToString();
                                        break;
                                    }
                                }

                                // 「エンコーダ」存在チェック
                                if (!checkData.Equals(string.Empty))
                                {
                                    dicParam.Add("ENCODER", copositionName[ixEncoder]);
                                }
                                else
                                {
                                    // この時点で想定外の値が入っている可能性はあるが、
                                    // ENCODERを捕まえられなくて多重リストを正確に階層を絞り込めないため
                                    // ※根本対応をするならば、コンボボックスのリストを文字列の配列で表現すればよい
                                    dicParam.Add("ENCODER", "_error_");
                                    return false;
                                }
                            }
                            else
                            {
                                // An empty part, as produced by consecutive hyphens or a trailing
                                // hyphen, also ends parsing with true.
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }

                    // モータ
                    if (ixMotor < 0)
                    {
                        dicParam.Add("MOTOR", " ");
                    }
                    else
                    {
                        // ENCODER is already in the dictionary here, so the motor candidates are
                        // looked up with series, type and encoder.
                        DataTable dtMotor = DBFunc.GetcmbDataTable("cmbMotor", sLanguage, dicParam);

                        if (copositionName.Length > ixMotor)
                        {
                            if (!copositionName[ixMotor].Equals(string.Empty))
                            {
                                // モータから存在チェック用のデータ取り出し
                                string checkData = string.Empty;

                                foreach (DataRow row in dtMotor.Rows)
                                {
                                    if (copositionName[ixMotor].Equals(row["MOTOR"].ToString()))
                                    {
                                        checkData = row["MOTOR"].ToString();
                                        break;
                                    }
                                }

                                // 「モータ」存在チェック
                                if (!checkData.Equals(string.Empty))
                                {
                                    dicParam.Add("MOTOR", copositionName[ixMotor]);
                                }
                                else
                                {
                                    // この時点で想定外の値が入っている可能性はあるが、
                                    // MOTORを捕まえられなくて多重リストを正確に階層を絞り込めないため
                                    // ※根本対応をするならば、コンボボックスのリストを文字列の配列で表現すればよい
                                    dicParam.Add("MOTOR", "_error_");
                                    return false;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }

                    // 暫定対応 アクチュエータの種類 変換
                    {
                        // Every earlier branch either adds its key or returns, so SERIES, TYPE and
                        // MOTOR are certain to exist and these indexer reads cannot fail.
                        DataTable dtGetCoordData =
                            DBFunc.GetMotorData(dicParam["SERIES"], dicParam["TYPE"], dicParam["MOTOR"]);

                        // When no motor row is found, ID_GRP_MOTOR stays "-1" and MOTORTYPE stays
                        // the all-motors label set at the start.
                        if (dtGetCoordData.Rows.Count > 0)
                        {
                            dicParam["ID_GRP_MOTOR"] = dtGetCoordData.Rows[0]["ID_GRP_MOTOR"].ToString();

                            // Scans the motor-type list for the same group id to replace the
                            // placeholder label with that group's display name; the first match
                            // wins.
                            foreach (DataRow row in DBFunc.GetcmbDataTable("cmbMotorType", sLanguage).Rows)
                            {
                                if (dtGetCoordData.Rows[0]["ID_GRP_MOTOR"].ToString().Equals(row["ID_GRP_MOTOR"].ToString()))
                                {
                                    // アクチュエータの種類
                                    dicParam["MOTORTYPE"] = row["NAME_GRP_MOTOR"].ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // リード
                    if (ixLead < 0)
                    {
                        dicParam.Add("LEAD", " ");
                    }
                    else
                    {
                        // Lead candidates come from the LEAD column of the actuator lookup, which
                        // receives everything gathered so far, including MOTOR.
                        DataTable dtLead = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicParam);

                        if (copositionName.Length > ixLead)
                        {
                            if (!copositionName[ixLead].Equals(string.Empty))
                            {
                                // リードから存在チェック用のデータ取り出し
                                string checkData = string.Empty;

                                foreach (DataRow row in dtLead.Rows)
                                {
                                    if (copositionName[ixLead].Equals(row["LEAD"].ToString()))
                                    {
                                        checkData = row["LEAD"].ToString();
                                        break;
                                    }
                                }

                                // 「リード」存在チェック
                                if (!checkData.Equals(string.Empty))
                                {
                                    dicParam.Add("LEAD", copositionName[ixLead]);
                                }
                                else
                                {
                                    // この時点で想定外の値が入っている可能性はあるが、
                                    // LEADを捕まえられなくて多重リストを正確に階層を絞り込めないため
                                    // ※根本対応をするならば、コンボボックスのリストを文字列の配列で表現すればよい
                                    dicParam.Add("LEAD", "_error_");
                                    return false;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }

                    // ストローク
                    if (ixStroke < 0)
                    {
                        dicParam.Add("STROKE", " ");
                    }
                    else
                    {
                        // Stroke candidates are not stored as a list; they are generated below
                        // from the minimum, maximum and step columns.
                        DataTable dtStroke = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicParam);

                        if (copositionName.Length > ixStroke)
                        {
                            if (!copositionName[ixStroke].Equals(string.Empty))
                            {
                                // 選択用コンボボックスのストローク候補List
                                string checkData = string.Empty;

                                // With no rows, checkData stays empty and the stroke is reported
                                // as "_error_".
                                if (dtStroke.Rows.Count > 0)
                                {
                                    // The overall minimum and maximum come from the first row only
                                    // and apply across all rows.
                                    int minStroke = Int32.Parse(dtStroke.Rows[0]["MIN_STROKE__MM"].ToString());
                                    int maxStroke = Int32.Parse(dtStroke.Rows[0]["MAX_STROKE__MM"].ToString());
                                    int tmpStroke = minStroke;

                                    // Each row continues the sequence from where the previous row
                                    // stopped, stepping by its own pitch up to its own limit,
                                    // which is capped at the overall maximum.
                                    for (int i = 0; i < dtStroke.Rows.Count; i++)
                                    {
                                        double maxStroke_SP =
                                            double.Parse(dtStroke.Rows[i]["MAX_STROKE_SPTED__MM"].ToString());

                                        // Example: min 50, max 300; a row with limit 200 and pitch
                                        // 50 gives 50, 100, 150, 200; a next row with limit 400
                                        // and pitch 100 is capped to 300 and gives 200, 300. So
                                        // "250" is rejected.
                                        if (maxStroke_SP > maxStroke)
                                        {
                                            maxStroke_SP = maxStroke;
                                        }

                                        int divpitch = Int32.Parse(dtStroke.Rows[i]["DIV_STROKE__MM"].ToString());

                                        // The body runs at least once per row, so the row's
                                        // starting value is checked even when it already exceeds
                                        // that row's limit.
                                        do
                                        {
                                            // ストロークから存在チェック用のデータ取り出し
                                            if (copositionName[ixStroke].Equals(tmpStroke.ToString()))
                                            {
                                                checkData = tmpStroke.ToString();
                                            }

                                            tmpStroke += divpitch;
                                        } while (tmpStroke <= maxStroke_SP);

                                        // Stepping back one pitch leaves tmpStroke on the last
                                        // value checked, the next row's starting point; that value
                                        // is checked again there, which does not change the
                                        // result.
                                        tmpStroke -= divpitch;
                                    }
                                }

                                // 「ストローク」存在チェック
                                if (!checkData.Equals(string.Empty))
                                {
                                    dicParam.Add("STROKE", copositionName[ixStroke]);
                                }
                                else
                                {
                                    // この時点で想定外の値が入っている可能性はあるが、
                                    // STROKEを捕まえられなくて多重リストを正確に階層を絞り込めないため
                                    // ※根本対応をするならば、コンボボックスのリストを文字列の配列で表現すればよい
                                    dicParam.Add("STROKE", "_error_");
                                    return false;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }

                    // オプション部の開始位置（形式・タイプ＋搭載されている構成要素の数）
                    int ixOption = 2;

                    // Options begin after series and type plus one part per component the form
                    // has; for example, with all four components present they start at index 6.
                    if (ixEncoder != -1)
                    {
                        ixOption++;
                    }

                    if (ixMotor != -1)
                    {
                        ixOption++;
                    }

                    if (ixLead != -1)
                    {
                        ixOption++;
                    }

                    if (ixStroke != -1)
                    {
                        ixOption++;
                    }

                    // 残りの文字列を、パターン回して照合
                    for (int ixName = ixOption; ixName < copositionName.Length; ixName++)
                    {
                        // An empty part ends option parsing with true, so nothing after it is
                        // examined.
                        if (copositionName[ixName].Equals(string.Empty))
                        {
                            return true;
                        }

                        // ブレーキ
                        if (copositionName[ixName].Equals("B")
                            || copositionName[ixName].Equals("BE")
                            || copositionName[ixName].Equals("BL")
                            || copositionName[ixName].Equals("BR")
                            || copositionName[ixName].Equals("BN"))
                        {
                            // Only the first brake token is handled. A second one falls through
                            // the HA/LA and creep/LS checks, matches none of them and is ignored,
                            // as are unknown tokens.
                            if (!dicParam.ContainsKey("BRAKE"))
                            {
                                DataTable dtBrake = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicParam);

                                // A null table skips this token without adding BRAKE, and parsing
                                // moves on to the next part.
                                if (dtBrake == null)
                                {
                                    continue;
                                }

                                // Reads the first row's brake id through chgNumeric; a result of
                                // -1 is treated as no brake being available for this actuator.
                                long checkData = Int64.Parse(chgNumeric(dtBrake.Rows[0]["ID_BRAKE"].ToString()).ToString());

                                // 「ブレーキ」存在チェック
                                if (checkData.Equals(-1L))
                                {
                                    dicParam.Add("BRAKE", "_error_");
                                    return false;
                                }

                                // All five brake tokens map to the same stored value, so the
                                // forward conversion always rebuilds the suffix as plain "B".
                                dicParam.Add("BRAKE", ((int)enBrake.BRAKE).ToString());
                                continue;
                            }
                        }

                        // HA/LA
                        if (copositionName[ixName].Equals("HA") && !dicParam.ContainsKey("HALA"))
                        {
                            DataTable dtMotor = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicParam);

                            if (dtMotor != null)
                            {
                                // Counts the actuator rows whose HA/LA id equals the HA constant's
                                // text; none means HA is not offered for the current selection.
                                int checkCount = dtMotor.Select("ID_HA_LA = '" + libUI.Const.HALA.HA.ToString() + "'").Count();

                                if (checkCount == 0)
                                {
                                    // 「HA/LA」存在チェック
                                    dicParam.Add("HALA", "_error_");
                                    return false;
                                }

                                dicParam.Add("HALA", libUI.Const.HALA.HA.ToString());
                            }
                        }
                        else if (copositionName[ixName].Equals("LA") && !dicParam.ContainsKey("HALA"))
                        {
                            // Same check as for HA, using the LA constant; a second HA or LA token
                            // after the first reaches the else branch and is ignored.
                            DataTable dtMotor = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_TYPE_ACTUATOR, dicParam);

                            if (dtMotor != null)
                            {
                                int checkCount =
                                    dtMotor.Select("ID_HA_LA = '" + libUI.Const.HALA.LA.ToString() + "'")
                                        .Count();

                                if (checkCount == 0)
                                {
                                    // 「HA/LA」存在チェック
                                    dicParam.Add("HALA", "_error_");
                                    return false;
                                }

                                dicParam.Add("HALA", libUI.Const.HALA.LA.ToString());
                            }
                        }
                        else
                        {
                            // クリープ速度
                            if (copositionName[ixName].Equals("C")
                                || copositionName[ixName].Equals("CL"))
                            {
                                // "C" and "CL" both store the same creep value; only the first
                                // creep token is checked.
                                if (!dicParam.ContainsKey("CREEP"))
                                {
                                    DataTable dtCreep = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_STROKE_FROM_TYPE, dicParam);

                                    if (dtCreep == null)
                                    {
                                        continue;
                                    }

                                    // 「クリープ」存在チェック
                                    if (chgNumeric(dtCreep.Rows[0]["VEL_CREEP_MMpS"].ToString()).ToString().Equals("-1"))
                                    {
                                        // The creep speed read through chgNumeric is compared as
                                        // text with "-1", which marks creep as not available here.
                                        dicParam.Add("CREEP", "_error_");
                                        return false;
                                    }

                                    dicParam.Add("CREEP", ((int)enCreep.CREEP).ToString());
                                    continue;
                                }
                            }

                            // 薄型ベルト専用(LL/L＋M/LLM求心面サイズ)
                            if (copositionName[ixName].Equals("L")
                                || copositionName[ixName].Equals("LL")
                                || copositionName[ixName].Equals("LM")
                                || copositionName[ixName].Equals("LLM"))
                            {
                                // The four thin-belt tokens are treated alike, and only the first
                                // one found is checked.
                                if (!dicParam.ContainsKey("LS"))
                                {
                                    DataTable dtLS = DBFunc.GetDataTable((int)DBFunc.enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA, dicParam);

                                    if (dtLS != null)
                                    {
                                        // Support is decided from the first row's model id alone;
                                        // a null table leaves LS unset without failing.
                                        string model = dtLS.Rows[0]["ID_MODEL"].ToString();

                                        // 「薄型ベルト専用」存在チェック
                                        if (!IsSupportLS(model))
                                        {
                                            dicParam.Add("LS", "_error_");
                                            return false;
                                        }

                                        dicParam.Add("LS", ((int)enLS.LS).ToString());
                                    }
                                }
                            }
                        }
                    }

                    // Reaching the end of the parts without a failed check returns true, with the
                    // option keys set only for tokens that were found.
                    return true;
                }
                else
                {
                    // An unknown series is the only failure recorded before any database layout
                    // lookup is made.
                    dicParam.Add("SERIES", "_error_");
                    return false;
                }
            }

            // Reached only when the first part is empty.
            return true;
        }

        /// <summary>
        /// 改行コードで分割
        /// </summary>
        /// <param name="baseString">分割対象文字列</param>
        /// <returns>分割した文字列配列</returns>
        public static string[] SplitPasteTextToLines(string baseString)
        {
            // Splits pasted text into rows. Line breaks inside double-quoted sections are kept, so
            // a quoted cell may span lines.
            List<string> resultList = new List<string>();

            // リターンを変換しておく
            string workString = baseString.Replace("\r\n", "\n");
            // CRLF is turned into LF first and a lone CR afterwards, so "\r\n" becomes one break
            // rather than two.
            workString = workString.Replace('\r', '\n');
            // Empty input returns an empty array, not an array holding one empty row.
            if (workString.Equals(string.Empty))
            {
                return resultList.ToArray();
            }

            string lastString = "";

            for (int index = 0; index < workString.Length; index++)
            {
                // Each LF outside quotes closes the current row, even when the row is empty;
                // "a\n\nb" gives "a", "", "b".
                if (workString[index] == '\n')
                {
                    // 分割箇所
                    resultList.Add(lastString);
                    lastString = "";
                    continue;
                }
                else if (workString[index] == '"')
                {
                    // 次の対応する'"'の次の文字まで'\n'を無視してそのまま格納
                    lastString += workString[index];
                    // Quoted text is copied with its quotes, so the cell splitter can still see
                    // them later.
                    index += 1;
                    for (; index < workString.Length; index++)
                    {
                        lastString += workString[index];
                        // A quote that is not the last character either closes the section or,
                        // when another quote follows, is copied together with it as an escaped
                        // pair that keeps the section open.
                        if (workString[index] == '"' && index < workString.Length - 1)
                        {
                            if (workString[index + 1] != '"')
                            {
                                break;
                            }
                            // Both quotes of the pair are kept; SplitOneLineText collapses them
                            // later.
                            lastString += workString[index + 1];
                            index += 1;
                        }
                    }
                    // The loop's own increment moves past the closing quote. An unterminated quote
                    // copies everything to the end of the text into the current row.
                    continue;
                }

                lastString += workString[index];
            }
            // 3 - 1 '\n'で終わっていない場合は最終行を格納
            resultList.Add(lastString);

            // The last row is added even when the text ended with LF, and that empty extra element
            // is removed below.
            string[] returnString = resultList.ToArray();

            // 「\n」を戻し
            for (int index = 0; index < returnString.Length; index++)
            {
                // Only LFs that were inside quotes remain at this point, and they are turned back
                // into CRLF, so a quoted multi-line cell uses Windows line breaks whatever the
                // pasted text used.
                returnString[index] = returnString[index].Replace("\n", "\r\n");
            }

            // 3 - 2 '\n'で終わっていた場合は最終要素を除去
            if (returnString[returnString.Length - 1].Equals(string.Empty)
                && workString[workString.Length - 1] == '\n')
            {
                // Example: "a\nb\n" leaves "a", "b", "" after the loop, and this trims it to two
                // rows; "\n" alone gives a single empty row.
                Array.Resize(ref returnString, returnString.Length - 1);
            }

            // The returned array always has at least one element unless the input was empty.
            return returnString;
        }

        /// <summary>
        /// タブで分割
        /// </summary>
        /// <param name="oneLineText">分割対象文字列</param>
        /// <returns>分割した文字列配列</returns>
        public static string[] SplitOneLineText(string oneLineText)
        {
            // Splits one row into cells on tabs outside quotes. Unlike the line splitter, the
            // quotes themselves are removed and a doubled quote becomes one.
            List<string> resultList = new List<string>();

            // 空の値の場合は明示的に空配列を返す
            if (oneLineText.Equals(string.Empty))
            {
                // An empty row yields no cells, but "a\t" yields "a" and an empty trailing cell,
                // which is kept.
                return resultList.ToArray();
            }

            string lastString = "";

            // Example: a, then a tab, then "b<tab>c", then a tab, then "x""y" gives three cells:
            // a, b<tab>c and x"y.
            for (int index = 0; index < oneLineText.Length; index++)
            {
                if (oneLineText[index] == '\t')
                {
                    // 分割
                    resultList.Add(lastString);
                    lastString = "";
                    continue;
                }
                else if (oneLineText[index] == '"')
                {
                    // 次の対応する"の次の文字まで'\t'を無視してそのまま格納
                    index += 1;
                    // The opening quote has already been skipped, so only the content is copied.
                    for (; index < oneLineText.Length; index++)
                    {
                        if (oneLineText[index] == '"')
                        {
                            // A quote followed by another quote is an escaped quote: one quote is
                            // kept and both characters are consumed.
                            if (index < oneLineText.Length - 1 && oneLineText[index + 1] == '"')
                            {
                                lastString += oneLineText[index + 1];
                                index += 1;
                            }
                            else
                            {
                                // Any other quote closes the section; text after it continues the
                                // same cell, so "ab"cd gives abcd.
                                break;
                            }
                        }
                        else
                        {
                            lastString += oneLineText[index];
                        }
                    }
                    // The outer increment steps past the closing quote. An unterminated quote
                    // takes the rest of the row, tabs included.
                    continue;
                }

                lastString += oneLineText[index];
            }
            // 最終要素は配列に含める
            resultList.Add(lastString);

            // The last cell is always added, so a row without tabs becomes a single cell.
            return resultList.ToArray();
        }

        /// <summary>
        /// Checks the inputs, then computes yearly consumption first, because the bill and the CO2
        /// figures both take it as input. Out-of-range input returns false with the ref outputs
        /// untouched. Here a yearly count of 0 is accepted, while CheckTimeWorkingYearly requires
        /// at least 1.
        /// </summary>
        public static bool CalculationUsingCoefficient(
            double TimeWorkingDaily,
            short TimeWorkingYearly,
            double UnitPricePower,
            double CoefficientEmissionCO2,
            double ConsumptionPowerPerHour,
            ref double ConsumptionPowerPerHourYearly,
            ref double BillElectric,
            ref double EmissionCO2)
        {
            if (TimeWorkingDaily < 0 || TimeWorkingDaily > 24)
            {
                return false;
            }

            if (TimeWorkingYearly < 0 || TimeWorkingYearly > 365)
            {
                return false;
            }

            // Price and emission factor have no finite upper bound here; only negative values and
            // positive infinity are rejected.
            if (UnitPricePower < 0 || double.IsPositiveInfinity(UnitPricePower))
            {
                return false;
            }

            if (CoefficientEmissionCO2 < 0 || double.IsPositiveInfinity(CoefficientEmissionCO2))
            {
                return false;
            }

            // If a later calculation throws, the outputs assigned before it keep their new values
            // while the method returns false.
            try
            {
                var normalCalc = new NormalCalculation();
                ConsumptionPowerPerHourYearly = normalCalc.CalculateConsumptionPowerPerHourYearly(
                    TimeWorkingDaily, TimeWorkingYearly, ConsumptionPowerPerHour);

                BillElectric = normalCalc.CalculateBillElectric(UnitPricePower, ConsumptionPowerPerHourYearly);

                EmissionCO2 = normalCalc.CalculateEmissionCO2(CoefficientEmissionCO2,
                    ConsumptionPowerPerHourYearly);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Maps the unit to its localized currency label. Language is parsed as an index into the
        /// label arrays, so a non-numeric string throws. Any other enum value returns an empty
        /// string.
        /// </summary>
        public static string GetCurrency(enUnitOfUnitPricePower SelectedUnitBillElectric, string Language)
        {
            string unit = string.Empty;

            unit = SelectedUnitBillElectric switch
            {
                enUnitOfUnitPricePower.JPYpKWH => Const.CALF130.unit_JPY[int.Parse(Language)],
                enUnitOfUnitPricePower.USDpKWH => Const.CALF130.unit_USD[int.Parse(Language)],
                enUnitOfUnitPricePower.EURpKWH => Const.CALF130.unit_EUR[int.Parse(Language)],
                _ => unit,
            };

            return unit;
        }

        /// <summary>
        /// Fills the combo box with the three units, in the order JPY, USD, EUR. The value of each
        /// item is the enum name, the same text CheckCoefficientPowerConsumption accepts for
        /// UnitOfUnitPricePower.
        /// </summary>
        public static void SetItemComboBoxUnitUnitPricePower(
            System.Windows.Forms.ComboBox Cmb,
            string Language)
        {
            var cmbDataTable = new DataTable();
            cmbDataTable.Columns.Add("ValueMember", typeof(string));
            cmbDataTable.Columns.Add("DisplayMember", typeof(string));

            // Every branch adds the same three rows; only the parsed language index changes the
            // display labels.
            switch (Language)
            {
                case "0":
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.JPYpKWH.ToString(), Const.CALF130.unit_JPYpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.USDpKWH.ToString(), Const.CALF130.unit_USDpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.EURpKWH.ToString(), Const.CALF130.unit_EURpKWH[int.Parse(Language)]);
                    break;

                case "1":
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.JPYpKWH.ToString(), Const.CALF130.unit_JPYpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.USDpKWH.ToString(), Const.CALF130.unit_USDpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.EURpKWH.ToString(), Const.CALF130.unit_EURpKWH[int.Parse(Language)]);
                    break;

                case "2":
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.JPYpKWH.ToString(), Const.CALF130.unit_JPYpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.USDpKWH.ToString(), Const.CALF130.unit_USDpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.EURpKWH.ToString(), Const.CALF130.unit_EURpKWH[int.Parse(Language)]);
                    break;

                default:
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.JPYpKWH.ToString(), Const.CALF130.unit_JPYpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.USDpKWH.ToString(), Const.CALF130.unit_USDpKWH[int.Parse(Language)]);
                    cmbDataTable.Rows.Add(enUnitOfUnitPricePower.EURpKWH.ToString(), Const.CALF130.unit_EURpKWH[int.Parse(Language)]);
                    break;
            }

            // The member names match the two column names created above, so SelectedValue returns
            // the enum name and the list shows the localized label.
            Cmb.ValueMember = "ValueMember";
            Cmb.DisplayMember = "DisplayMember";

            Cmb.DataSource = cmbDataTable;
        }

        /// <summary>
        /// The three checks run in order and the first failure returns false. The range 0 to 24
        /// matches the one used when defaulting the daily hours.
        /// </summary>
        public static bool CheckTimeWorkingDaily(string target)
        {
            if (!IsNumeric(target))
            {
                return false;
            }

            if (!CheckDoubleRange(target, 0, 24))
            {
                return false;
            }

            if (!CheckDoubleNumber(target, 2))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The range 1 to 365 matches the defaulting rule for the yearly count, and the count check
        /// is given 0.
        /// </summary>
        public static bool CheckTimeWorkingYearly(string target)
        {
            if (!IsNumeric(target))
            {
                return false;
            }

            if (!CheckIntRange(target, 1, 365))
            {
                return false;
            }

            if (!CheckDoubleNumber(target, 0))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The range 0.001 to 9999.999 matches the price defaulting rule; the count of 3 matches
        /// the three decimals in those bounds.
        /// </summary>
        public static bool CheckUnitPricePower(string target)
        {
            if (!IsNumeric(target))
            {
                return false;
            }

            if (!CheckDoubleRange(target, 0.001, 9999.999))
            {
                return false;
            }

            if (!CheckDoubleNumber(target, 3))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The range 0.000001 to 9.999999 matches the emission defaulting rule; the count of 6
        /// matches the six decimals in those bounds.
        /// </summary>
        public static bool CheckCoefficientEmissionCO2(string target)
        {
            if (!IsNumeric(target))
            {
                return false;
            }

            if (!CheckDoubleRange(target, 0.000001, 9.999999))
            {
                return false;
            }

            if (!CheckDoubleNumber(target, 6))
            {
                return false;
            }

            return true;
        }
    }
}
