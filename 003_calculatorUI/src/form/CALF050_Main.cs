using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Controls.Ribbon;
using System.Windows.Forms;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;

using Cal050 = calculatorUI.lib.libUI.CondSetFile;

using System.IO;
using System.Drawing.Drawing2D;

using System.Data.SQLite;
using Microsoft.VisualBasic.FileIO;
using Ionic.Zip;
namespace calculatorUI.form
{
    public partial class CALF050_Main : Form1
    {
        #region "テーブル取得"
        /// <summary>
        /// プロジェクトファイルの設定データを取得
        /// </summary>
        public void GetSettingFile_Format00()
        {
            System.IO.StreamReader reader = null;

            string sExt = Path.GetExtension(m_sExsitingFilePath);
            bool blread = false;
            string sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_CS.csv";     //設定ファイル
            // A ".iaclpj" project keeps its CSV files loose in m_sDataFolderPath. Any other
            // extension is opened as a zip archive.
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                // The archive is opened with Shift_JIS so that entry names in Japanese match. Only
                // the entry at the exact path "DataFile/<project>_CS.csv" is read. The comparison
                // is case-sensitive.
                foreach (ZipEntry e in new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        // Code page 932 is the Windows form of Shift_JIS, so a file read from the
                        // archive decodes the same way as one read from the folder.
                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            // If the settings CSV is not found, nothing is loaded. The error branch below then
            // marks the project as absent.
            if(blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                // Fields in the settings file keep their leading and trailing spaces.
                parser.TrimWhiteSpace = false;

                int iCtrlCha = 0;
                int iCnt = 0;
                int iCtrlRow = 0;
                int iOtherControllerID_ = 0;
                String[] row;
                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    row = parser.ReadFields();

                    // The first field of every record names the table it belongs to. A non-numeric
                    // value throws. A number that matches no case is skipped.
                    int iNo = int.Parse(row[0].ToString());
                    switch (iNo)
                    {
                        case (int)Cal050.enClassificationCol.Actuator:  //Actuator
                            DataRow drA = m_dtblActuator.NewRow();
                            // The CSV record must have at least as many fields as the table has
                            // columns, or the indexer throws.
                            for (int i = 0; i < m_dtblActuator.Columns.Count; i++)
                            {
                                drA[i] = row[i];
                            }
                            m_dtblActuator.Rows.Add(drA);
                            break;
                        case (int)Cal050.enClassificationCol.Controller://Controller
                            DataRow drC = m_dtblController.NewRow();

                            drC[(int)Cal050.enControllerCol.DisplayOrder] = row[(int)Cal050.enControllerCol.DisplayOrder];
                            // Only the first controller of type "11" gets a row. Its name and
                            // power type are forced to fixed values, and its I/O type comes from
                            // the defaults for that series and type. Its Number becomes the owner
                            // of axes whose controller cannot be found.
                            if (row[(int)Cal050.enControllerCol.ControllerType].ToString().Equals("11")&&  iCtrlCha == 0 )
                            {
                                iCtrlCha++;
                                // iCnt equals the number of rows added so far, because type "15"
                                // records skip the increment below. So iCtrlRow is the table index
                                // of the merged row. This holds only while m_dtblController is
                                // empty when the load starts.
                                iCtrlRow = iCnt;
                                drC[(int)Cal050.enControllerCol.Number] = row[(int)Cal050.enControllerCol.Number];
                                iOtherControllerID_ = int.Parse(row[(int)Cal050.enControllerCol.Number].ToString());
                                drC[(int)Cal050.enControllerCol.Model] = row[(int)Cal050.enControllerCol.Model];
                                drC[(int)Cal050.enControllerCol.ControllerName] = 19;
                                drC[(int)Cal050.enControllerCol.ControllerType] = row[(int)Cal050.enControllerCol.ControllerType];
                                drC[(int)Cal050.enControllerCol.PowerType] = 7;
                                Dictionary<string, string> custom = new Dictionary<string, string>();
                                custom.Add("ID_SERIES_CONTROLLER", drC[(int)Cal050.enControllerCol.ControllerType].ToString());
                                custom.Add("ID_TYPE_CONTROLLER", drC[(int)Cal050.enControllerCol.PowerType].ToString());
                                drC[(int)Cal050.enControllerCol.Io] = comFuncUI.GetDefaultIoType(Properties.Settings.Default.Language, custom);
                                drC[(int)Cal050.enControllerCol.NumberUsedaxes]= row[(int)Cal050.enControllerCol.NumberUsedaxes];

                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.TreeText] = "Ctrl" + row[(int)Cal050.enControllerCol.Model].ToString();
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.TreeCodeControl] = row[(int)Cal050.enControllerCol.Model];
                                m_dtblController.Rows.Add(drC);
                            }
                            else if (row[(int)Cal050.enControllerCol.ControllerType].ToString().Equals("11") && iCtrlCha > 0)
                            {
                                iCtrlCha++;
                                m_dtblController.Rows[iCtrlRow][(int)Cal050.enControllerCol.NumberUsedaxes] = int.Parse(m_dtblController.Rows[iCtrlRow][(int)Cal050.enControllerCol.NumberUsedaxes].ToString()) + int.Parse(row[(int)Cal050.enControllerCol.NumberUsedaxes].ToString());
                            }
                            else if (row[(int)Cal050.enControllerCol.ControllerType].ToString().Equals("15"))
                            {
                                // Inside the switch this continue moves to the next CSV record.
                                // Type "15" controllers are dropped and iCnt is not incremented.
                                continue;
                            }
                            else
                            {
                                drC[(int)Cal050.enControllerCol.Number] = row[(int)Cal050.enControllerCol.Number];
                                drC[(int)Cal050.enControllerCol.Model] = row[(int)Cal050.enControllerCol.Model];
                                drC[(int)Cal050.enControllerCol.ControllerName] = row[(int)Cal050.enControllerCol.ControllerName];
                                drC[(int)Cal050.enControllerCol.ControllerType] = row[(int)Cal050.enControllerCol.ControllerType];
                                drC[(int)Cal050.enControllerCol.PowerType] = row[(int)Cal050.enControllerCol.PowerType];
                                drC[(int)Cal050.enControllerCol.Io] = row[(int)Cal050.enControllerCol.Io];
                                drC[(int)Cal050.enControllerCol.NumberUsedaxes] = row[(int)Cal050.enControllerCol.NumberUsedaxes];
                                Dictionary<string, string> custom = new Dictionary<string, string>();
                                custom.Add("ID_SERIES_CONTROLLER", row[(int)Cal050.enControllerCol.ControllerType]);
                                custom.Add("ID_TYPE_CONTROLLER", row[(int)Cal050.enControllerCol.PowerType]);
                                DataTable dtbl = DBFunc.GetcmbDataTable("cmbPowerSupplyVoltage", m_sLanguage, custom);
                                // The voltage is looked up only when both series and type are
                                // present. Otherwise PowerSupplyType stays empty. When both are
                                // set, the lookup must return at least one row, or Rows[0] throws.
                                if (!(row[(int)Cal050.enControllerCol.ControllerType].ToString().Equals("")) && !(row[(int)Cal050.enControllerCol.PowerType].ToString().Equals("")))
                                {
                                    drC[(int)Cal050.enControllerCol.PowerSupplyType] = dtbl.Rows[0]["VOLTAGE_PWR_MOTOR__V"];
                                }
                                
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.TreeText] = "Ctrl" + row[(int)Cal050.enControllerCol.Model].ToString();
                                //Ctrl1
                                drC[(int)Cal050.enControllerCol.TreeCodeControl] = row[(int)Cal050.enControllerCol.Model];
                                m_dtblController.Rows.Add(drC);
                            }
                            // This counts every type "11" record and every normal record,
                            // including merged ones that add no row.
                            iCnt++;
                            break;
                        case (int)Cal050.enClassificationCol.ControllerAxis:  //ControllerAxis;
                            DataRow drCA = m_dtblController_Axis.NewRow();
                            for (int i = 0; i < m_dtblController_Axis.Columns.Count; i++)
                            {
                                drCA[i] = row[i];
                            }

                            // Controller rows must come before their axis rows in the file, or the
                            // axis will not find its controller.
                            DataRow[] dre = m_dtblController.Select("Controller = '" + drCA[(int)Cal050.enController_AxisCol.Number].ToString() + "'");
                            // An axis whose controller was not loaded is moved to the merged type
                            // "11" controller. If no such controller appeared earlier in the file,
                            // it gets the value 0.
                            if (dre.Length == 0)
                            {
                                // Axes judged as having their mechanism connection disabled are
                                // dropped, not reassigned.
                                if (comFuncUI.JudgeDisableConMechaConnection_Actuator(m_dtblActuator, drCA[2].ToString()))
                                {
                                    //DisableConMechaConnection
                                    continue;
                                }
                                drCA[(int)Cal050.enController_AxisCol.Number] = iOtherControllerID_;
                                m_dtblController_Axis.Rows.Add(drCA);
                                continue;
                            }

                            // EC controllers in stand-alone independent mode take an axis only
                            // when the driver supports the actuator. All other controllers take
                            // every axis.
                            if (dre[0][(int)Cal050.enControllerCol.ControllerType].ToString().Equals(((int)Cal050.enControllerBase.EC).ToString())&&
                                dre[0][(int)Cal050.enControllerCol.PowerType].ToString().Equals(((int)Cal050.enControllerType.Stand_alone_Indepedent).ToString()))
                            {
                                Dictionary<string, string> customDBGet2 = new Dictionary<string, string>();
                                customDBGet2.Add("ID_CONTROLLER", dre[0][(int)Cal050.enControllerCol.ControllerName].ToString());
                                //ドライバ設定取得
                               string drConnectorNum = DBFunc.GetDataTable((int)PKSL.dbKeys.ec_driver_specification,customDBGet2).Rows[0]["ID_UNIT_CONTROLLER"].ToString();

                                //'モータ側型式が設定されたコネクタをコントローラ軸構成に登録できる場合は登録する。
                                if (comFuncUI.JudgeSupportActuator(m_dtblActuator,drConnectorNum, drCA[2].ToString()))
                                {
                                    m_dtblController_Axis.Rows.Add(drCA);
                                    //'コントローラ軸構成DBの最大スロット数オーバー時の処理
                                    DataTable dtch = m_dtblController_Axis.Copy();
                                    comFuncUI.DeleteOverMaxSlot(int.Parse(drCA[1].ToString()), dre[0][(int)Cal050.enControllerCol.ControllerType].ToString(), dre[0][(int)Cal050.enControllerCol.PowerType].ToString(), m_dtblActuator, dtch);
                                    m_dtblController_Axis = dtch.Copy();
                                }
                            }
                            else
                            {
                                m_dtblController_Axis.Rows.Add(drCA);
                            }



                            break;
                        case (int)Cal050.enClassificationCol.Details://Details
                            DataRow drD = m_dtblDetails.NewRow();
                            // The last column of the details table is not filled from the CSV.
                            for (int i = 0; i < m_dtblDetails.Columns.Count - 1; i++)
                            {
                                drD[i] = row[i];
                            }

                            // Actuator records must come before their details records. If no
                            // actuator has the same DisplayOrder, drsD[0] throws.
                            DataRow[] drsD = m_dtblActuator.Select(Cal050.enActuatorCol.DisplayOrder.ToString() + " = " + drD[Cal050.enDetails.DisplayOrder.ToString()].ToString());
                            DataTable dtblMotor = DBFunc.GetMotorData(drsD[0][Cal050.enActuatorCol.Series.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Type.ToString()].ToString(), drsD[0][Cal050.enActuatorCol.Motor.ToString()].ToString());

                            // If no motor data is found, StopMode keeps whatever value it already
                            // had.
                            if (dtblMotor.Rows.Count > 0)
                            {
                                // A motor in the AC servo 100 W and above group gets CompleteStop.
                                // Every other motor group gets FullServo.
                                if (dtblMotor.Rows[0]["ID_GRP_MOTOR"].ToString().Equals(((int)Cal050.enGrpMotor.AC_Servo_motor_100W_or_more).ToString()))
                                {
                                    drD[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.CompleteStop.ToString();
                                }
                                else
                                {
                                    drD[Cal050.enDetails.StopMode.ToString()] = Cal050.enStopMode.FullServo.ToString();
                                }
                            }

                            m_dtblDetails.Rows.Add(drD);
                            break;
                        case (int)Cal050.enClassificationCol.Other://Other
                            DataRow drO = m_dtblOther.NewRow();
                            for (int i = 0; i < m_dtblOther.Columns.Count; i++)
                            {
                                drO[i] = row[i];
                            }
                            m_dtblOther.Rows.Add(drO);
                            break;
                        default:
                        break;
                    }

                }


                //Controller設定
                comFuncUI.setController_Default(m_dtblController, m_dtblController_Axis);
                //Ctrl1
                int i1 = 1;
                // This renumbers DisplayOrder as 1..n in the current order, which closes gaps left
                // by dropped or merged controllers. For example, orders 2, 5 and 9 become 1, 2 and
                // 3. It runs after setController_Default so that the defaults see the loaded
                // order.
                DataRow[] drms = m_dtblController.Select("", Cal050.enControllerCol.DisplayOrder.ToString());
                for (int i = 0; i < drms.Length; i++)
                {
                    drms[i][Cal050.enControllerCol.DisplayOrder.ToString()] = i1;
                    i1++;
                }
            }
            else
            {
                // A missing settings file clears m_blProjectExists. Callers that check that flag
                // then treat the project as not loaded.
                MessageBox.Show(this, calculatorUI.lib.libUI.Message.E050_001[int.Parse(m_sLanguage)], calculatorUI.lib.libUI.Message.E[int.Parse(m_sLanguage)], MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_blProjectExists = false;
                return;
            }


        }
        /// <summary>
        /// プロジェクトファイルの機械座標データを取得
        /// </summary>
        public void GetPositionFile()
        {
            System.IO.StreamReader reader = null;

            string sExt = Path.GetExtension(m_sExsitingFilePath);
            bool blread = false;
            // Unlike the settings file, a missing positions file is skipped silently and the table
            // is left as it was.
            string sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_PS.csv";
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                foreach (ZipEntry e in new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblPositionData.NewRow();
                    // Each record must have at least as many fields as m_dtblPositionData has
                    // columns.
                    for (int i = 0; i < m_dtblPositionData.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblPositionData.Rows.Add(dr);
                }
            }

        }
        /// <summary>
        /// プロジェクトファイルの動作パターンデータを取得
        /// </summary>
        public void GetPatternFile()
        {
            System.IO.StreamReader reader = null;
            string sFileName = "";
            string sExt = Path.GetExtension(m_sExsitingFilePath);

            // Three files are read one after another: _AC, _ACA and _ACO. Each one is optional and
            // does not depend on the others.
            bool blread = false;
            //-------------------------------------------------
            //Aコマンドファイル

            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_AC.csv";     //Aコマンドファイル
            
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                foreach (ZipEntry e in new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting.Rows.Add(dr);
                }
            }
            // The flag is reset so that a missing _ACA file is not parsed through the reader of
            // the previous file.
            blread = false;
            //-------------------------------------------------
            //ACAコマンドファイル
            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACA.csv"; //ACAコマンドファイル
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                foreach (ZipEntry e in new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                // Fields in the _ACA file keep their surrounding spaces, unlike the _AC and _ACO
                // files.
                parser.TrimWhiteSpace = false;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting_Axis.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting_Axis.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting_Axis.Rows.Add(dr);
                }
            }
            //-------------------------------------------------
            //ACOコマンドファイル
            blread = false;
            sFileName = Path.GetFileNameWithoutExtension(m_sExsitingFilePath) + "_ACO.csv"; //ACOコマンドファイル
            if (sExt.Equals(".iaclpj"))
            {
                string sFilePath = m_sDataFolderPath + "\\" + sFileName;
                if (File.Exists(sFilePath))
                {
                    reader = new StreamReader(sFilePath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    blread = true;
                }
            }
            else
            {
                foreach (ZipEntry e in new ZipFile(m_sExsitingFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    if (e.FileName.Equals("DataFile/" + sFileName))
                    {

                        MemoryStream ms = new MemoryStream();
                        e.Extract(ms);
                        ms.Position = 0;

                        reader = new StreamReader(ms, System.Text.Encoding.GetEncoding(932));
                        blread = true;
                        break;
                    }
                }
            }

            if (blread == true)
            {
                TextFieldParser parser = new TextFieldParser(reader);
                parser.TextFieldType = FieldType.Delimited;
                parser.Delimiters = new string[] { "," };

                //セルデータ内の前後の半角空白、改行削除
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                while (!parser.EndOfData)
                {
                    //読み込んだファイルを "," 毎に分けて配列に格納
                    String[] row = parser.ReadFields();
                    DataRow dr = m_dtblOperationSetting_Ope.NewRow();
                    for (int i = 0; i < m_dtblOperationSetting_Ope.Columns.Count; i++)
                    {
                        dr[i] = row[i];
                    }
                    m_dtblOperationSetting_Ope.Rows.Add(dr);
                }
            }
        }
        #endregion
#region //フォームの設定
        /// <summary>
        /// 算定支援の表示設定
        /// </summary>
        private void SetCalSuppo()
        {
            //算定支援画面が開かれた場合
            if (frm051_DockingWindow != null)
            {
                // Any previous helper pane is closed before it is rebuilt, so only one pane stays
                // in the panel.
                frm051_DockingWindow.Close();
            }
            // The pane is recreated only for an open project. Without one, it stays closed.
            if (m_blProjectExists)
            {
                //----------------------------------------
                //パネルでプロジェクト画面を表示
                //----------------------------------------
                //フォームの取得
                frm051_DockingWindow = new CALF051_DockingWindow(this);

                //イベントハンドラ
                frm051_DockingWindow.CALF050_MainObj = this;
                // All three open requests go to the same OpenChildForm handler.
                frm051_DockingWindow.OpenChildForm1 += new CALF051_DockingWindow.DelegateOpenChildForm1(OpenChildForm);
                frm051_DockingWindow.OpenChildForm2 += new CALF051_DockingWindow.DelegateOpenChildForm2(OpenChildForm);
                frm051_DockingWindow.OpenChildForm3 += new CALF051_DockingWindow.DelegateOpenChildForm3(OpenChildForm);

                frm051_DockingWindow.CalculateStart += new CALF051_DockingWindow.DelegateCalculateStart(CalculateStart);

                frm051_DockingWindow.BringToFront();

                setCalf051Event();
                //ツールウィンドウを表示
                frm051_DockingWindow.TopLevel = false;
                frm051_DockingWindow.FormBorderStyle = FormBorderStyle.None;
                frm051_DockingWindow.Dock = DockStyle.Fill;
                pnlfrm051.Controls.Add(frm051_DockingWindow);
                frm051_DockingWindow.Show();
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                // rm is reloaded each time the pane is built.
                rm = new ResourceManager(myAssembly.GetName().Name + ".Properties.Resources", myAssembly);

                //未入力の項目に参照線を引く
                DisplayCalSupoNextStep();
            }
        }

        /// <summary>
        /// This builds the guide pane as a borderless child that fills pnlfrm055.
        /// </summary>
        private void SetGuide()
        {
            frm055_Guide = new CALF055_Guide(this);
            frm055_Guide.CALF050_MainObj = this;
            frm055_Guide.TopLevel = false;
            frm055_Guide.FormBorderStyle = FormBorderStyle.None;
            frm055_Guide.Dock = DockStyle.Fill;
            pnlfrm055.Controls.Add(frm055_Guide);
            // The panel height is 3.5 lines of text in the form's font. For example, a line 12 px
            // tall gives 42 px.
            pnlfrm055.Height = (int)(calculatorUI.lib.comFuncUI.getTextHeight(this.CreateGraphics(), this.Font, "0") * 3.5);
            frm055_Guide.Show();
        }
        /// <summary>
        /// ウィンドウからリボン更新
        /// </summary>
        public void SetRibbon(string sForm = "")
        {
            // Layout stays suspended while the many ribbon states change, and is resumed at the
            // end without forcing a layout pass.
            this.SuspendLayout();

            //プロジェクトのリボン
            SetRibbon_Project();
            //-------------------------------
            //算定のリボン
            //-------------------------------
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rtCondition.IsEnabled = true;
            }
            else
            {
                this.CALW052_Ribbon.rtCondition.IsEnabled = false;
            }
            //----------------
            //A3:位置
            //----------------
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rtPosition.IsEnabled = true;
                // Calculation from the position tab needs at least one motion pattern.
                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rmbExecuteCalcPos.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rmbExecuteCalcPos.IsEnabled = true;

                }

                //スプレットメニュー
                this.CALW052_Ribbon.rsbNormalPosSet.Items.Clear();
                this.CALW052_Ribbon.rsbTablePosSet.Items.Clear();

                // The menus are rebuilt in actuator display order. Each item name carries the
                // actuator Number after a fixed prefix.
                foreach (DataRow dr in m_dtblActuator.Select("", Cal050.enActuatorCol.DisplayOrder.ToString()))
                {
                    RibbonSplitMenuItem rsmi = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                    rsmi.Name = "MenuPosNormalAxis" + dr[(int)Cal050.enActuatorCol.Number].ToString();
                    rsmi.Header = dr[(int)Cal050.enActuatorCol.TreeText].ToString();

                    rsmi.Click += CALW052_Ribbon.OpenPosNormal2_Click;

                    this.CALW052_Ribbon.rsbNormalPosSet.Items.Add(rsmi);

                    RibbonSplitMenuItem rsmi2 = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                    rsmi2.Name = "MenuPosTableAxis" + dr[(int)Cal050.enActuatorCol.Number].ToString();
                    rsmi2.Header = dr[(int)Cal050.enActuatorCol.TreeText].ToString();

                    rsmi2.Click += CALW052_Ribbon.OpenPosTable2_Click;

                    this.CALW052_Ribbon.rsbTablePosSet.Items.Add(rsmi2);
                }

                // The position edit group is always turned off here.
                this.CALW052_Ribbon.rgPrj_EditPos.IsEnabled = false;
            }
            else
            {
                this.CALW052_Ribbon.rtPosition.IsEnabled = false;
            }

            //-------------------
            //A4:動作
            //-------------------
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rtAction.IsEnabled = true;

                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rmbExecuteCalcAction.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rmbExecuteCalcAction.IsEnabled = true;
                }

                // At 16 patterns no new pattern can be added.
                if ((m_dtblOperationSetting.Rows.Count == 16))
                {   //16パターンの場合
                    this.CALW052_Ribbon.rbNewAction.IsEnabled = false;
                }
                else
                {
                    this.CALW052_Ribbon.rbNewAction.IsEnabled = true;
                }

                // Open and Delete are disabled when there are no patterns. Their item lists are
                // then left untouched.
                if ((m_dtblOperationSetting.Rows.Count == 0))
                {
                    this.CALW052_Ribbon.rsbOperationOpen.IsEnabled = false;
                    this.CALW052_Ribbon.rsbOperationDelete.IsEnabled = false;
                }
                else
                {
                    //スプレットメニュー
                    this.CALW052_Ribbon.rsbOperationOpen.Items.Clear();
                    this.CALW052_Ribbon.rsbOperationDelete.Items.Clear();

                    foreach (DataRow dr in m_dtblOperationSetting.Select("", enOperationSetting.DisplayOrderPattern.ToString()))
                    {
                        RibbonSplitMenuItem rsmi = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                        rsmi.Name = "MenuOpeNew" + dr[(int)enOperationSetting.Number].ToString();
                        rsmi.Header = dr[(int)enOperationSetting.OperationPatternName].ToString();

                        rsmi.Click += CALW052_Ribbon.OpenAction2_Click;

                        this.CALW052_Ribbon.rsbOperationOpen.Items.Add(rsmi);

                        RibbonSplitMenuItem rsmi2 = new System.Windows.Controls.Ribbon.RibbonSplitMenuItem();
                        // The open and delete items share the same name. They differ only in their
                        // click handler.
                        rsmi2.Name = "MenuOpeNew" + dr[(int)enOperationSetting.Number].ToString();
                        rsmi2.Header = dr[(int)enOperationSetting.OperationPatternName].ToString();

                        rsmi2.Click += CALW052_Ribbon.DeleteAction2_Click;

                        this.CALW052_Ribbon.rsbOperationDelete.Items.Add(rsmi2);
                    }
                    this.CALW052_Ribbon.rsbOperationOpen.IsEnabled = true;
                    this.CALW052_Ribbon.rsbOperationDelete.IsEnabled = true;

                }
                // The action edit group is enabled only while the active MDI child is the
                // operation setting form.
                if (!(this.ActiveMdiChild == null) && this.ActiveMdiChild.GetType().Equals(typeof(CALF080_OperationSetting)))
                {
                    this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = true;
                }
                else
                {
                    this.CALW052_Ribbon.rgPrj_EditAction.IsEnabled = false;
                }

            }
            else
            {
                this.CALW052_Ribbon.rtAction.IsEnabled = false;
            }

            //-------------------------
            //A5:出力
            //-------------------------
            SetRibbon_Result();

            // This button depends only on the pattern count, not on whether a project is open.
            if ((m_dtblOperationSetting.Rows.Count == 0))
            {
                this.CALW052_Ribbon.rmbExecuteCalcResult.IsEnabled = false;
            }
            else
            {
                this.CALW052_Ribbon.rmbExecuteCalcResult.IsEnabled = true;
            }

            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rgPrj_Window.IsEnabled = true;
                this.CALW052_Ribbon.rcbHideTree.IsEnabled = true;
                this.CALW052_Ribbon.rcbHideGuide.IsEnabled = true;
            }
            else
            {
                this.CALW052_Ribbon.rgPrj_Window.IsEnabled = false;
                this.CALW052_Ribbon.rcbHideTree.IsEnabled = false;
                this.CALW052_Ribbon.rcbHideGuide.IsEnabled = false;
            }

            // RefreshAction runs after all ribbon states are set, while layout is still suspended.
            RefreshAction();

            this.ResumeLayout(false);
        }
        /// <summary>
        /// リボンの設定（プロジェクト）
        /// </summary>
        private void SetRibbon_Project()
        {
            // This sets the enabled state of the project ribbon groups from m_blProjectExists.
            if (m_blProjectExists)
            {
                this.CALW052_Ribbon.rgPrj_Save.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Close.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Information.IsEnabled = true;
                this.CALW052_Ribbon.rgPrj_Export.IsEnabled = true;
                this.CALW052_Ribbon.rbSettingPrj.IsEnabled = true;
                this.CALW052_Ribbon.rbSaveProject.IsEnabled = true;
            }
            else
            {
                this.CALW052_Ribbon.rgPrj_Save.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Close.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Information.IsEnabled = false;
                this.CALW052_Ribbon.rgPrj_Export.IsEnabled = false;
                this.CALW052_Ribbon.rbSettingPrj.IsEnabled = false;
            }
        }




        #endregion

    }
}
