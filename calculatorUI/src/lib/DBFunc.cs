/*
 * Builds SQL text for two databases and hands back rows, lists or values computed from them for a
 * calculator UI. Every query follows one sequence on a shared handle. The text is assembled in a
 * StringBuilder and passed to Program.LibDb (actuator and controller data) or Program.LibDbCalc
 * (screen texts and option lists) through CreateComand. Its @ names are then bound with
 * AddParameter, and CreateDataTable runs it. No command object travels between these calls, so
 * they must run in that order. The switch methods choose a query by number or combo box name, and
 * the later helpers chain them. Nearly every method catches all exceptions and returns null, an
 * empty list or zeroed values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using calculatorDLL;

namespace calculatorUI.lib
{
    /// <summary>
    /// A static holder with no fields of its own. Every query shares the two static handles
    /// Program.LibDb and Program.LibDbCalc. Calls from two threads at once would therefore
    /// interleave their CreateComand, AddParameter and CreateDataTable steps on the same handle.
    /// Keep each method's three steps together, and never call another query method between
    /// creating a command and running it.
    /// </summary>
    public static class DBFunc
    {
        #region enum
        /// <summary>
        /// フラグ（FLG_DELETE等の値）
        /// </summary>
        public enum enFlg
        {
            /// <summary>
            /// Every query writes this value into the SQL as quoted text. ((int)enFlg.FLG_OFF) is
            /// 0, so the appended condition reads FLG_DELETE = '0', and only rows whose flag column
            /// equals that text are returned. Some later queries write the literal '0' directly,
            /// which is the same text.
            /// </summary>
            FLG_OFF = 0,
            FLG_ON = 1
        }

        /// <summary>
        /// GetDataTableの処理番号
        /// </summary>
        public enum enSQLFunc
        {
            /// <summary>
            /// Callers cast these members to int and pass the number to GetDataTable, whose switch
            /// compares numbers, not names. The values jump from 8 to 17, so any number in that
            /// gap, or outside the list, matches no case and builds no query. FreyerOption (31) and
            /// FreyrOption (32) are separate cases with different filters.
            /// </summary>
            GetSeriesSearch = 1,
            GET_TYPE = 2,
            GetCategoryType = 3,
            GetDBMST_TYPE = 4,
            GetDBMST_FORM_TYPE_D = 5,
            GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA = 6,
            GET_STROKE_FROM_TYPE = 7,
            GET_POSSIBLE_MAX_STROKE = 8,
            GET_VELCITY = 17,
            Get_CONTROLLER_REQUIRED = 18,
            Get_TYPE_CONTROLLER = 19,
            CTL_SERIES_NAME_LANG = 20,
            CTL_ID_SERIES_NAME_LANG = 21,
            CTL_ID_TYPE_NAME_LANG = 22,
            CTL_NAME_TYPE_NAME_LANG = 23,
            MNG_NAME_CONTROLLER = 24,
            MNG_ID_MODEL_DETAIL = 25,
            TBL_CONTROLLER_IF_MODEL_IS_KAOS = 26,
            TBL_CONTROLLER = 27,
            TBL_CONTROLLER_IF_MODEL_CONTROLLER = 28,
            GetCTLNum = 29,
            GetMstId = 30,
            FreyerOption = 31,
            FreyrOption = 32,
            TBL_LEAD = 33,
            TBL_MOTOR = 34,
            TBL_ACT_COMPONENT_ACTUATOR = 35,
            TBL_ACT_SUPPORT_LENGTH = 36,
            TBL_ACT_REDUCTION_RATIO = 37,
            TBL_STROKE = 38,
            MST_DAT_ACTUATOR = 39,
            MNG_ID_MODEL_DTL_LEAD = 40,
            TBL_ACT_SPT_OPTION = 41,
            GET_TYPE_ACTUATOR = 42,
            VIEW_GET_TBL_LEAD = 43,
            TBL_CNST_CALC_CAPA_AMP = 44,
            TBL_CONTROLLER_IO_STF = 45,
            TBL_CONTROLLER_DRV = 46,
            ACC_VEL_DPND_LOAD_CARRIER = 47,
            TBL_BOOSTUP_STP_MOTOR = 48,
            TBL_BRAKE = 49,
            TBL_TB = 50,
            MNG_SPT_FAN = 51,
            TBL_FAN = 52,
            TBL_MODULE_IO = 53,
            TBL_PWR_POLE_FINALY = 54,
            MNG_NAME_ACTUATOR = 55,
            MST_CHC_BCK_PWRSUP_PSU = 56,
            MNG_SPT_IO = 57,
            MNG_VERSION = 58,
            TBL_VOLTAGE_PS_MOTOR = 59,
            MST_EXTRA_RULE = 60,
            TBL_QNT_REGEN = 61,
            MST_RGT_RS_SPEC = 62,
            SLT_REU_FROM_NO_SERIES_AND_TYPE = 63,
            GET_ID_MODEL_DTL_FROM_OPT = 64,
            NAME_ID_SERIES_TYPE_MOTOR_ENC_LEAD = 65,
            NAME_ID_SERIES_TYPE_CTL_IO_VOLTAGE = 66
        }

        /// <summary>
        /// GetDataTableCalcの処理番号
        /// </summary>
        public enum enSQLFuncCalc
        {
            /// <summary>
            /// Numbers passed to GetDataTableCalc, which reads through Program.LibDbCalc instead of
            /// Program.LibDb. Values 5 to 8 have no member, so passing them reaches the default
            /// branch and builds no query.
            /// </summary>
            GetComponentControl = 0,
            GetGuidMessage = 1,
            pfcColorSet = 2,
            pfcAccelerationMode = 3,
            pfcActionMode = 4,
            POSTURE = 9,
            POSTURE_WITH_NUM = 10,
            ELCBRK_WITH_NUM = 11,
            ELCBRK_WITH_NUM2 = 12,
            BOOST = 13,
            BOOST_WITH_NUM = 14,
            ACC_DEC = 15,
            ACC_DEC_WITH_NUM = 16
        }

        /// <summary>
        /// GetActuatorWattageEasyPowerの戻り値の添字
        /// </summary>
        public enum enArrWatt
        {
            /// <summary>
            /// Slot indexes for the two-element decimal array returned by
            /// GetActuatorWattageEasyPower. Slot 0 holds the rated wattage and slot 1 the maximum
            /// wattage, and both start at 0 before the query runs.
            /// </summary>
            RatedWatt = 0,
            MaxWatt = 1
        }
        #endregion

        #region GetDataTable DBProgram     
        /// <summary>
        /// The GetDataTable
        /// </summary>
        /// <param name="intFunction">The intFunction <see cref="int"/></param>
        /// <param name="dicParam">The dicParam <see cref="Dictionary{string, string}"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetDataTable(int intFunction, Dictionary<string, string> dicParam = null)
        {

            // Stays null until CreateDataTable returns, so the catch returns null in three cases:
            // when a case reads a dicParam key that is absent, when dicParam is null for a case
            // that reads it, or when the query itself throws. Callers that index Rows on the
            // result need the query to have succeeded.
            DataTable oDatatable = null;
            try
            {
                StringBuilder strText = new StringBuilder();
                // The number selects one query. Cases differ only in the tables, filters and
                // dicParam keys they read. Every key a case indexes must exist in the dictionary,
                // or the indexer throws KeyNotFoundException and the method returns null instead
                // of an empty table.
                switch (intFunction)
                {
                    // Looks up motor group rows by language and group display name, skipping
                    // deleted rows and ordering by group id. It needs the keys ID_LANGUAGE and
                    // NAME_GRP_MOTOR. An unknown name gives an empty table rather than null.
                    case (int)enSQLFunc.GetCategoryType:
                        strText.Append("SELECT");
                        strText.Append("    ID_GRP_MOTOR");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME_GRP_MOTOR");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    MST_GRP_MOTOR");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    NAME_GRP_MOTOR  = @NAME_GRP_MOTOR");
                        strText.Append(" AND");
                        // ((int)enFlg.FLG_OFF) evaluates to 0, so this appends FLG_DELETE  = '0'
                        // as literal text rather than a bound parameter. The same splice appears
                        // in most cases below, always comparing the flag as a quoted string.
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" ORDER BY");
                        strText.Append("    ID_GRP_MOTOR");
                        // The command must be created before the parameters are added.
                        // AddParameter carries no command reference, so it attaches to whatever
                        // CreateComand last set up on LibDb.
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDb.AddParameter("@NAME_GRP_MOTOR", dicParam["NAME_GRP_MOTOR"]);
                        break;

                    // Reads the type master row for one series and type pair, giving form type,
                    // controller applicability and shaft count. It needs the keys SERIES and TYPE,
                    // and has no ORDER BY, since the pair normally selects one row.
                    case (int)enSQLFunc.GetDBMST_TYPE:
                        strText.Append("select");
                        strText.Append("     SERIES");
                        strText.Append("     ,TYPE");
                        strText.Append("     ,FORM_TYPE");
                        strText.Append("     ,APPLY_CONTROLLER");
                        strText.Append("     ,SHAFTS");
                        strText.Append(" from");
                        strText.Append("     DBMST_TYPE");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and SERIES = @SERIES");
                        strText.Append("     and TYPE = @TYPE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        break;

                    // Returns the shaft composition rows of one form type, ordered by form type
                    // and then composition number. Callers can therefore walk them in composition
                    // order. Only the key FORM_TYPE is read.
                    case (int)enSQLFunc.GetDBMST_FORM_TYPE_D:
                        strText.Append("select");
                        strText.Append("     FORM_TYPE");
                        strText.Append("     ,SHAFTS_COMPOSITIONNO");
                        strText.Append("     ,TABLE_NAME");
                        strText.Append(" from");
                        strText.Append("     DBMST_FORM_TYPE_D");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and FORM_TYPE = @FORM_TYPE");
                        strText.Append(" order by");
                        strText.Append("     FORM_TYPE");
                        strText.Append("     ,SHAFTS_COMPOSITIONNO");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@FORM_TYPE", dicParam["FORM_TYPE"]);
                        break;

                    // Walks from motor group through TBL_CONV_GRP_MOTOR to the series master for
                    // one series and language. The joins are left joins, but the WHERE tests on
                    // sr.FLG_DELETE and cgm.SERIES reject rows where a join found nothing, so only
                    // fully matched rows survive.
                    case (int)enSQLFunc.GetSeriesSearch:
                        strText.Append("SELECT");
                        strText.Append("      sr.SERIES");
                        strText.Append("     ,sr.SERIES_GROUP");
                        strText.Append("     ,cgm.ID_GRP_MOTOR");
                        strText.Append(" FROM");
                        //Category type
                        strText.Append("     MST_GRP_MOTOR mgm");
                        //TBL_CONV_GRP_MOTOR
                        strText.Append("     left join TBL_CONV_GRP_MOTOR cgm");
                        strText.Append("         on mgm.ID_GRP_MOTOR = cgm.ID_GRP_MOTOR");
                        strText.Append("     left join DBMST_SERIES sr");
                        strText.Append("         on cgm.SERIES = sr.SERIES");
                        //Join table condition
                        strText.Append(" where");
                        strText.Append("    sr.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    and cgm.SERIES =@SERIES");
                        strText.Append("    and mgm.ID_LANGUAGE =@ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // Resolves one lead row id back to its series, type, motor size, encoder, lead
                    // value and detail flags. DTLLEAD.ID_MODEL_DTL_LEAD is tested in WHERE, so a
                    // row that found no lead through the left joins is dropped. The result is
                    // empty for an unknown id.
                    case (int)enSQLFunc.GET_TYPE:
                        strText.Append("select ");
                        strText.Append("     NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,DTLLEAD.LEAD");
                        strText.Append("     ,DTL.FLG_BOOST");
                        strText.Append("     ,DTL.ID_HA_LA");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on NAME.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on ACT.ID_MODEL = DTL.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and DTLLEAD.ID_MODEL_DTL_LEAD = @ID_MODEL_DTL_LEAD");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", dicParam["ID_MODEL_DTL_LEAD"]);
                        break;


                    // Like GET_TYPE, but keyed by series, type, encoder and motor size instead of
                    // a lead id, and it adds ID_BRAKE from TBL_ACT_SPT_OPTION. One row comes back
                    // for each lead and option row of the matching model, so several brake options
                    // multiply the rows.
                    case (int)enSQLFunc.GET_TYPE_ACTUATOR:
                        strText.Append("select ");
                        strText.Append("     NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,DTLLEAD.LEAD");
                        strText.Append("     ,DTL.FLG_BOOST");
                        strText.Append("     ,DTL.ID_HA_LA");
                        strText.Append("     ,SPTOPTION.ID_BRAKE");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on NAME.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on ACT.ID_MODEL = DTL.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        strText.Append("     left join TBL_ACT_SPT_OPTION SPTOPTION");
                        strText.Append("         on ACT.ID_MODEL = SPTOPTION.ID_MODEL");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.TYPE_ENCODER = @ENCODER");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append(" order by");
                        // The cast sorts leads as numbers. Stored leads '2', '10' and '20' come
                        // out as 2, 10, 20, while plain text ordering would give '10', '2', '20'.
                        strText.Append("     cast(DTLLEAD.LEAD as INTEGER)");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        break;

                    // Every join here is an inner join. A model is returned only when it has a
                    // detail row, a lead row equal to @LEAD, at least one TBL_STROKE row for that
                    // lead and a TBL_ACT_SPT_OPTION row. Each stroke row then yields one result
                    // row.
                    case (int)enSQLFunc.GET_STROKE_FROM_TYPE:
                        strText.Append("select");
                        strText.Append("      NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,ACT.MIN_STROKE__MM");
                        strText.Append("     ,ACT.MAX_STROKE__MM");
                        strText.Append("     ,DTL.FLG_BOOST");
                        strText.Append("     ,DTL.ID_HA_LA");
                        strText.Append("     ,DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("     ,STR.MAX_STROKE_SPTED__MM");
                        strText.Append("     ,STR.DIV_STROKE__MM");
                        strText.Append("     ,STR.MAX_LOAD_CRRIER_HORZ__0001KG");
                        strText.Append("     ,STR.MAX_LOAD_CRRIER_VERT__0001KG");
                        strText.Append("     ,SPTOPTION.ID_BRAKE");
                        strText.Append("     ,STR.VEL_CREEP_MMpS");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     inner join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     inner join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on DTL.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     inner join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        // With inner joins, placing the lead test in the join condition filters
                        // exactly as a WHERE test would. Only details that own a lead equal to
                        // @LEAD continue to the stroke join.
                        strText.Append("         and DTLLEAD.LEAD = @LEAD");
                        strText.Append("     inner join TBL_STROKE STR");
                        strText.Append("         on STR.ID_MODEL_DTL_LEAD = DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("     inner join TBL_ACT_SPT_OPTION SPTOPTION");
                        strText.Append("         on ACT.ID_MODEL = SPTOPTION.ID_MODEL");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and NAME.TYPE_ENCODER = @ENCODER");
                        strText.Append("  order by");
                        // Rows are sorted by the supported maximum stroke, so the first row has
                        // the shortest stroke limit and the last row the longest, for the given
                        // lead.
                        strText.Append("  STR.MAX_STROKE_SPTED__MM");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@LEAD", dicParam["LEAD"]);
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        break;

                    // Returns stroke limits for one series, type, motor size, encoder, boost flag
                    // and ID_HA_LA. The detail filters sit in WHERE and remove models without a
                    // matching detail. The @LEAD test, however, is inside the left join, so a
                    // detail that has no such lead still returns one row with null lead and stroke
                    // columns.
                    case (int)enSQLFunc.GET_POSSIBLE_MAX_STROKE:
                        strText.Append("select");
                        strText.Append("      NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,NAME.ID_MODEL");
                        strText.Append("     ,ACT.MIN_STROKE__MM");
                        strText.Append("     ,ACT.MAX_STROKE__MM");
                        strText.Append("     ,DTL.FLG_BOOST");
                        strText.Append("     ,DTL.ID_HA_LA");
                        strText.Append("     ,DTL.ID_MODEL_DETAIL");
                        strText.Append("     ,DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("     ,STR.MAX_STROKE_SPTED__MM");
                        strText.Append("     ,STR.DIV_STROKE__MM");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on DTL.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        strText.Append("         and DTLLEAD.LEAD = @LEAD");
                        strText.Append("     left join TBL_STROKE STR");
                        strText.Append("         on STR.ID_MODEL_DTL_LEAD = DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and NAME.TYPE_ENCODER = @ENCODER");
                        strText.Append("     and DTL.FLG_BOOST = @BOOST");
                        strText.Append("     and DTL.ID_HA_LA = @ID_HA_LA");
                        strText.Append("  order by");
                        strText.Append("  STR.MAX_STROKE_SPTED__MM");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@LEAD", dicParam["LEAD"]);
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        Program.LibDb.AddParameter("@BOOST", dicParam["BOOST"]);
                        Program.LibDb.AddParameter("@ID_HA_LA", dicParam["ID_HA_LA"]);
                        break;

                    // Same columns and joins as GET_POSSIBLE_MAX_STROKE, but with no encoder or
                    // boost filter. Rows for every encoder and boost setting of that series, type,
                    // motor size and ID_HA_LA come back. The ENCODER and BOOST keys are not read,
                    // so callers may leave them out.
                    case (int)enSQLFunc.GET_POSSIBLE_MAX_STROKE_WITH_ID_HA_LA:
                        strText.Append("select");
                        strText.Append("      NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,NAME.ID_MODEL");
                        strText.Append("     ,ACT.MIN_STROKE__MM");
                        strText.Append("     ,ACT.MAX_STROKE__MM");
                        strText.Append("     ,DTL.FLG_BOOST");
                        strText.Append("     ,DTL.ID_HA_LA");
                        strText.Append("     ,DTL.ID_MODEL_DETAIL");
                        strText.Append("     ,DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("     ,STR.MAX_STROKE_SPTED__MM");
                        strText.Append("     ,STR.DIV_STROKE__MM");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on DTL.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        strText.Append("         and DTLLEAD.LEAD = @LEAD");
                        strText.Append("     left join TBL_STROKE STR");
                        strText.Append("         on STR.ID_MODEL_DTL_LEAD = DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and DTL.ID_HA_LA = @ID_HA_LA");
                        strText.Append("  order by");
                        strText.Append("  STR.MAX_STROKE_SPTED__MM");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@LEAD", dicParam["LEAD"]);
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ID_HA_LA", dicParam["ID_HA_LA"]);
                        break;

                    // Returns only detail ids for a series, type, motor size and ID_HA_LA. There
                    // is no encoder filter, so a detail reached from several encoder name rows
                    // appears once per name row. Callers wanting one id usually read the first
                    // row.
                    case (int)enSQLFunc.GET_ID_MODEL_DTL_FROM_OPT:
                        strText.Append("select");
                        strText.Append("     DTL.ID_MODEL_DETAIL");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on DTL.ID_MODEL = ACT.ID_MODEL");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and DTL.ID_HA_LA = @ID_HA_LA");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ID_HA_LA", dicParam["ID_HA_LA"]);
                        break;

                    // Joins TBL_LEAD and TBL_STROKE on the same lead id. A lead with several
                    // stroke rows therefore returns one row per stroke, each repeating the same
                    // TBL_LEAD columns (current rates, pole setting, press speed), sorted by
                    // stroke. Both joins depend on the @LEAD test inside the lead join.
                    case (int)enSQLFunc.GET_VELCITY:
                        strText.Append("select");
                        strText.Append("      NAME.NAME_SERIES");
                        strText.Append("     ,NAME.NAME_TYPE");
                        strText.Append("     ,NAME.SIZE_MOTOR");
                        strText.Append("     ,NAME.TYPE_ENCODER");
                        strText.Append("     ,LEAD_TBL.MAX_CUR_RATE_HOME__PER");
                        strText.Append("     ,LEAD_TBL.MAX_CUR_RATE_STOP__PER");
                        strText.Append("     ,LEAD_TBL.INIT_POLE_FINALIZE");
                        strText.Append("     ,LEAD_TBL.MAX_VEL_PRESS__MMpS");
                        strText.Append("     ,STR.GAIN_POS__RADpS");
                        strText.Append("     ,STR.GAIN_FF__PER");
                        strText.Append("     ,STR.MAX_STROKE_SPTED__MM");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT");
                        strText.Append("         on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         on DTL.ID_MODEL = ACT.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         on DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        strText.Append("         and DTLLEAD.LEAD = @LEAD");
                        strText.Append("     left join TBL_LEAD LEAD_TBL");
                        strText.Append("         on LEAD_TBL.ID_MODEL_DTL_LEAD = DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("     left join TBL_STROKE STR");
                        strText.Append("         on STR.ID_MODEL_DTL_LEAD = DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and NAME.TYPE_ENCODER = @ENCODER");
                        strText.Append("     and DTL.FLG_BOOST = @BOOST");
                        strText.Append("     and DTL.ID_HA_LA = @ID_HA_LA");
                        strText.Append("  order by");
                        strText.Append("  STR.MAX_STROKE_SPTED__MM");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@LEAD", dicParam["LEAD"]);
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        Program.LibDb.AddParameter("@BOOST", dicParam["BOOST"]);
                        Program.LibDb.AddParameter("@ID_HA_LA", dicParam["ID_HA_LA"]);
                        break;

                    // Selects every column of the four joined tables, so column names such as
                    // FLG_DELETE and ID_MODEL occur more than once in the text. The controller row
                    // joined is the one named by DTL.ID_CONTROLLER_DEF on each matching detail
                    // row.
                    case (int)enSQLFunc.Get_CONTROLLER_REQUIRED:
                        strText.Append("select * ");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR NAME");
                        strText.Append("     left join MST_DAT_ACTUATOR ACT on ACT.ID_MODEL = NAME.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DTL on DTL.ID_MODEL = ACT.ID_MODEL ");
                        strText.Append("     left join MNG_NAME_CONTROLLER NAME_CNT on NAME_CNT.ID_CONTROLLER = DTL.ID_CONTROLLER_DEF");
                        strText.Append(" where");
                        strText.Append("     NAME.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and NAME.NAME_SERIES = @SERIES");
                        strText.Append("     and NAME.NAME_TYPE = @TYPE");
                        strText.Append("     and NAME.SIZE_MOTOR = @MOTOR");
                        strText.Append("     and NAME.TYPE_ENCODER = @ENCODER");
                        strText.Append("     and DTL.FLG_BOOST = @BOOST");
                        strText.Append("     and DTL.ID_HA_LA = @ID_HA_LA");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        Program.LibDb.AddParameter("@BOOST", dicParam["BOOST"]);
                        Program.LibDb.AddParameter("@ID_HA_LA", dicParam["ID_HA_LA"]);
                        break;

                    // Returns controller name rows for one series id and type id, with all columns
                    // of their TBL_CONTROLLER row. Only the name row's delete flag is tested, so a
                    // deleted TBL_CONTROLLER row still appears through the left join.
                    case (int)enSQLFunc.Get_TYPE_CONTROLLER:
                        strText.Append("SELECT *");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("    on NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Looks up a controller series row by id and language. The OR keeps a row
                    // named 'EC' even when its delete flag is set, so an id belonging to EC
                    // resolves here although EC is marked deleted.
                    case (int)enSQLFunc.CTL_SERIES_NAME_LANG:
                        strText.Append("SELECT");
                        strText.Append("     ID_SERIES_CONTROLLER");
                        strText.Append("    ,NAME_SERIES");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    TBL_SERIES_CONTROLLER");
                        strText.Append(" WHERE");
                        // The parentheses make the OR bind before the following ANDs. Without
                        // them, SQL precedence would turn the clause into "flag test" OR "EC and
                        // id and language". That would still pair the EC name with the id and
                        // language tests but would let any non-deleted row pass only with them
                        // too, so the grouping controls which tests apply together.
                        strText.Append("    (FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'" + " OR NAME_SERIES = 'EC')");
                        strText.Append(" AND");
                        strText.Append("    ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND");
                        strText.Append("        ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // The reverse lookup, from series name and language to id, list order and
                    // flag. Unlike CTL_SERIES_NAME_LANG it makes no 'EC' exception, so a deleted
                    // EC row is not found by name here.
                    case (int)enSQLFunc.CTL_ID_SERIES_NAME_LANG:
                        strText.Append("SELECT");
                        strText.Append("     ID_SERIES_CONTROLLER");
                        strText.Append("    ,NAME_SERIES");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    TBL_SERIES_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    NAME_SERIES = @NAME_SERIES");
                        strText.Append("    AND");
                        strText.Append("        ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@NAME_SERIES", dicParam["NAME_SERIES"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // Resolves a controller type id to its display name in the given language,
                    // skipping deleted type rows. It needs the keys ID_TYPE_CONTROLLER and
                    // ID_LANGUAGE.
                    case (int)enSQLFunc.CTL_ID_TYPE_NAME_LANG:
                        strText.Append("SELECT");
                        strText.Append("     ID_TYPE_CONTROLLER");
                        strText.Append("    ,NAME_TYPE_CONTROLLER");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    TBL_TYPE_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        strText.Append(" AND");
                        strText.Append("    ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // The reverse of CTL_ID_TYPE_NAME_LANG, resolving a type display name plus
                    // language to the type id. A type name of a single space is matched like any
                    // other text.
                    case (int)enSQLFunc.CTL_NAME_TYPE_NAME_LANG:
                        strText.Append("SELECT");
                        strText.Append("     ID_TYPE_CONTROLLER");
                        strText.Append("    ,NAME_TYPE_CONTROLLER");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    TBL_TYPE_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    NAME_TYPE_CONTROLLER = @NAME_TYPE_CONTROLLER");
                        strText.Append(" AND");
                        strText.Append("    ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@NAME_TYPE_CONTROLLER", dicParam["NAME_TYPE_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // Returns the live controller name rows for one series id and type id.
                    // GetMaxQntBrdDrv and GetIdExtraRule take ID_CONTROLLER from Rows[0] of this
                    // result, so an empty result makes those methods throw.
                    case (int)enSQLFunc.MNG_NAME_CONTROLLER:
                        strText.Append("SELECT * ");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append(" AND");
                        strText.Append("    ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Reads MNG_SPT_ACTUATOR for one detail id and one controller id. An empty
                    // table means that actuator detail has no live support row for that
                    // controller.
                    case (int)enSQLFunc.MNG_ID_MODEL_DETAIL:
                        strText.Append("SELECT * ");
                        strText.Append(" FROM");
                        strText.Append("    MNG_SPT_ACTUATOR");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_MODEL_DETAIL = @ID_MODEL_DETAIL");
                        strText.Append(" AND");
                        strText.Append("    ID_CONTROLLER = @ID_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_MODEL_DETAIL", dicParam["ID_MODEL_DETAIL"]);
                        Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                        break;

                    // Like MNG_ID_MODEL_DETAIL, but instead of one controller id it accepts every
                    // controller whose ID_UNIT_CONTROLLER equals @ID_UNIT_CONTROLLER, through the
                    // sub-select. The sub-select does not test the controllers' delete flag.
                    case (int)enSQLFunc.TBL_CONTROLLER_IF_MODEL_IS_KAOS:
                        strText.Append("SELECT * ");
                        strText.Append(" FROM");
                        strText.Append("    MNG_SPT_ACTUATOR");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_MODEL_DETAIL = @ID_MODEL_DETAIL");
                        strText.Append(" AND");
                        strText.Append("    ID_CONTROLLER IN");
                        strText.Append("        (");
                        strText.Append("        SELECT");
                        strText.Append("            ID_CONTROLLER");
                        strText.Append("         FROM");
                        strText.Append("            TBL_CONTROLLER");
                        strText.Append("         WHERE");
                        strText.Append("            ID_UNIT_CONTROLLER = @ID_UNIT_CONTROLLER");
                        strText.Append("        )");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_MODEL_DETAIL", dicParam["ID_MODEL_DETAIL"]);
                        Program.LibDb.AddParameter("@ID_UNIT_CONTROLLER", dicParam["ID_UNIT_CONTROLLER"]);
                        break;

                    // Returns one live TBL_CONTROLLER row by id. GetIdExtraRule reads
                    // ID_UNIT_CONTROLLER from its Rows[0].
                    case (int)enSQLFunc.TBL_CONTROLLER:
                        strText.Append("SELECT * ");
                        strText.Append(" FROM");
                        strText.Append("    TBL_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_CONTROLLER = @ID_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                        break;

                    // Lists every live controller sharing one ID_UNIT_CONTROLLER. GetIdExtraRule
                    // scans these rows for the first non-null regenerative resistor method id.
                    case (int)enSQLFunc.TBL_CONTROLLER_IF_MODEL_CONTROLLER:

                        strText.Append("SELECT * ");
                        strText.Append(" FROM");
                        strText.Append("    TBL_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_UNIT_CONTROLLER = @ID_UNIT_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_UNIT_CONTROLLER", dicParam["ID_UNIT_CONTROLLER"]);
                        break;

                    // Reads the live TBL_CONTROLLER_DRV rows of one controller id. A controller
                    // with several driver rows returns each of them.
                    case (int)enSQLFunc.GetCTLNum:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_CONTROLLER_DRV");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_CONTROLLER = @ID_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                        break;

                    // The reverse of MNG_NAME_CONTROLLER: it maps a controller id back to its
                    // series id and type id, skipping deleted name rows.
                    case (int)enSQLFunc.GetMstId:
                        strText.Append("select");
                        strText.Append("     ID_SERIES_CONTROLLER");
                        strText.Append("     ,ID_TYPE_CONTROLLER");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_CONTROLLER");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    ID_CONTROLLER = @ID_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                        break;

                    // Lists the I/O modules a controller series and type support, for one language
                    // and one NAME_NETWORK value, ordered by module id. The delete tests on all
                    // four tables sit in WHERE, so a row where any left join found nothing is
                    // dropped.
                    case (int)enSQLFunc.FreyerOption:
                        strText.Append("SELECT");
                        strText.Append("    MDL.ID_MODULE_FB");
                        strText.Append("    ,MDL.NAME_NETWORK");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("    on NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN MNG_SPT_IO SPTIO");
                        strText.Append("    on CNT.ID_CONTROLLER = SPTIO.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN TBL_MODULE_IO MDL");
                        strText.Append("    on SPTIO.ID_MODULE_FB = MDL.ID_MODULE_FB");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND CNT.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND SPTIO.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND MDL.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        strText.Append("    AND MDL.ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append("    AND MDL.NAME_NETWORK = @NAME_NETWORK");
                        strText.Append(" ORDER BY ");
                        strText.Append("    MDL.ID_MODULE_FB");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDb.AddParameter("@NAME_NETWORK", dicParam["NAME_NETWORK"]);
                        break;

                    // Same joins and delete tests as FreyerOption, but filtered by one
                    // ID_MODULE_FB instead of a network name. Only rows for that single module in
                    // the chosen language come back.
                    case (int)enSQLFunc.FreyrOption:
                        strText.Append("SELECT");
                        strText.Append("    MDL.ID_MODULE_FB");
                        strText.Append("    ,MDL.NAME_NETWORK");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("    on NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN MNG_SPT_IO SPTIO");
                        strText.Append("    on CNT.ID_CONTROLLER = SPTIO.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN TBL_MODULE_IO MDL");
                        strText.Append("    on SPTIO.ID_MODULE_FB = MDL.ID_MODULE_FB");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND CNT.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND SPTIO.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND MDL.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        strText.Append("    AND MDL.ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append("    AND MDL.ID_MODULE_FB = @ID_MODULE_FB");
                        strText.Append(" ORDER BY ");
                        strText.Append("    MDL.ID_MODULE_FB");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDb.AddParameter("@ID_MODULE_FB", dicParam["ID_MODULE_FB"]);
                        break;

                    // From here to VIEW_GET_TBL_LEAD each case reads every live row of one table
                    // or view and binds no parameter. For these numbers dicParam may be null.
                    case (int)enSQLFunc.TBL_LEAD:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_LEAD");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_MOTOR:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_MOTOR");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_ACT_COMPONENT_ACTUATOR:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_ACT_COMPONENT_ACTUATOR");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // The table read is TBL_SCREW, returning all of its live rows.
                    case (int)enSQLFunc.TBL_ACT_SUPPORT_LENGTH:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_SCREW");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // The table read is TBL_REDUCER, returning all of its live rows.
                    case (int)enSQLFunc.TBL_ACT_REDUCTION_RATIO:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_REDUCER");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_STROKE:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_STROKE");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.MST_DAT_ACTUATOR:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MST_DAT_ACTUATOR");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.MNG_ID_MODEL_DTL_LEAD:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MNG_ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_ACT_SPT_OPTION:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_ACT_SPT_OPTION");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.VIEW_GET_TBL_LEAD:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     VIEW_GET_TBL_LEAD");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // Returns the load, acceleration and speed rows for one lead id, ordered by
                    // stored load and then stored acceleration. Loads are therefore listed from
                    // lightest to heaviest.
                    case (int)enSQLFunc.ACC_VEL_DPND_LOAD_CARRIER:
                        strText.Append("select");
                        strText.Append("     ID_MODEL_DTL_LEAD,");
                        strText.Append("     DIR_INSTALL,");
                        // The stored load is divided by 1000 and exposed as LOAD_CARRIER__1KG, so
                        // a stored value of 5000 reads back as 5.
                        strText.Append("     LOAD_CARRIER__0001KG / 1000 as LOAD_CARRIER__1KG,");
                        // The stored acceleration is divided by 1000 twice and then by
                        // libUI.Const.dblGravitational to express it in units of g, and the result is
                        // rounded to 3 decimals. The constant is written into the SQL as text, so
                        // its string form must be a valid SQL number.
                        strText.Append("     ROUND(MAX_ACC__0001MMpS2 / 1000 / 1000 / " + libUI.Const.dblGravitational.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 3) as MAX_ACC__1G,");
                        strText.Append("     MAX_VEL__MMpS,");
                        strText.Append("     FLG_DELETE");
                        strText.Append(" from");
                        strText.Append("     TBL_ACC_VEL_DPND_LOAD_CARRIER");
                        strText.Append(" where");
                        strText.Append("     ID_MODEL_DTL_LEAD = @ID_MODEL_DTL_LEAD");
                        // DIR_INSTALL must be a key even though it is not bound as a parameter.
                        // "1" and "2" both filter on direction 1, and "0" filters on direction 0.
                        // Any other text, such as "", adds no direction test, so rows for both
                        // directions return.
                        switch (dicParam["DIR_INSTALL"])
                        {
                            case "2":
                            case "1":
                                strText.Append("     and DIR_INSTALL = 1");
                                break;
                            case "0":
                                strText.Append("     and DIR_INSTALL = 0");
                                break;
                        }
                        // The delete test comes after the optional direction clause, so it is
                        // appended whichever switch branch ran.
                        strText.Append("     and FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" order by");
                        strText.Append("     LOAD_CARRIER__0001KG");
                        strText.Append("     ,MAX_ACC__0001MMpS2");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", dicParam["ID_MODEL_DTL_LEAD"]);
                        break;

                    // From TBL_BOOSTUP_STP_MOTOR to MNG_VERSION each case again reads all rows of
                    // one table with no parameters. TBL_PWR_POLE_FINALY and MNG_NAME_ACTUATOR
                    // differ in that they have no delete test.
                    case (int)enSQLFunc.TBL_BOOSTUP_STP_MOTOR:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_BOOSTUP_STP_MOTOR");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_BRAKE:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_BRAKE");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_CNST_CALC_CAPA_AMP:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_CNST_CALC_CAPA_AMP");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // Reads all live rows of TBL_CONTROLLER, the same table as the TBL_CONTROLLER
                    // case but with no id filter.
                    case (int)enSQLFunc.TBL_CONTROLLER_IO_STF:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_CONTROLLER");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_CONTROLLER_DRV:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_CONTROLLER_DRV");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_TB:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_TB");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.MNG_SPT_FAN:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MNG_SPT_FAN");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_FAN:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_FAN");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.TBL_MODULE_IO:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_MODULE_IO");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // Unlike the neighbouring cases, this reads every row of TBL_PWR_POLE_FINALY
                    // whatever its delete flag.
                    case (int)enSQLFunc.TBL_PWR_POLE_FINALY:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_PWR_POLE_FINALY");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // Reads every row of MNG_NAME_ACTUATOR, including rows whose delete flag is
                    // set.
                    case (int)enSQLFunc.MNG_NAME_ACTUATOR:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MNG_NAME_ACTUATOR");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // The table read is TBL_PSU, returning all of its live rows.
                    case (int)enSQLFunc.MST_CHC_BCK_PWRSUP_PSU:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_PSU");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.MNG_SPT_IO:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MNG_SPT_IO");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    case (int)enSQLFunc.MNG_VERSION:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     MNG_VERSION");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        break;

                    // Returns one controller's entry for a given motor supply voltage and
                    // language, listing type, detail and maximum total wattage. It needs
                    // ID_CONTROLLER, VOLTAGE_PWR_MOTOR__V and ID_LANGUAGE.
                    case (int)enSQLFunc.TBL_VOLTAGE_PS_MOTOR:
                        strText.Append("select");
                        strText.Append("     ID_CONTROLLER");
                        strText.Append("    ,VOLTAGE_PWR_MOTOR__V");
                        strText.Append("    ,TYPE");
                        strText.Append("    ,TYPE_DETAIL");
                        strText.Append("    ,MAX_TOTAL_WATTAGE__W");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append("    ,COMMENT");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" from");
                        strText.Append("     TBL_VOLTAGE_PS_MOTOR");
                        strText.Append(" where");
                        strText.Append("     ID_CONTROLLER = @ID_CONTROLLER");
                        strText.Append(" and");
                        strText.Append("     VOLTAGE_PWR_MOTOR__V = @VOLTAGE_PWR_MOTOR__V");
                        strText.Append(" and");
                        strText.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append(" and");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                        Program.LibDb.AddParameter("@VOLTAGE_PWR_MOTOR__V", dicParam["VOLTAGE_PWR_MOTOR__V"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // Returns every column of the controller name rows for a series and type id,
                    // left joined to MST_EXTRA_RULE_EASY_CALC_REU. No delete flag is tested, and a
                    // controller with no rule row still appears with null rule columns.
                    // GetIdExtraRule filters this result by ID_MODEL_DTL_LEAD.
                    case (int)enSQLFunc.MST_EXTRA_RULE:
                        strText.Append("SELECT *");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN MST_EXTRA_RULE_EASY_CALC_REU REU");
                        strText.Append("    on NAME.ID_CONTROLLER = REU.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Left joins the regenerative resistor rule rows onto the controller name rows
                    // for a series and type id, with no delete test.
                    // GetEnableTotalWattageAndRequireQntRegenerativeResister reads
                    // ENABLE_TOTAL_WATTAGE from the result.
                    case (int)enSQLFunc.TBL_QNT_REGEN:
                        strText.Append("SELECT *");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_QNT_REGENERATIVE_RESISTER_BASIC_RULES RULES");
                        strText.Append("    on NAME.ID_CONTROLLER = RULES.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Builds the same text and bindings as TBL_QNT_REGEN.
                    // GetEnableTotalHaAndRequireQntRegenerativeResister reads the ENABLE_TOTAL_HA
                    // column from this result instead.
                    case (int)enSQLFunc.MST_RGT_RS_SPEC:
                        strText.Append("SELECT *");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_QNT_REGENERATIVE_RESISTER_BASIC_RULES RULES");
                        strText.Append("    on NAME.ID_CONTROLLER = RULES.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Returns model, detail and lead ids with the model's stroke range for one
                    // ID_MODEL, narrowed step by step. Each narrower filter is added only when
                    // every wider one is set. For example, with ID_MODEL_DETAIL empty, values in
                    // ID_MODEL_DTL_LEAD and STROKE are ignored and only ID_MODEL filters.
                    case (int)enSQLFunc.SLT_REU_FROM_NO_SERIES_AND_TYPE:
                        strText.Append("SELECT");
                        strText.Append("    ACT.ID_MODEL");
                        strText.Append("    ,DTL.ID_MODEL_DETAIL");
                        strText.Append("    ,DTLLEAD.ID_MODEL_DTL_LEAD");
                        strText.Append("    ,ACT.MIN_STROKE__MM");
                        strText.Append("    ,ACT.MAX_STROKE__MM");
                        strText.Append(" FROM");
                        strText.Append("    MST_DAT_ACTUATOR ACT");
                        strText.Append("    LEFT JOIN MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         ON ACT.ID_MODEL = DTL.ID_MODEL");
                        strText.Append("    LEFT JOIN MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         ON DTL.ID_MODEL_DETAIL = DTLLEAD.ID_MODEL_DETAIL");

                        strText.Append(" WHERE");
                        strText.Append("    ACT.ID_MODEL  = @ID_MODEL");
                        // ID_MODEL and ID_MODEL_DETAIL must both be keys, even when empty.
                        // ID_MODEL_DTL_LEAD is indexed only when ID_MODEL_DETAIL is non-empty, and
                        // STROKE only when ID_MODEL_DTL_LEAD is non-empty as well.
                        if (dicParam["ID_MODEL_DETAIL"] != null && dicParam["ID_MODEL_DETAIL"] != String.Empty)
                        {
                            strText.Append("    AND DTL.ID_MODEL_DETAIL  = @ID_MODEL_DETAIL");
                            if (dicParam["ID_MODEL_DTL_LEAD"] != null && dicParam["ID_MODEL_DTL_LEAD"] != String.Empty)
                            {
                                strText.Append("    AND DTLLEAD.ID_MODEL_DTL_LEAD  = @ID_MODEL_DTL_LEAD");
                                if (dicParam["STROKE"] != null && dicParam["STROKE"] != String.Empty)
                                {
                                    // The stroke must fall inside the model's range with both ends
                                    // included. With MIN_STROKE__MM 50 and MAX_STROKE__MM 800,
                                    // strokes of 50 and 800 match and 850 does not.
                                    strText.Append("    AND ACT.MIN_STROKE__MM  <= @STROKE");
                                    strText.Append("    AND ACT.MAX_STROKE__MM  >= @STROKE");
                                }
                            }
                        }

                        // The binding block repeats the same nested tests, so each @ name bound
                        // also appears in the text. String.IsNullOrEmpty is the same test as the
                        // null and empty checks used while building the WHERE.
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_MODEL", dicParam["ID_MODEL"]);
                        if (!String.IsNullOrEmpty(dicParam["ID_MODEL_DETAIL"]))
                        {
                            Program.LibDb.AddParameter("@ID_MODEL_DETAIL", dicParam["ID_MODEL_DETAIL"]);
                            if (!String.IsNullOrEmpty(dicParam["ID_MODEL_DTL_LEAD"]))
                            {
                                Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", dicParam["ID_MODEL_DTL_LEAD"]);
                                if (!String.IsNullOrEmpty(dicParam["STROKE"]))
                                {
                                    Program.LibDb.AddParameter("@STROKE", dicParam["STROKE"]);
                                }
                            }
                        }
                        break;

                    // Lists name and lead combinations, with filters chained in the order series,
                    // type, encoder, motor, lead. A filter is added only when all earlier ones are
                    // set. With SERIES empty no WHERE is written at all, and every row of the
                    // joined tables returns.
                    case (int)enSQLFunc.NAME_ID_SERIES_TYPE_MOTOR_ENC_LEAD:
                        strText.Append("SELECT");
                        strText.Append("    MNA.NAME_SERIES");
                        strText.Append("    ,MNA.NAME_TYPE");
                        strText.Append("    ,MNA.TYPE_ENCODER");
                        strText.Append("    ,MNA.SIZE_MOTOR");
                        strText.Append("    ,DTLLEAD.LEAD");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_ACTUATOR MNA");
                        strText.Append("    LEFT JOIN MNG_ID_MODEL_DETAIL DTL");
                        strText.Append("         ON MNA.ID_MODEL = DTL.ID_MODEL");
                        strText.Append("    LEFT JOIN MNG_ID_MODEL_DTL_LEAD DTLLEAD");
                        strText.Append("         ON DTLLEAD.ID_MODEL_DETAIL = DTL.ID_MODEL_DETAIL");
                        //条件
                        if (dicParam["SERIES"] != null && dicParam["SERIES"] != String.Empty)
                        {
                            strText.Append(" WHERE");
                            strText.Append("    MNA.NAME_SERIES  = @SERIES");
                            if (dicParam["TYPE"] != null && dicParam["TYPE"] != String.Empty)
                            {
                                strText.Append("    AND MNA.NAME_TYPE  = @TYPE");
                                if (dicParam["ENCODER"] != null && dicParam["ENCODER"] != String.Empty)
                                {
                                    strText.Append("    AND MNA.TYPE_ENCODER  = @ENCODER");
                                    if (dicParam["MOTOR"] != null && dicParam["MOTOR"] != String.Empty)
                                    {
                                        strText.Append("    AND MNA.SIZE_MOTOR  = @MOTOR");
                                        // LEAD counts as absent only when it is null or a single
                                        // space. An empty string still adds LEAD = @LEAD and binds
                                        // ''. The matching test at the binding below keeps the
                                        // text and the bound values in step.
                                        if (dicParam["LEAD"] != null && !dicParam["LEAD"].Equals(" "))
                                        {
                                            strText.Append("    AND DTLLEAD.LEAD  = @LEAD");
                                        }
                                    }
                                }
                            }
                        }
                        Program.LibDb.CreateComand(strText.ToString());
                        if (!String.IsNullOrEmpty(dicParam["SERIES"]))
                        {
                            Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                            if (!String.IsNullOrEmpty(dicParam["TYPE"]))
                            {
                                Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                                if (!String.IsNullOrEmpty(dicParam["ENCODER"]))
                                {
                                    Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                                    if (!String.IsNullOrEmpty(dicParam["MOTOR"]))
                                    {
                                        Program.LibDb.AddParameter("@MOTOR", dicParam["MOTOR"]);
                                        if (dicParam["LEAD"] != null && !dicParam["LEAD"].Equals(" "))
                                        {
                                            Program.LibDb.AddParameter("@LEAD", dicParam["LEAD"]);
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    // Lists controller ids with their supported I/O modules and motor supply
                    // voltages. The language test sits inside the voltage join, so a controller
                    // with no voltage row in that language still returns with a null voltage.
                    // @ID_LANGUAGE is bound in every call, and ID_LANGUAGE must always be a key.
                    case (int)enSQLFunc.NAME_ID_SERIES_TYPE_CTL_IO_VOLTAGE:
                        strText.Append("SELECT");
                        strText.Append("    NAME.ID_SERIES_CONTROLLER");
                        strText.Append("    ,NAME.ID_TYPE_CONTROLLER");
                        strText.Append("    ,NAME.ID_CONTROLLER");
                        strText.Append("    ,SPTIO.ID_MODULE_FB");
                        strText.Append("    ,TBLVOL.VOLTAGE_PWR_MOTOR__V");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("         ON NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN MNG_SPT_IO SPTIO");
                        strText.Append("         ON CNT.ID_CONTROLLER = SPTIO.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN TBL_VOLTAGE_PS_MOTOR TBLVOL");
                        strText.Append("         ON CNT.ID_CONTROLLER = TBLVOL.ID_CONTROLLER");
                        strText.Append("         AND TBLVOL.ID_LANGUAGE  = @ID_LANGUAGE");
                        if (dicParam["ID_SERIES_CONTROLLER"] != null && dicParam["ID_SERIES_CONTROLLER"] != String.Empty)
                        {
                            strText.Append(" WHERE");
                            strText.Append("    NAME.ID_SERIES_CONTROLLER  = @ID_SERIES_CONTROLLER");
                            if (dicParam["ID_TYPE_CONTROLLER"] != null && dicParam["ID_TYPE_CONTROLLER"] != String.Empty)
                            {
                                strText.Append("    AND NAME.ID_TYPE_CONTROLLER  = @ID_TYPE_CONTROLLER");
                                if (dicParam["ID_CONTROLLER"] != null && dicParam["ID_CONTROLLER"] != String.Empty)
                                {
                                    strText.Append("    AND NAME.ID_CONTROLLER  = @ID_CONTROLLER");
                                    // ID_MODULE_FB and VOLTAGE_PWR_MOTOR__V are siblings, both
                                    // requiring ID_CONTROLLER but not each other. Either, both or
                                    // neither filter may be added, and the bindings below follow
                                    // the same two independent tests.
                                    if (dicParam["ID_MODULE_FB"] != null && dicParam["ID_MODULE_FB"] != String.Empty)
                                    {
                                        strText.Append("    AND SPTIO.ID_MODULE_FB  = @ID_MODULE_FB");
                                    }
                                    if (dicParam["VOLTAGE_PWR_MOTOR__V"] != null && dicParam["VOLTAGE_PWR_MOTOR__V"] != String.Empty)
                                    {
                                        strText.Append("    AND TBLVOL.VOLTAGE_PWR_MOTOR__V  = @VOLTAGE_PWR_MOTOR__V");
                                    }
                                }
                            }
                        }
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        if (!String.IsNullOrEmpty(dicParam["ID_SERIES_CONTROLLER"]))
                        {
                            Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                            if (!String.IsNullOrEmpty(dicParam["ID_TYPE_CONTROLLER"]))
                            {
                                Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                                if (!String.IsNullOrEmpty(dicParam["ID_CONTROLLER"]))
                                {
                                    Program.LibDb.AddParameter("@ID_CONTROLLER", dicParam["ID_CONTROLLER"]);
                                    if (!String.IsNullOrEmpty(dicParam["ID_MODULE_FB"]))
                                    {
                                        Program.LibDb.AddParameter("@ID_MODULE_FB", dicParam["ID_MODULE_FB"]);
                                    }
                                    if (!String.IsNullOrEmpty(dicParam["VOLTAGE_PWR_MOTOR__V"]))
                                    {
                                        Program.LibDb.AddParameter("@VOLTAGE_PWR_MOTOR__V", dicParam["VOLTAGE_PWR_MOTOR__V"]);
                                    }
                                }
                            }
                        }
                        break;

                    default:
                        break;
                }
                // Runs the command prepared by the chosen case and returns its rows. This is where
                // the query actually reaches the database.
                oDatatable = Program.LibDb.CreateDataTable();

                return oDatatable;
            }
            catch
            {
                // Any exception lands here, including KeyNotFoundException for an absent key and
                // NullReferenceException for a null dicParam. Because oDatatable is still null at
                // that point, callers receive null rather than an empty table.
                return oDatatable;
            }
        }
        #endregion
        #region  GetDataTable calculator
        /// <summary>
        /// The GetDataTableCalc
        /// </summary>
        /// <param name="intFunction">The intFunction <see cref="int"/></param>
        /// <param name="dicParam">The dicParam <see cref="Dictionary{string, string}"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetDataTableCalc(int intFunction, Dictionary<string, string> dicParam = null)
        {
            // Same pattern as GetDataTable, but every case goes through Program.LibDbCalc, the
            // handle for item names, guide messages, colour sets and option tables. A failure
            // again returns null.
            DataTable oDatatable = null;
            try
            {
                StringBuilder strText = new StringBuilder();
                switch (intFunction)
                {
                    // Returns item names for one screen together with those stored under the
                    // shared screen id given in ID_SCREEN_ALL. DISTINCT removes exact duplicate
                    // rows. All three keys ID_LANGUAGE, ID_SCREEN_ALL and ID_SCREEN are required.
                    case (int)enSQLFuncCalc.GetComponentControl:
                        strText.Append("SELECT DISTINCT");
                        strText.Append("    ID_ITEM_NAME");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,ID_VALUE");
                        strText.Append("    ,ID_SCREEN");
                        strText.Append("    ,NAME");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ITEM_NAME");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append("    AND (ID_SCREEN = @ID_SCREEN_ALL");
                        strText.Append("    OR ID_SCREEN = @ID_SCREEN)");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_SCREEN_ALL", dicParam["ID_SCREEN_ALL"]);
                        Program.LibDbCalc.AddParameter("@ID_SCREEN", dicParam["ID_SCREEN"]);
                        break;

                    // Looks up the guide message for one item on one screen in one language. All
                    // three keys are required, and a missing guide gives an empty table.
                    case (int)enSQLFuncCalc.GetGuidMessage:
                        strText.Append("SELECT DISTINCT");
                        strText.Append("    ID_ITEM_NAME");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,ID_SCREEN");
                        strText.Append("    ,MESSAGE");
                        strText.Append(" FROM");
                        strText.Append("    TBL_GUIDE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append("    AND ID_SCREEN = @ID_SCREEN");
                        strText.Append("    AND ID_ITEM_NAME = @ID_ITEM_NAME");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_SCREEN", dicParam["ID_SCREEN"]);
                        Program.LibDbCalc.AddParameter("@ID_ITEM_NAME", dicParam["ID_ITEM_NAME"]);
                        break;

                    // Finds an acceleration/deceleration option by its display name in a language.
                    // ACC_DEC_WITH_NUM does the reverse, from id to name, over the same table.
                    case (int)enSQLFuncCalc.ACC_DEC:
                        strText.Append("SELECT");
                        strText.Append("    ID_ACCELERATION_DECELERATION");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ACCELERATION_DECELERATION");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    NAME  = @NAME");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@NAME", dicParam["NAME"]);
                        break;

                    // Finds an acceleration/deceleration option by id instead of name. The result
                    // still includes NAME for display.
                    case (int)enSQLFuncCalc.ACC_DEC_WITH_NUM:
                        strText.Append("SELECT");
                        strText.Append("    ID_ACCELERATION_DECELERATION");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ACCELERATION_DECELERATION");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    ID_ACCELERATION_DECELERATION  = @ID_ACCELERATION_DECELERATION");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_ACCELERATION_DECELERATION", dicParam["ID_ACCELERATION_DECELERATION"]);
                        break;
                    
                    case (int)enSQLFuncCalc.pfcAccelerationMode:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_ACCELERATION_MODE");
                        strText.Append(" where");
                        strText.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append(" order by");
                        strText.Append("     DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        // These two cases read the language from the key "Language", not
                        // "ID_LANGUAGE", so callers must fill that key. Every column of the mode
                        // table is returned in display order.
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["Language"]);
                        break;

                    case (int)enSQLFuncCalc.pfcActionMode:
                        strText.Append("select");
                        strText.Append("     *");
                        strText.Append(" from");
                        strText.Append("     TBL_ACTION_MODE");
                        strText.Append(" where");
                        strText.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append(" order by");
                        strText.Append("     DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["Language"]);
                        break;

                    // Finds a boost option by display name. BOOST_WITH_NUM below maps an ID_BOOST
                    // back to its name.
                    case (int)enSQLFuncCalc.BOOST:
                        strText.Append("SELECT");
                        strText.Append("    ID_BOOST");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_BOOST");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    NAME  = @NAME");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@NAME", dicParam["NAME"]);
                        break;

                    case (int)enSQLFuncCalc.BOOST_WITH_NUM:
                        strText.Append("SELECT");
                        strText.Append("    ID_BOOST");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_BOOST");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    ID_BOOST  = @ID_BOOST");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_BOOST", dicParam["ID_BOOST"]);
                        break;

                    // Returns one row per colour set and component for a language. Each row
                    // carries the normal, focused, mouse-over and pressed colours plus border
                    // width, for styling each named component.
                    case (int)enSQLFuncCalc.pfcColorSet:

                        strText.Append("SELECT");
                        strText.Append("    ID_COLOR_SET");
                        strText.Append("    ,NAME");
                        strText.Append("    ,ID_COMPONENT");
                        strText.Append("    ,COMPONENT_NAME");
                        strText.Append("    ,BACK_COLOR");
                        strText.Append("    ,FORE_COLOR");
                        strText.Append("    ,BORDER_COLOR");
                        strText.Append("    ,BORDER_WIDTH");
                        strText.Append("    ,FOCUSED_BACK_COLOR");
                        strText.Append("    ,FOCUSED_BORDER_COLOR");
                        strText.Append("    ,MOUSE_OVER_BACK_COLOR");
                        strText.Append("    ,MOUSE_OVER_BORDER_COLOR");
                        strText.Append("    ,PRESSED_BACK_COLOR");
                        strText.Append("    ,PRESSED_BORDER_COLOR");
                        strText.Append(" FROM");
                        strText.Append("    VIEW_COLOR_SET");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        break;

                    // Despite its name, this case matches the brake option by display NAME.
                    // ELCBRK_WITH_NUM2 below is the one that matches by ID_BRAKE.
                    case (int)enSQLFuncCalc.ELCBRK_WITH_NUM:
                        strText.Append("SELECT");
                        strText.Append("    ID_BRAKE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ELECTRICAL_BRAKE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    NAME  = @NAME");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@NAME", dicParam["NAME"]);
                        break;

                    case (int)enSQLFuncCalc.ELCBRK_WITH_NUM2:
                        strText.Append("SELECT");
                        strText.Append("    ID_BRAKE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ELECTRICAL_BRAKE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    ID_BRAKE  = @ID_BRAKE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_BRAKE", dicParam["ID_BRAKE"]);
                        break;

                    // Finds a posture option by display name. POSTURE_WITH_NUM maps an ID_POSTURE
                    // back to its name.
                    case (int)enSQLFuncCalc.POSTURE:
                        strText.Append("SELECT");
                        strText.Append("    ID_POSTURE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_POSTURE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    NAME  = @NAME");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@NAME", dicParam["NAME"]);
                        break;

                    case (int)enSQLFuncCalc.POSTURE_WITH_NUM:
                        strText.Append("SELECT");
                        strText.Append("    ID_POSTURE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_POSTURE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    ID_POSTURE  = @ID_POSTURE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", dicParam["ID_LANGUAGE"]);
                        Program.LibDbCalc.AddParameter("@ID_POSTURE", dicParam["ID_POSTURE"]);
                        break;

                    default:
                        break;
                }
                oDatatable = Program.LibDbCalc.CreateDataTable();

                return oDatatable;
            }
            catch (Exception)
            {
                // Returns null on any error, including an absent dicParam key or a null dicParam,
                // as in GetDataTable.
                return oDatatable;
            }
        }
        #endregion
        #region GetcmbDataTable
        /// <summary>
        /// The GetcmbDataTable
        /// </summary>
        /// <param name="sCtrlName">The sCtrlName <see cref="string"/></param>
        /// <param name="sLanguage">The sLanguage <see cref="string"/></param>
        /// <param name="dicParam">The dicParam <see cref="Dictionary{string, string}"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
		public static DataTable GetcmbDataTable(string sCtrlName, string sLanguage, Dictionary<string, string> dicParam = null)
        {
            // Fills combo boxes. The control name picks the query, sLanguage is bound as
            // @ID_LANGUAGE in most cases, and dicParam carries the parent selections. It is
            // created before the try but only read inside it, and any failure returns null.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                switch (sCtrlName)
                {

                    // Lists live motor groups in the given language, ordered by group id. dicParam
                    // is not read, so it may be null.
                    case "cmbMotorType":
                        strText.Append("SELECT");
                        strText.Append("    ID_GRP_MOTOR");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME_GRP_MOTOR");
                        strText.Append("    ,FLG_DELETE");
                        strText.Append(" FROM");
                        strText.Append("    MST_GRP_MOTOR");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" AND");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" ORDER BY");
                        strText.Append("    ID_GRP_MOTOR");

                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // Lists series reachable from motor groups that have a live actuator name,
                    // detail and lead row flagged FLG_SPT_NORMAL_CALCULATION = '1'. The WHERE
                    // tests on every joined alias make each left join behave as a required match.
                    // DISTINCT leaves one row per series and series group.
                    case "cmbSeries":
                    case "cmbActuatorSeries":
                        strText.Append("SELECT distinct");
                        strText.Append("      sr.SERIES");
                        strText.Append("     ,sr.SERIES_GROUP");
                        strText.Append(" FROM");
                        //Category type
                        strText.Append("     MST_GRP_MOTOR mgm");
                        //TBL_CONV_GRP_MOTOR
                        strText.Append("     left join TBL_CONV_GRP_MOTOR cgm");
                        strText.Append("         on mgm.ID_GRP_MOTOR = cgm.ID_GRP_MOTOR");
                        strText.Append("     left join DBMST_SERIES sr");
                        strText.Append("         on cgm.SERIES = sr.SERIES");
                        //Join table condition
                        strText.Append("     left join MNG_NAME_ACTUATOR MNA");
                        strText.Append("         on MNA.NAME_SERIES = sr.SERIES");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DT");
                        strText.Append("         on DT.ID_MODEL = MNA.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTL");
                        strText.Append("         on DTL.ID_MODEL_DETAIL = DT.ID_MODEL_DETAIL");
                        strText.Append("     left join MNG_SPT_FUNC MSF");
                        strText.Append("         on MSF.ID_MODEL_DTL_LEAD = DTL.ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     mgm.ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append("     and sr.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        // '0' is written directly here. It is the same text that
                        // ((int)enFlg.FLG_OFF) produces in the line above.
                        strText.Append("     and MNA.FLG_DELETE = '0'");
                        strText.Append("     and DT.FLG_DELETE = '0'");
                        strText.Append("     and DTL.FLG_DELETE = '0'");
                        strText.Append("     and MSF.FLG_SPT_NORMAL_CALCULATION = '1'");
                        // A null dicParam lists the series of every motor group. A non-null
                        // dicParam must carry ID_GRP_MOTOR and limits the list to that group; the
                        // binding below uses the same null test.
                        if (dicParam != null)
                        {
                            strText.Append("     and mgm.ID_GRP_MOTOR = @ID_GRP_MOTOR");
                        }

                        strText.Append(" order by");
                        strText.Append("     sr.SERIES");
                        strText.Append("     ,sr.SERIES_GROUP");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        if (dicParam != null)
                        {
                            Program.LibDb.AddParameter("@ID_GRP_MOTOR", dicParam["ID_GRP_MOTOR"]);
                        }
                        break;

                    // Identical to cmbSeries apart from the extra FLG_SPT_VIDAR = '1' test. For
                    // the same inputs it returns a subset of the cmbSeries list.
                    case "cmbActuatorSeriesEasyPowerConsumption":
                        strText.Append("SELECT distinct");
                        strText.Append("      sr.SERIES");
                        strText.Append("     ,sr.SERIES_GROUP");
                        strText.Append(" FROM");
                        //Category type
                        strText.Append("     MST_GRP_MOTOR mgm");
                        //TBL_CONV_GRP_MOTOR
                        strText.Append("     left join TBL_CONV_GRP_MOTOR cgm");
                        strText.Append("         on mgm.ID_GRP_MOTOR = cgm.ID_GRP_MOTOR");
                        strText.Append("     left join DBMST_SERIES sr");
                        strText.Append("         on cgm.SERIES = sr.SERIES");
                        //Join table condition
                        strText.Append("     left join MNG_NAME_ACTUATOR MNA");
                        strText.Append("         on MNA.NAME_SERIES = sr.SERIES");
                        strText.Append("     left join MNG_ID_MODEL_DETAIL DT");
                        strText.Append("         on DT.ID_MODEL = MNA.ID_MODEL");
                        strText.Append("     left join MNG_ID_MODEL_DTL_LEAD DTL");
                        strText.Append("         on DTL.ID_MODEL_DETAIL = DT.ID_MODEL_DETAIL");
                        strText.Append("     left join MNG_SPT_FUNC MSF");
                        strText.Append("         on MSF.ID_MODEL_DTL_LEAD = DTL.ID_MODEL_DTL_LEAD");
                        strText.Append(" where");
                        strText.Append("     mgm.ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append("     and sr.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and MNA.FLG_DELETE = '0'");
                        strText.Append("     and DT.FLG_DELETE = '0'");
                        strText.Append("     and DTL.FLG_DELETE = '0'");
                        strText.Append("     and MSF.FLG_SPT_NORMAL_CALCULATION = '1'");
                        if (dicParam != null)
                        {
                            strText.Append("     and mgm.ID_GRP_MOTOR = @ID_GRP_MOTOR");
                        }

                        strText.Append("     and MSF.FLG_SPT_VIDAR = '1'");

                        strText.Append(" order by");
                        strText.Append("     sr.SERIES");
                        strText.Append("     ,sr.SERIES_GROUP");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        if (dicParam != null)
                        {
                            Program.LibDb.AddParameter("@ID_GRP_MOTOR", dicParam["ID_GRP_MOTOR"]);
                        }
                        break;

                    case "cmbType":
                    case "cmbActuatorType":
                        // An ID_GRP_MOTOR of "-1" means no motor group filter, and the type master
                        // is read directly for the series. dicParam must not be null here, since
                        // this line indexes it unconditionally.
                        if (dicParam["ID_GRP_MOTOR"].ToString().Equals("-1"))
                        {
                            strText.Append("SELECT");
                            strText.Append("     SERIES");
                            strText.Append("     ,TYPE");
                            strText.Append("     ,FORM_TYPE");
                            strText.Append("     ,APPLY_CONTROLLER");
                            strText.Append("     ,SHAFTS");
                            strText.Append(" from");
                            strText.Append("     DBMST_TYPE");
                            strText.Append(" where");
                            strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                            strText.Append("     and SERIES = @SERIES");
                            strText.Append(" order by");
                            strText.Append("     SERIES");
                            strText.Append("     ,TYPE");
                            Program.LibDb.CreateComand(strText.ToString());
                            Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);

                        }
                        else
                        {
                            strText.Append("SELECT distinct");
                            strText.Append("     DT.SERIES");
                            strText.Append("     ,DT.TYPE");
                            strText.Append("     ,DT.FORM_TYPE");
                            strText.Append("     ,DT.APPLY_CONTROLLER");
                            strText.Append("     ,DT.SHAFTS");
                            strText.Append(" from");
                            strText.Append("     DBMST_TYPE DT");
                            strText.Append("     left join MNG_NAME_ACTUATOR MNA on MNA.NAME_SERIES = DT.SERIES and MNA.NAME_TYPE = DT.TYPE");
                            strText.Append("     left join MST_DAT_ACTUATOR ACT on ACT.ID_MODEL = MNA.ID_MODEL");
                            strText.Append("     left join TBL_MOTOR MOT on MOT.ID_MOTOR = ACT.ID_MOTOR");
                            strText.Append("     left join MST_GRP_MOTOR GMT on GMT.ID_GRP_MOTOR = MOT.ID_GRP_MOTOR");
                            strText.Append(" where");
                            strText.Append("     DT.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                            strText.Append("     and GMT.ID_LANGUAGE = @ID_LANGUAGE");
                            // ID_GRP_MOTOR is pasted into IN(...) as text rather than bound. It
                            // can therefore hold a comma list such as 1,3, matching types whose
                            // motor belongs to any listed group.
                            strText.Append("     and MOT.ID_GRP_MOTOR IN(" + dicParam["ID_GRP_MOTOR"] + ")");
                            strText.Append("     and MNA.NAME_SERIES = @SERIES");
                            strText.Append(" order by");
                            strText.Append("     MNA.NAME_SERIES");
                            strText.Append("     ,MNA.NAME_TYPE");
                            strText.Append("     ,MOT.ID_GRP_MOTOR");
                            strText.Append("     ,GMT.NAME_GRP_MOTOR");
                            Program.LibDb.CreateComand(strText.ToString());
                            Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                            Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        }
                        break;

                    // Lists the encoders of one series and type pair, sorted by series, type and
                    // encoder text. It needs the keys SERIES and TYPE.
                    case "cmbEncoder":
                        strText.Append("select");
                        strText.Append("     SERIES");
                        strText.Append("     ,TYPE");
                        strText.Append("     ,ENCODER");
                        strText.Append(" from");
                        strText.Append("     DBMST_ENCODER");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and SERIES = @SERIES");
                        strText.Append("     and TYPE = @TYPE");
                        strText.Append(" order by");
                        strText.Append("     SERIES");
                        strText.Append("     ,TYPE");
                        strText.Append("     ,ENCODER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        break;

                    case "cmbMotor":
                        strText.Append("select");
                        strText.Append("     SERIES");
                        strText.Append("     ,TYPE");
                        strText.Append("     ,ENCODER");
                        strText.Append("     ,MOTOR");
                        strText.Append(" from");
                        strText.Append("     DBMST_MOTOR");
                        strText.Append(" where");
                        strText.Append("     FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("     and SERIES = @SERIES");
                        strText.Append("     and TYPE = @TYPE");
                        strText.Append("     and ENCODER = @ENCODER");
                        strText.Append(" order by");
                        strText.Append("     SERIES");
                        strText.Append("     ,TYPE");
                        strText.Append("     ,ENCODER");
                        // The cast sorts motor sizes as numbers, so sizes 5, 10 and 100 come out
                        // in that order instead of the text order 10, 100, 5.
                        strText.Append("     ,cast(MOTOR as INTEGER)");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@SERIES", dicParam["SERIES"]);
                        Program.LibDb.AddParameter("@TYPE", dicParam["TYPE"]);
                        Program.LibDb.AddParameter("@ENCODER", dicParam["ENCODER"]);
                        break;

                    // Three combo names share one list of live controller series for the language,
                    // in LIST_ORDER. No dicParam key is read.
                    case "cmbControllerSeries":
                    case "cmbCtlSeriesEasyPower":
                    case "cmbControllerSeriesEasyCalcUnitResist":
                        strText.Append("SELECT");
                        strText.Append("    ID_SERIES_CONTROLLER");
                        strText.Append("    ,NAME_SERIES");
                        strText.Append(" FROM");
                        strText.Append("    TBL_SERIES_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    and ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append(" ORDER BY");
                        strText.Append("    LIST_ORDER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // Lists the types of one controller series in the chosen language. When
                    // IsCtrlTypeExists returns false for the series, only the type whose name is a
                    // single space is kept, so that series shows a single blank entry.
                    case "cmbControllerType":
                    case "cmbCtlTypeEasyPower":
                        strText.Append("SELECT");
                        strText.Append("     NAME.ID_TYPE_CONTROLLER");
                        strText.Append("    ,TYPE.NAME_TYPE_CONTROLLER");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_TYPE_CONTROLLER TYPE");
                        strText.Append("    on NAME.ID_TYPE_CONTROLLER = TYPE.ID_TYPE_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append(" AND");
                        strText.Append("    NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND TYPE.ID_LANGUAGE = @ID_LANGUAGE");
                        if (!IsCtrlTypeExists(dicParam["ID_SERIES_CONTROLLER"]))// EC, CCM の場合
                        {
                            strText.Append(" AND TYPE.NAME_TYPE_CONTROLLER = ' '");
                        }
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // Lists the motor supply voltages of the controller chosen by series and type
                    // id, with type, detail and maximum total wattage, in LIST_ORDER. The delete
                    // tests on CNT and TBLVOL in WHERE make both left joins required.
                    case "cmbPowerSupplyVoltage":
                        strText.Append("SELECT");
                        strText.Append("    TBLVOL.ID_CONTROLLER");
                        strText.Append("    ,TBLVOL.VOLTAGE_PWR_MOTOR__V");
                        strText.Append("    ,TYPE");
                        strText.Append("    ,TYPE_DETAIL");
                        strText.Append("    ,MAX_TOTAL_WATTAGE__W");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("    on NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN TBL_VOLTAGE_PS_MOTOR TBLVOL");
                        strText.Append("    on CNT.ID_CONTROLLER = TBLVOL.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND CNT.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND TBLVOL.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND TBLVOL.ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append("    AND NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        strText.Append(" ORDER BY ");
                        strText.Append("    TBLVOL.LIST_ORDER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        break;

                    // Returns the same columns for every live controller of one
                    // ID_UNIT_CONTROLLER. A voltage shared by several controllers in that unit
                    // appears once per controller, which GetWattageTotalConnectAxis relies on when
                    // it takes the first match.
                    case "cmbPowerSupplyVoltageFromIdUnit":
                        strText.Append("SELECT");
                        strText.Append("    TBLVOL.ID_CONTROLLER");
                        strText.Append("    ,TBLVOL.VOLTAGE_PWR_MOTOR__V");
                        strText.Append("    ,TYPE");
                        strText.Append("    ,TYPE_DETAIL");
                        strText.Append("    ,MAX_TOTAL_WATTAGE__W");
                        strText.Append("    ,LIST_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_CONTROLLER CNT");
                        strText.Append("    LEFT JOIN TBL_VOLTAGE_PS_MOTOR TBLVOL");
                        strText.Append("    on CNT.ID_CONTROLLER = TBLVOL.ID_CONTROLLER");
                        strText.Append(" WHERE");
                        strText.Append("    CNT.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND TBLVOL.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND TBLVOL.ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append("    AND CNT.ID_CONTROLLER IN");
                        strText.Append("        (");
                        strText.Append("         SELECT");
                        strText.Append("             ID_CONTROLLER");
                        strText.Append("         FROM");
                        strText.Append("             TBL_CONTROLLER");
                        strText.Append("         WHERE");
                        strText.Append("             ID_UNIT_CONTROLLER = @ID_UNIT_CONTROLLER");
                        strText.Append("        )");
                        strText.Append(" ORDER BY ");
                        strText.Append("    TBLVOL.LIST_ORDER");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        Program.LibDb.AddParameter("@ID_UNIT_CONTROLLER", dicParam["ID_UNIT_CONTROLLER"]);
                        break;

                    // Lists the I/O modules supported by a controller series and type in the given
                    // language, with their WATTAGE_FB column, ordered by module id. All four
                    // delete tests must pass.
                    case "cmbIOType":
                        strText.Append("SELECT");
                        strText.Append("    MDL.ID_MODULE_FB");
                        strText.Append("    ,MDL.NAME_NETWORK");
                        strText.Append("    ,WATTAGE_FB");
                        strText.Append(" FROM");
                        strText.Append("    MNG_NAME_CONTROLLER NAME");
                        strText.Append("    LEFT JOIN TBL_CONTROLLER CNT");
                        strText.Append("    on NAME.ID_CONTROLLER = CNT.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN MNG_SPT_IO SPTIO");
                        strText.Append("    on CNT.ID_CONTROLLER = SPTIO.ID_CONTROLLER");
                        strText.Append("    LEFT JOIN TBL_MODULE_IO MDL");
                        strText.Append("    on SPTIO.ID_MODULE_FB = MDL.ID_MODULE_FB");
                        strText.Append(" WHERE");
                        strText.Append("    NAME.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND CNT.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND SPTIO.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND MDL.FLG_DELETE  = '" + ((int)enFlg.FLG_OFF) + "'");
                        strText.Append("    AND NAME.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                        strText.Append("    AND NAME.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                        strText.Append("    AND MDL.ID_LANGUAGE = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    MDL.ID_MODULE_FB");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", dicParam["ID_SERIES_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", dicParam["ID_TYPE_CONTROLLER"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // Returns every column of TBL_TYPE_POLE_FINALY for one motor group and
                    // language. dicParam must carry ID_GRP_MOTOR.
                    case "cmbOperationMethod":
                        strText.Append("SELECT *");
                        strText.Append(" FROM");
                        strText.Append("    TBL_TYPE_POLE_FINALY POLE");
                        //条件
                        strText.Append(" WHERE");
                        strText.Append("    POLE.ID_GRP_MOTOR = @ID_GRP_MOTOR");
                        strText.Append("    AND POLE.ID_LANGUAGE = @ID_LANGUAGE");
                        Program.LibDb.CreateComand(strText.ToString());
                        Program.LibDb.AddParameter("@ID_GRP_MOTOR", dicParam["ID_GRP_MOTOR"]);
                        Program.LibDb.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    default:
                        break;
                }

                oDatatable = Program.LibDb.CreateDataTable();

                return oDatatable;
            }
            catch
            {
                // Returns null on any failure, for example when dicParam is null for a case that
                // indexes it.
                return oDatatable;
            }
        }
        #endregion

        #region GetcmbDataTableCalc
        /// <summary>
        /// The GetcmbDataTableCalc
        /// </summary>
        /// <param name="sCtrlName">The sCtrlName <see cref="string"/></param>
        /// <param name="sLanguage">The sLanguage <see cref="string"/></param>
        /// <param name="dicParam">The dicParam <see cref="Dictionary{string, string}"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetcmbDataTableCalc(string sCtrlName, string sLanguage, Dictionary<string, string> dicParam = null)
        {
            // Builds option lists for the calculator screens, all read through Program.LibDbCalc
            // in DISPLAY_ORDER for sLanguage. dicParam is never read, so null is accepted.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                switch (sCtrlName)
                {
                    case "cmbAccelerationDeceleration":
                        strText.Append("SELECT");
                        strText.Append("    ID_ACCELERATION_DECELERATION");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ACCELERATION_DECELERATION");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // All six acceleration mode boxes receive the same list. The control name only
                    // decides that this case runs.
                    case "cmbAcceleModeSlider":
                    case "cmbAcceleModeTable":
                    case "cmbAcceleModeRod":
                    case "cmbAcceleModeGrip":
                    case "cmbAcceleModeArm":
                    case "cmbAcceleModeRotary":
                        strText.Append("SELECT");
                        strText.Append("    ID_ACCELERATION_MODE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ACCELERATION_MODE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // All six action mode boxes receive the same list from TBL_ACTION_MODE,
                    // ordered for display.
                    case "cmbActionModeSlider":
                    case "cmbActionModeTable":
                    case "cmbActionModeRod":
                    case "cmbActionModeGrip":
                    case "cmbActionModeArm":
                    case "cmbActionModeRotary":
                        strText.Append("SELECT");
                        strText.Append("    ID_ACTION_MODE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ACTION_MODE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbBoost":
                        strText.Append("SELECT");
                        strText.Append("    ID_BOOST");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_BOOST");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbCreep":
                        strText.Append("SELECT");
                        strText.Append("    ID_CREEP");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_CREEP");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // VIEW_COLOR_SET holds a row per component, as pfcColorSet shows. DISTINCT
                    // over id, language and name therefore collapses it to one row per colour set.
                    case "cmbColorSet":
                        //色はVIEW_COLOR_SETでHEXに変換

                        strText.Append("SELECT distinct");
                        strText.Append("    ID_COLOR_SET   ");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME          ");
                        strText.Append(" FROM                    ");
                        strText.Append("    VIEW_COLOR_SET COLOR");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY");
                        strText.Append("    ID_COLOR_SET");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbDispType":
                        strText.Append("SELECT");
                        strText.Append("    ID_DISP_TYPE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_DISP_TYPE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbBrake":
                        strText.Append("SELECT");
                        strText.Append("    ID_BRAKE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_ELECTRICAL_BRAKE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbHomeType":
                        strText.Append("SELECT");
                        strText.Append("    ID_HOMETYPE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_HOMETYPE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // Both spellings of the posture box read the same TBL_POSTURE list.
                    case "cmbPostural":
                    case "cmbPosture":
                        strText.Append("SELECT");
                        strText.Append("    ID_POSTURE");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_POSTURE");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    case "cmbPowerSaving":
                        strText.Append("SELECT");
                        strText.Append("    ID_POWER_SAVING");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_POWER_SAVING");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;

                    // A grid column combo also uses this method. It receives the stop energy
                    // saving options in display order.
                    case "colComboBoxStopSavingEnergy":
                        strText.Append("SELECT");
                        strText.Append("    ID_STOP_SAVING_ENERGY");
                        strText.Append("    ,ID_LANGUAGE");
                        strText.Append("    ,NAME");
                        strText.Append("    ,DISPLAY_ORDER");
                        strText.Append(" FROM");
                        strText.Append("    TBL_STOP_SAVING_ENERGY");
                        strText.Append(" WHERE");
                        strText.Append("    ID_LANGUAGE  = @ID_LANGUAGE");
                        strText.Append(" ORDER BY ");
                        strText.Append("    DISPLAY_ORDER");
                        Program.LibDbCalc.CreateComand(strText.ToString());
                        Program.LibDbCalc.AddParameter("@ID_LANGUAGE", sLanguage);
                        break;
                    default:
                        break;
                }

                oDatatable = Program.LibDbCalc.CreateDataTable();

                return oDatatable;
            }
            catch
            {
                // Returns null when the calculator database query throws.
                return oDatatable;
            }
        }
        #endregion

        #region Get data single row ID_MODEL
        /// <summary>
        /// The GetActuatorData
        /// </summary>
        /// <param name="sModel">The sModel <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetActuatorData(string sModel)
        {
            // Returns every column of the MST_DAT_ACTUATOR row for one model id. No delete flag is
            // tested, so a deleted model is still returned.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append("    *");
                strText.Append(" FROM");
                strText.Append("    MST_DAT_ACTUATOR");
                strText.Append(" WHERE");
                strText.Append("    ID_MODEL = @ID_MODEL");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL", sModel);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }
        }
        #endregion

        #region Get data single row TBL_STROKE
        /// <summary>
        /// The GetStrokeData
        /// </summary>
        /// <param name="sLeadID">The sLeadID <see cref="string"/></param>
        /// <param name="dStroke">The dStroke <see cref="decimal"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetStrokeData(string sLeadID, decimal dStroke)
        {
            // Finds the stroke row of one lead with the smallest supported maximum stroke that is
            // at least dStroke.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append("    *");
                strText.Append(" FROM");
                strText.Append("    TBL_STROKE");
                strText.Append(" WHERE");
                strText.Append("    ID_MODEL_DTL_LEAD = @ID_MODEL_DTL_LEAD");
                strText.Append(" AND");
                // dStroke is written as text with the invariant culture, so the decimal mark is
                // always a point: 350.5 stays 350.5 even where the UI culture writes 350,5. The
                // column is cast to decimal so the comparison is numeric.
                strText.Append("    CAST(MAX_STROKE_SPTED__MM as decimal) >= " + dStroke.ToString(System.Globalization.CultureInfo.InvariantCulture));
                strText.Append(" ORDER BY");
                // Ascending order with LIMIT 1 keeps the nearest fit. With rows at 300, 400 and
                // 500 and a stroke of 350, the 400 row is returned; a stroke above 500 returns an
                // empty table.
                strText.Append("    MAX_STROKE_SPTED__MM LIMIT 1");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", sLeadID);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }
        }
        #endregion

        #region Get Data from Type
        /// <summary>
        /// The Get_Name_Actuator_Data
        /// </summary>
        /// <param name="sSeries">The sSeries <see cref="string"/></param>
        /// <param name="sType">The sType <see cref="string"/></param>
        /// <param name="sMotor">The sMotor <see cref="string"/></param>
        /// <param name="sEncoder">The sEncoder <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable Get_Name_Actuator_Data(string sSeries, string sType, string sMotor, string sEncoder)
        {
            // Returns the live actuator name rows matching all four of series, type, motor size
            // and encoder. Callers usually read ID_MODEL from the first row.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append("     *");
                strText.Append(" FROM");
                strText.Append("     MNG_NAME_ACTUATOR");
                strText.Append(" WHERE");
                strText.Append("         NAME_SERIES = @NAME_SERIES");
                strText.Append("     AND NAME_TYPE = @NAME_TYPE");
                strText.Append("     AND SIZE_MOTOR = @SIZE_MOTOR");
                strText.Append("     AND TYPE_ENCODER = @TYPE_ENCODER");
                strText.Append("     AND FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", sSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", sType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", sMotor);
                Program.LibDb.AddParameter("@TYPE_ENCODER", sEncoder);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }

        }
        #endregion

        #region Get Data from Lead
        /// <summary>
        /// The Get_Lead_Data
        /// </summary>
        /// <param name="sLeadID">The sLeadID <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable Get_Lead_Data(string sLeadID)
        {
            // Returns the live TBL_LEAD rows for one lead id.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append("     *");
                strText.Append(" FROM");
                strText.Append("     TBL_LEAD");
                strText.Append(" WHERE");
                strText.Append("         ID_MODEL_DTL_LEAD = @ID_MODEL_DTL_LEAD");
                strText.Append("     AND FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", sLeadID);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }

        }
        #endregion

        #region Get Data from View_Lead
        /// <summary>
        /// The Get_VIEW_GET_TBL_LEAD
        /// </summary>
        /// <param name="sLeadID">The sLeadID <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable Get_VIEW_GET_TBL_LEAD(string sLeadID)
        {
            // Reads VIEW_GET_TBL_LEAD for one lead id with no delete test. Any flag filtering
            // depends on the view itself.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append("     *");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                strText.Append(" WHERE");
                strText.Append("         ID_MODEL_DTL_LEAD = @ID_MODEL_DTL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", sLeadID);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }

        }
        #endregion

        #region Get Data from MST_SHAPE_ACT
        /// <summary>
        /// The GetDbMstShapeAct
        /// </summary>
        /// <param name="sLeadID">The sLeadID <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetDbMstShapeAct(string sLeadID)
        {
            // Walks from lead row to detail, name and shape, returning only the MST_SHAPE_ACT
            // columns. The delete tests on all four tables in WHERE mean a missing or deleted link
            // anywhere yields no row.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("select");
                strText.Append("    MST_SHAPE_ACT.*");
                strText.Append(" From");
                strText.Append("    MNG_ID_MODEL_DTL_LEAD");
                strText.Append("    left join MNG_ID_MODEL_DETAIL");
                strText.Append("         on MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL = MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL");
                strText.Append("    left join MNG_NAME_ACTUATOR");
                strText.Append("         on MNG_NAME_ACTUATOR.ID_MODEL = MNG_ID_MODEL_DETAIL.ID_MODEL");
                strText.Append("    left join MST_SHAPE_ACT");
                strText.Append("         on MST_SHAPE_ACT.ID_SHAPE_ACT = MNG_NAME_ACTUATOR.ID_SHAPE_ACT");
                strText.Append(" where");
                strText.Append("    MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DTL_LEAD =@ID_MODEL_DTL_LEAD");
                strText.Append("    and MNG_ID_MODEL_DTL_LEAD.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                strText.Append("    and MNG_ID_MODEL_DETAIL.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                strText.Append("    and MNG_NAME_ACTUATOR.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                strText.Append("    and MST_SHAPE_ACT.FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL_DTL_LEAD", sLeadID);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }
        }
        #endregion

        #region Get Data from TBL_ACT_SPT_OPTION
        /// <summary>
        /// The GetDbTblActSptOption
        /// </summary>
        /// <param name="sModelID">The sModelID <see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetDbTblActSptOption(string sModelID)
        {
            // Returns the live support option rows of one model id. A model with several options
            // returns one row each.
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("select");
                strText.Append("     *");
                strText.Append(" from");
                strText.Append("     TBL_ACT_SPT_OPTION");
                strText.Append(" where");
                strText.Append("     ID_MODEL = @ID_MODEL");
                strText.Append("     AND FLG_DELETE = '" + ((int)enFlg.FLG_OFF) + "'");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_MODEL", sModelID);
                oDatatable = Program.LibDb.CreateDataTable();
                return oDatatable;
            }
            catch
            {
                return oDatatable;
            }
        }
        #endregion

        #region GetData to List
        /// <summary>
        /// The getSERIES_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getSERIES_Size()
        {
            // This and the next four helpers return the distinct values of one VIEW_GET_TBL_LEAD
            // column as a list of rows. An empty view or any failure gives an empty list, never
            // null.
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     SERIES");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getTYPE_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getTYPE_Size()
        {
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     TYPE");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getENCODER_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getENCODER_Size()
        {
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append(" SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     ENCODER");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getSIZE_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getSIZE_Size()
        {
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     SIZE");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getLEAD_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getLEAD_Size()
        {
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     LEAD");
                strText.Append(" FROM");
                strText.Append("     VIEW_GET_TBL_LEAD");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getSTROKE_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getSTROKE_Size()
        {
            // Lists the distinct supported maximum strokes across all of TBL_STROKE, with no
            // delete test and no order.
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("     MAX_STROKE_SPTED__MM");
                strText.Append(" FROM");
                strText.Append("    TBL_STROKE");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }
        #endregion

        #region GetData to List Controller
        /// <summary>
        /// The getConSERIES_Size
        /// </summary>
        /// <param name="idLanguage">The idLanguage<see cref="string"/></param>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getConSERIES_Size(string idLanguage)
        {
            // Lists the distinct controller series names in one language, including rows marked
            // deleted.
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append("    NAME_SERIES");
                strText.Append(" FROM");
                strText.Append("     TBL_SERIES_CONTROLLER");
                strText.Append(" WHERE");
                strText.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getConTYPE_Size
        /// </summary>
        /// <param name="idLanguage">The idLanguage<see cref="string"/></param>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getConTYPE_Size(string idLanguage)
        {
            // Lists the distinct controller type names in one language, including deleted rows and
            // the single-space name.
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append(" NAME_TYPE_CONTROLLER");
                strText.Append(" FROM");
                strText.Append(" TBL_TYPE_CONTROLLER");
                strText.Append(" WHERE");
                strText.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                Program.LibDb.CreateComand(strText.ToString());
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getPowerSupplyVoltage_Size
        /// </summary>
        /// <param name="idLanguage">The idLanguage<see cref="string"/></param>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getPowerSupplyVoltage_Size(string idLanguage)
        {
            // Builds display strings of the form TYPE:TYPE_DETAIL from the voltage table for a
            // language. For example, type A with detail B becomes A:B.
            List<DataRow> lstDataRow = new List<DataRow>();
            DataTable oDatatableType = null;
            DataTable oDatatableTypeDetail = null;
            DataTable oDatatable = new DataTable();
            StringBuilder strType = new StringBuilder();
            StringBuilder strTypeDetail = new StringBuilder();
            try
            {
                //タイプ 取得
                strType.Append("SELECT");
                strType.Append(" TYPE");
                strType.Append(" FROM");
                strType.Append(" TBL_VOLTAGE_PS_MOTOR");
                strType.Append(" WHERE");
                strType.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                // The type column and the detail column are read by two separate queries on the
                // same table with the same language filter.
                Program.LibDb.CreateComand(strType.ToString());
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                oDatatableType = Program.LibDb.CreateDataTable();

                //タイプ詳細 取得
                strTypeDetail.Append("SELECT");
                strTypeDetail.Append(" TYPE_DETAIL");
                strTypeDetail.Append(" FROM");
                strTypeDetail.Append(" TBL_VOLTAGE_PS_MOTOR");
                strTypeDetail.Append(" WHERE");
                strTypeDetail.Append("     ID_LANGUAGE = @ID_LANGUAGE");
                Program.LibDb.CreateComand(strTypeDetail.ToString());
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                oDatatableTypeDetail = Program.LibDb.CreateDataTable();

                //タイプ:タイプ詳細のテーブルを作成
                oDatatable.Columns.Add("NameDisplay", typeof(string));
                // Row i of the type read is paired with row i of the detail read. If the detail
                // read returns fewer rows, the index throws; lstDataRow is filled only after this
                // loop, so the catch then returns an empty list.
                for (int i = 0; i < oDatatableType.Rows.Count; i++)
                {
                    DataRow oDataRow = oDatatable.NewRow();
                    oDataRow["NameDisplay"] = oDatatableType.Rows[i]["TYPE"].ToString() + ":" +
                                              oDatatableTypeDetail.Rows[i]["TYPE_DETAIL"].ToString();
                    // The new row is added from the value array. The row built by NewRow only
                    // holds the joined text until this line.
                    oDatatable.Rows.Add(new object[] { oDataRow["NameDisplay"] });
                }
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }

        /// <summary>
        /// The getIOType_Size
        /// </summary>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getIOType_Size()
        {
            // Lists the distinct network names in TBL_MODULE_IO, including deleted rows.
            List<DataRow> lstDataRow = new List<DataRow>();
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT");
                strText.Append(" DISTINCT");
                strText.Append(" NAME_NETWORK");
                strText.Append(" FROM");
                strText.Append(" TBL_MODULE_IO");
                Program.LibDb.CreateComand(strText.ToString());
                DataTable oDatatable = Program.LibDb.CreateDataTable();
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch
            {
                return lstDataRow;
            }
        }
        #endregion

        #region It is a generic module of GetData (final goal is to unnecessary load of DB)
        /// <summary>
        /// The getDbColumn_List
        /// </summary>
        /// <param name="sDb">The sDb<see cref="string"/></param>
        /// <param name="sColumn">The sColumn<see cref="string"/></param>
        /// <param name="sTable">The sTable<see cref="string"/></param>
        /// <param name="sWhere">The sWhere<see cref="string"/></param>
        /// <returns>The <see cref="List{DataRow}"/></returns>
        public static List<DataRow> getDbColumn_List(string sDb, string sColumn, string sTable, string sWhere)
        {
            // Runs a free-form SELECT assembled from the given column, table and where texts on
            // the chosen database. The texts are pasted in verbatim.
            List<DataRow> lstDataRow = new List<DataRow>();
            DataTable oDatatable = null;
            StringBuilder strText = new StringBuilder();
            try
            {
                strText.Append("SELECT ");
                strText.Append(sColumn);
                // An empty table omits FROM, so ("PRO", "1", "", "") runs SELECT 1. A null sTable
                // or sWhere throws and returns the empty list from the catch.
                if (!sTable.Equals(""))
                {
                    strText.Append(" FROM ");
                    strText.Append(sTable);
                }
                if (!sWhere.Equals(""))
                {
                    strText.Append(" WHERE ");
                    strText.Append(sWhere);
                }

                // "CAL" selects Program.LibDbCalc and "PRO" selects Program.LibDb. The comparison
                // is case sensitive, so "cal" falls through to the null branch.
                if (sDb.Equals("CAL"))
                {
                    Program.LibDbCalc.CreateComand(strText.ToString());
                    oDatatable = Program.LibDbCalc.CreateDataTable();
                }
                else if (sDb.Equals("PRO"))
                {
                    Program.LibDb.CreateComand(strText.ToString());
                    oDatatable = Program.LibDb.CreateDataTable();
                }
                else
                {
                    // An unknown database name returns null. Query failures, by contrast, return
                    // the empty list.
                    return null;
                }
                foreach (DataRow dr in oDatatable.Rows)
                {
                    lstDataRow.Add(dr);
                }
                return lstDataRow;
            }
            catch (Exception)
            {
                return lstDataRow;
            }
        }
        #endregion

        #region GetEasyPower
        /// <summary>
        /// The GetWattageTotalConnectAxis
        /// </summary>
        /// <param name="idGroupUnit">The idGroupUnit<see cref="string"/></param>
        /// <param name="voltagePower">The voltagePower<see cref="string"/></param>
        /// <param name="sLanguage">The sLanguage<see cref="string"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetWattageTotalConnectAxis(string idGroupUnit, string voltagePower, string sLanguage)
        {
            // Stays -1 when no usable row matches the voltage, which callers receive as the
            // not-found value.
            int outResultWattageTotalConnect = -1;
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_UNIT_CONTROLLER", idGroupUnit);
            // There is no try in this method. If GetcmbDataTable returns null, the Select below
            // throws straight to the caller.
            DataTable dtWattage = GetcmbDataTable("cmbPowerSupplyVoltageFromIdUnit", sLanguage, dicParam);

            // Rows whose MAX_TOTAL_WATTAGE__W is -1 are removed first so they can never be
            // returned. Select returns an array, so removing its rows one by one does not disturb
            // the loop.
            DataRow[] drsDeleteInvalidWattage = dtWattage.Select("MAX_TOTAL_WATTAGE__W = -1");
            for (int i = 0; i < drsDeleteInvalidWattage.Length; i++)
            {
                dtWattage.Rows.Remove(drsDeleteInvalidWattage[i]);
            }

            // 接続軸のWATTAGEがMAX_TOTAL_WATTAGE__Wより低い場合、接続軸のWATTAGEに繰り上げる
            // 同じ電圧の場合、接続軸のWATTAGEの方を使用
            DataRow[] drsWattage = dtWattage.Select("VOLTAGE_PWR_MOTOR__V = " + "'" + voltagePower + "'", "VOLTAGE_PWR_MOTOR__V desc");
            if (drsWattage.Length != 0)
            {
                // A non-integer wattage makes int.Parse throw to the caller, as this method has no
                // catch.
                outResultWattageTotalConnect = int.Parse(drsWattage[0]["MAX_TOTAL_WATTAGE__W"].ToString());
            }
            return outResultWattageTotalConnect;
        }

        /// <summary>
        /// The GetWattageCalcAxesTotal3Phase
        /// </summary>
        /// <param name="idAxis">The idAxis<see cref="int"/></param>
        /// <param name="m_dtblActuator">The m_dtblActuator<see cref="DataTable"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetWattageCalcAxesTotal3Phase(int idAxis, DataTable m_dtblActuator)
        {
            int wattageCalcAxesTotal3Phase = -1;
            // idAxis is quoted, so the Axis column is compared as text. The [0] index throws when
            // no actuator row has that axis, and there is no catch here.
            string idModel = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "= " + "'" + idAxis + "'")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
            DataTable dtMST_DAT_ACTUATOR = new DataTable();
            // comFuncUI.GetDBData fills a whole table, and the model is then found in memory.
            // ID_MODEL is written unquoted, so a non-numeric id makes Select throw.
            comFuncUI.GetDBData("MST_DAT_ACTUATOR", ref dtMST_DAT_ACTUATOR, null);
            string idMotor = dtMST_DAT_ACTUATOR.Select("ID_MODEL=" + idModel)[0]["ID_MOTOR"].ToString();
            DataTable dtWattage = new DataTable();
            comFuncUI.GetDBData("TBL_MOTOR", ref dtWattage, null);
            DataRow[] drsWattage = dtWattage.Select("ID_MOTOR=" + idMotor);
            if (drsWattage.Length != 0)
            {
                // Returns the motor's 3-phase wattage for axis totals, or -1 when no TBL_MOTOR row
                // has the motor id.
                wattageCalcAxesTotal3Phase = int.Parse(drsWattage[0]["WATTAGE_CALC_AXES_TOTAL_3PHASE__W"].ToString());
            }
            return wattageCalcAxesTotal3Phase;
        }

        /// <summary>
        /// The GetWattageCalcAxesTotal1Phase
        /// </summary>
        /// <param name="idAxis">The idAxis<see cref="int"/></param>
        /// <param name="m_dtblActuator">The m_dtblActuator<see cref="DataTable"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetWattageCalcAxesTotal1Phase(int idAxis, DataTable m_dtblActuator)
        {
            int wattageCalcAxesTotal1Phase = -1;
            // Follows the same path as GetWattageCalcAxesTotal3Phase: axis to model, model to
            // motor, motor to wattage. Only the final column read differs.
            string idModel = m_dtblActuator.Select(libUI.CondSetFile.enActuatorCol.Axis.ToString() + "= " + "'" + idAxis + "'")[0][libUI.CondSetFile.enActuatorCol.IDModel.ToString()].ToString();
            DataTable dtMST_DAT_ACTUATOR = new DataTable();
            comFuncUI.GetDBData("MST_DAT_ACTUATOR", ref dtMST_DAT_ACTUATOR, null);
            string idMotor = dtMST_DAT_ACTUATOR.Select("ID_MODEL=" + idModel)[0]["ID_MOTOR"].ToString();
            DataTable dtWattage = new DataTable();
            comFuncUI.GetDBData("TBL_MOTOR", ref dtWattage, null);
            DataRow[] drsWattage = dtWattage.Select("ID_MOTOR=" + idMotor);
            if (drsWattage.Length != 0)
            {
                // Returns the motor's 1-phase wattage for axis totals, or -1 when no motor row
                // matches.
                wattageCalcAxesTotal1Phase = int.Parse(drsWattage[0]["WATTAGE_CALC_AXES_TOTAL_1PHASE__W"].ToString());
            }
            return wattageCalcAxesTotal1Phase;
        }
        /// <summary>
        /// The GetVoltageType
        /// </summary>
        /// <param name="noSeries">The noSeries<see cref="string"/></param>
        /// <param name="noType">The noType<see cref="string"/></param>
        /// <param name="noVoltagePower">The noVoltagePower<see cref="string"/></param>
        /// <param name="sLanguage">The sLanguage<see cref="string"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string GetVoltageType(string noSeries, string noType, string noVoltagePower, string sLanguage)
        {
            // Returns an empty string when the controller has no live voltage row at
            // noVoltagePower in that language.
            string voltageType = "";
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_SERIES_CONTROLLER", noSeries);
            dicParam.Add("ID_TYPE_CONTROLLER", noType);
            DataTable dtblPSU = GetcmbDataTable("cmbPowerSupplyVoltage", sLanguage, dicParam);
            //電圧により、タイプを返却
            DataRow[] drows = dtblPSU.Select("VOLTAGE_PWR_MOTOR__V" + " = " + "'" + noVoltagePower + "'");
            if (drows.Length != 0)
            {
                voltageType = drows[0]["TYPE"].ToString();
            }

            return voltageType;
        }

        /// <summary>
        /// The GetMaxQntBrdDrv
        /// </summary>
        /// <param name="noSeries">The noSeries<see cref="string"/></param>
        /// <param name="noType">The noType<see cref="string"/></param>
        /// <returns>The <see cref="int"/></returns>
        public static int GetMaxQntBrdDrv(string noSeries, string noType)
        {
            int listOrder = -1;
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_SERIES_CONTROLLER", noSeries);
            dicParam.Add("ID_TYPE_CONTROLLER", noType);
            // Rows[0] throws when no live controller has this series and type, and there is no
            // catch in this method.
            string ID_CONTROLLER = GetDataTable((int)enSQLFunc.MNG_NAME_CONTROLLER, dicParam).Rows[0]["ID_CONTROLLER"].ToString();
            DataTable dtblPSU = new DataTable();
            comFuncUI.GetDBData("TBL_CONTROLLER", ref dtblPSU, null);
            // The controller id is written unquoted into the in-memory filter, so a numeric
            // comparison is made against the table loaded by GetDBData.
            DataRow[] drows = dtblPSU.Select("ID_CONTROLLER=" + ID_CONTROLLER);
            if (drows.Length != 0)
            {
                // Returns MAX_QNT_BRD_DRV of the first matching controller row, or -1 when none
                // matches.
                listOrder = int.Parse(drows[0]["MAX_QNT_BRD_DRV"].ToString());
            }

            return listOrder;
        }

        /// <summary>
        /// The GetIdExtraRule
        /// </summary>
        /// <param name="noSeries">The noSeries<see cref="string"/></param>
        /// <param name="noType">The noType<see cref="string"/></param>
        /// <param name="idModelDtlLead">The idModelDtlLead<see cref="string"/></param>
        /// <param name="m_sLanguage">The m_sLanguage<see cref="string"/></param>
        /// <returns>The <see cref="string"/></returns>
        public static string GetIdExtraRule(string noSeries, string noType, string idModelDtlLead, string m_sLanguage)
        {
            string idExtraRule = "";
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_SERIES_CONTROLLER", noSeries);
            dicParam.Add("ID_TYPE_CONTROLLER", noType);
            // Keeps only the rule rows of this controller that belong to the given lead. The id is
            // written unquoted, so an empty idModelDtlLead leaves an incomplete filter that throws
            // to the caller.
            DataRow[] drows = GetDataTable((int)enSQLFunc.MST_EXTRA_RULE, dicParam).Select("ID_MODEL_DTL_LEAD=" + idModelDtlLead);
            if (drows.Length != 0)
            {
                idExtraRule = drows[0]["ID_EXTRA_RULE"].ToString();
            }
            //タイプ別に、IDを上書き
            if (idExtraRule.Equals(""))
            {
                // Reached when no rule row matched or the matched ID_EXTRA_RULE was DBNull, whose
                // ToString() is empty. The fallback goes from controller id to its unit, then to
                // every controller of that unit, and takes the first non-null
                // ID_EASY_CALC_METHOD_QNT_REGENERATIVE_REGISTOR.
                string ID_CONTROLLER = GetDataTable((int)enSQLFunc.MNG_NAME_CONTROLLER, dicParam).Rows[0]["ID_CONTROLLER"].ToString();
                Dictionary<string, string> dicParam_026 = new Dictionary<string, string>();
                dicParam_026.Add("ID_CONTROLLER", ID_CONTROLLER);
                // Rows[0] throws when TBL_CONTROLLER has no live row for the id. Like the line
                // above, that reaches the caller because this method has no catch.
                string ID_UNIT_CONTROLLER = GetDataTable((int)enSQLFunc.TBL_CONTROLLER, dicParam_026).Rows[0]["ID_UNIT_CONTROLLER"].ToString();

                Dictionary<string, string> dicParam_037 = new Dictionary<string, string>();
                dicParam_037.Add("ID_UNIT_CONTROLLER", ID_UNIT_CONTROLLER);
                DataRow[] drowsID_ER = GetDataTable((int)enSQLFunc.TBL_CONTROLLER_IF_MODEL_CONTROLLER, dicParam_037).Select("ID_EASY_CALC_METHOD_QNT_REGENERATIVE_REGISTOR IS NOT NULL");
                if (drowsID_ER.Length != 0)
                {
                    // The result remains an empty string when no controller in the unit has a
                    // method id.
                    idExtraRule = drowsID_ER[0]["ID_EASY_CALC_METHOD_QNT_REGENERATIVE_REGISTOR"].ToString();
                }
            }

            return idExtraRule;
        }

        /// <summary>
        /// The GetEnableTotalWattageAndRequireQntRegenerativeResister
        /// </summary>
        /// <param name="noSeries">The noSeries<see cref="string"/></param>
        /// <param name="noType">The noType<see cref="string"/></param>
        /// <returns>The <see cref="Dictionary{string, string}"/></returns>
        public static Dictionary<string, string> GetEnableTotalWattageAndRequireQntRegenerativeResister(string noSeries, string noType)
        {
            Dictionary<string, string> listOrder = new Dictionary<string, string>();
            // The controller pair of series 21 and type 15 is looked up under series 20 and type
            // 7. No other pair is rewritten.
            if (noSeries.Equals("21") && noType.Equals("15")) { noSeries = "20"; noType = "7"; }
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_SERIES_CONTROLLER", noSeries);
            dicParam.Add("ID_TYPE_CONTROLLER", noType);
            // Rows whose ENABLE_TOTAL_WATTAGE is '-1' are skipped, and every other rule row of the
            // controller becomes one dictionary entry.
            DataRow[] drows = GetDataTable((int)enSQLFunc.TBL_QNT_REGEN, dicParam).Select("ENABLE_TOTAL_WATTAGE <> '-1'");
            for (int i = 0; i < drows.Length; i++)
            {
                // Keys are the wattage text and values the required resistor count text. A
                // repeated wattage makes Add throw, and the exception reaches the caller.
                listOrder.Add(drows[i]["ENABLE_TOTAL_WATTAGE"].ToString(), drows[i]["REQUIRE_QNT_REGENERATIVE_RESISTER"].ToString());

            }

            return listOrder;
        }

        /// <summary>
        /// The GetEnableTotalHaAndRequireQntRegenerativeResister
        /// </summary>
        /// <param name="noSeries">The noSeries<see cref="string"/></param>
        /// <param name="noType">The noType<see cref="string"/></param>
        /// <returns>The <see cref="Dictionary{int, int}"/></returns>
        public static Dictionary<int, int> GetEnableTotalHaAndRequireQntRegenerativeResister(string noSeries, string noType)
        {
            Dictionary<int, int> listOrder = new Dictionary<int, int>();
            Dictionary<string, string> dicParam = new Dictionary<string, string>();
            dicParam.Add("ID_SERIES_CONTROLLER", noSeries);
            dicParam.Add("ID_TYPE_CONTROLLER", noType);
            // Rows whose ENABLE_TOTAL_HA is '-1' are skipped. The remaining values must parse as
            // integers.
            DataRow[] drows = GetDataTable((int)enSQLFunc.MST_RGT_RS_SPEC, dicParam).Select("ENABLE_TOTAL_HA <> '-1'");
            for (int i = 0; i < drows.Length; i++)
            {
                // Both values are parsed to int, so a non-numeric entry throws. A repeated
                // ENABLE_TOTAL_HA also throws on Add; both cases reach the caller.
                listOrder.Add(int.Parse(drows[i]["ENABLE_TOTAL_HA"].ToString()), int.Parse(drows[i]["REQUIRE_QNT_REGENERATIVE_RESISTER"].ToString()));
            }

            return listOrder;
        }

        /// <summary>
        /// The GetActuatorSeriesFromController
        /// </summary>
        /// <param name="idCtlSeries">The idCtlSeries<see cref="string"/></param>
        /// <param name="idCtlType">The idCtlType<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetActuatorSeriesFromController(string idCtlSeries, string idCtlType)
        {
            // Lists actuator series usable with a controller in the easy calculation. The comma
            // FROM list with equality tests acts as inner joins, so a series needs a live chain
            // from controller through supported actuator, detail, name, series and lead. It also
            // requires FLG_SPT_EASY_CALCULATION = '1' and FLG_SPT_EASY_FREYJA = '1'.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT DBMST_SERIES.SERIES");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MNG_SPT_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    DBMST_SERIES,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DTL_LEAD,");
                sbSQL.AppendLine("    MNG_SPT_FUNC,");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                // When IsCtrlTypeExists is false, the type id is neither written nor bound. Every
                // type of the controller series then counts.
                bool isCtrlTypeExists = IsCtrlTypeExists(idCtlSeries);
                if (isCtrlTypeExists)
                {
                    sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                }
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL = MNG_SPT_ACTUATOR.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.ID_MODEL = MNG_ID_MODEL_DETAIL.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_SERIES.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_SERIES.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC.ID_MODEL_DTL_LEAD = MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DTL_LEAD");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC.FLG_SPT_EASY_CALCULATION = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                // ORDER BY 1 sorts by the first selected column, the series name.
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", idCtlSeries);
                if (isCtrlTypeExists)
                {
                    Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", idCtlType);
                }
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                // Returns null on any failure, unlike the empty-table result when nothing matches.
                return null;
            }
        }

        /// <summary>
        /// The GetActuatorTypeFromController
        /// </summary>
        /// <param name="idCtlSeries">The idCtlSeries<see cref="string"/></param>
        /// <param name="idCtlType">The idCtlType<see cref="string"/></param>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetActuatorTypeFromController(string idCtlSeries, string idCtlType, string strSeries)
        {
            // Uses the same controller chain, narrowed to one actuator series, and returns
            // distinct types. Unlike the series query it does not test MNG_SPT_FUNC.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT DBMST_TYPE.TYPE");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MNG_SPT_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    DBMST_SERIES,");
                sbSQL.AppendLine("    DBMST_TYPE,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DTL_LEAD,");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL");

                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                // The optional type clause and its binding at the end use the same
                // isCtrlTypeExists value, so the text and the parameters agree.
                bool isCtrlTypeExists = IsCtrlTypeExists(idCtlSeries);
                if (isCtrlTypeExists)
                {
                    sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                }
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL = MNG_SPT_ACTUATOR.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.ID_MODEL = MNG_ID_MODEL_DETAIL.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_SERIES.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_SERIES.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_TYPE.SERIES = DBMST_SERIES.SERIES");
                sbSQL.AppendLine("    AND DBMST_TYPE.TYPE = MNG_NAME_ACTUATOR.NAME_TYPE");
                sbSQL.AppendLine("    AND DBMST_TYPE.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", idCtlSeries);
                if (isCtrlTypeExists)
                {
                    Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", idCtlType);
                }
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetActuatorMotorFromSeriesAndType
        /// </summary>
        /// <param name="idCtlSeries">The idCtlSeries<see cref="string"/></param>
        /// <param name="idCtlType">The idCtlType<see cref="string"/></param>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetActuatorMotorFromSeriesAndType(string idCtlSeries, string idCtlType, string strSeries, string strType)
        {
            // Lists distinct motor sizes of one actuator series and type that a controller
            // supports in the easy calculation. The comma FROM list and equality tests act as
            // inner joins.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT DBMST_MOTOR.MOTOR");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MNG_SPT_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    DBMST_SERIES,");
                sbSQL.AppendLine("    DBMST_TYPE,");
                sbSQL.AppendLine("    DBMST_MOTOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DTL_LEAD,");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL");
                sbSQL.AppendLine("WHERE");
                // For actuator series "EC" and "CCM" no controller series or type test is written.
                // Motors are then listed for any controller that meets the remaining tests.
                bool isCtrlSeriesUsed = strSeries != "EC" && strSeries != "CCM";
                bool isCtrlTypeExists = false;
                if (isCtrlSeriesUsed)
                {
                    sbSQL.AppendLine("        MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                    isCtrlTypeExists = IsCtrlTypeExists(idCtlSeries);
                    if (isCtrlTypeExists)
                    {
                        sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                    }
                    // Plain Append leaves "AND " on the same line as the delete test that follows.
                    // When this block is skipped, the WHERE starts directly with that delete test.
                    sbSQL.Append("    AND ");
                }
                sbSQL.AppendLine("        MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL = MNG_SPT_ACTUATOR.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.ID_MODEL = MNG_ID_MODEL_DETAIL.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_SERIES.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_SERIES.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_TYPE.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_TYPE.TYPE = MNG_NAME_ACTUATOR.NAME_TYPE");
                sbSQL.AppendLine("    AND DBMST_TYPE.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_MOTOR.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_MOTOR.TYPE = MNG_NAME_ACTUATOR.NAME_TYPE");
                sbSQL.AppendLine("    AND DBMST_MOTOR.MOTOR = MNG_NAME_ACTUATOR.SIZE_MOTOR");
                sbSQL.AppendLine("    AND DBMST_MOTOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                // Bindings follow the same two flags as the text, so a parameter is bound only
                // where its @ name was written.
                if (isCtrlSeriesUsed)
                {
                    Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", idCtlSeries);
                    if (isCtrlTypeExists)
                    {
                        Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", idCtlType);
                    }
                }
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetBoostCompatible
        /// </summary>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <param name="strMotor">The strMotor<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetBoostCompatible(string strSeries, string strType, string strMotor)
        {
            // Returns the distinct FLG_BOOST values for a series, type and motor size. Rows 0 and
            // 1 mean both settings exist, and a single row means only one does.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT FLG_BOOST");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.SIZE_MOTOR = @SIZE_MOTOR");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", strMotor);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The IsSelectablePowerSaving
        /// </summary>
        /// <param name="strCtrlSeriesId">The strCtrlSeriesId<see cref="string"/></param>
        /// <param name="strCtrlTypeId">The strCtrlTypeId<see cref="string"/></param>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <param name="strMotor">The strMotor<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool IsSelectablePowerSaving(string strCtrlSeriesId, string strCtrlTypeId, string strSeries, string strType, string strMotor)
        {
            // Tells whether power saving can be offered for an actuator on a controller by
            // checking for a MAX_LA_WATT entry in the easy calculation wattage table.
            DataTable dtbl = null;
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      MST_WATT_ACT_EASY_CALCULATION_PSU.MAX_LA_WATT");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MST_WATT_ACT_EASY_CALCULATION_PSU");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.SIZE_MOTOR = @SIZE_MOTOR");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                bool isCtrlTypeExists = IsCtrlTypeExists(strCtrlSeriesId);
                if (isCtrlTypeExists)
                {
                    sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = @ID_TYPE_CONTROLLER");
                }
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MST_WATT_ACT_EASY_CALCULATION_PSU.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MST_WATT_ACT_EASY_CALCULATION_PSU.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", strMotor);
                Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", strCtrlSeriesId);
                if (isCtrlTypeExists)
                {
                    Program.LibDb.AddParameter("@ID_TYPE_CONTROLLER", strCtrlTypeId);
                }

                dtbl = Program.LibDb.CreateDataTable();
                // True only when a row exists and the first row's MAX_LA_WATT is non-empty. A
                // DBNull prints as empty, so a null column gives false. With DISTINCT several
                // values may return, but only the first row is checked.
                if (dtbl.Rows.Count > 0 && dtbl.Rows[0]["MAX_LA_WATT"].ToString().Length > 0)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure, including a failure inside IsCtrlTypeExists, makes the method
                // answer false.
                return false;
            }
        }

        /// <summary>
        /// Reads the one live TBL_PSU row of type 'PSA24' with the requested fan flag into a
        /// PowerSupplyUnit.
        /// </summary>
        public static PowerSupplyUnit GetPSA24(bool isFan)
        {
            PowerSupplyUnit outResultPSA24 = new PowerSupplyUnit();
            StringBuilder sqlQuery = new StringBuilder();
            DataTable dtResult = null;

            try
            {
                sqlQuery.Append(" SELECT");
                sqlQuery.Append("    *");
                sqlQuery.Append(" FROM");
                sqlQuery.Append("    tbl_psu");
                sqlQuery.Append(" WHERE");
                sqlQuery.Append("    type = 'PSA24'");
                // The fan flag chooses between the rows with flg_fan '1' and '0', compared as
                // text.
                if (isFan)
                    sqlQuery.Append("    AND flg_fan = '1'");
                else
                    sqlQuery.Append("    AND flg_fan = '0'");
                sqlQuery.Append("    AND flg_delete = '" + (int)enFlg.FLG_OFF + "'");

                Program.LibDb.CreateComand(sqlQuery.ToString());
                dtResult = Program.LibDb.CreateDataTable();
                // Exactly one row is required. Zero rows or several rows both return null.
                if (dtResult.Rows.Count == 1)
                {
                    outResultPSA24.type = dtResult.Rows[0]["TYPE"].ToString();
                    // PEEK__W, ALLOWABLE_TIME_PEEK__S and RATED__W are parsed from their text
                    // form. An empty or non-numeric value throws, and the catch returns null.
                    outResultPSA24.wattagePeek = decimal.Parse(dtResult.Rows[0]["PEEK__W"].ToString());
                    outResultPSA24.timeAllowablePeek = decimal.Parse(dtResult.Rows[0]["ALLOWABLE_TIME_PEEK__S"].ToString());
                    outResultPSA24.wattageRated = decimal.Parse(dtResult.Rows[0]["RATED__W"].ToString());
                    outResultPSA24.flgFan = isFan;
                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }

            return outResultPSA24;
        }

        /// <summary>
        /// Collects control power, additional FB, 24V brake release and AC200V brake release
        /// wattages for a controller chosen by series and type names.
        /// </summary>
        public static S_InfoControllerWattageEasyPower GetControllerWattageEasyPower(string strCtrlSeries, string strCtrlType)
        {
            S_InfoControllerWattageEasyPower outInfoControllerWattageEasyPower = new S_InfoControllerWattageEasyPower();
            // All four fields start at 0, so a controller with no wattage row returns zeros rather
            // than null.
            outInfoControllerWattageEasyPower.WattageController = 0;
            outInfoControllerWattageEasyPower.WattageFB = 0;
            outInfoControllerWattageEasyPower.WattageBrake24V = 0;
            outInfoControllerWattageEasyPower.WattageBrake200V = 0;

            DataTable dtbl = null;
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      MST_WATT_CTL_EASY_CALCULATION_PSU.WATT_CONTROLL__W,");  //制御電源容量
                sbSQL.AppendLine("      MST_WATT_CTL_EASY_CALCULATION_PSU.WATT_ADDITIONAL_FB__W,");  //追加FB用容量
                sbSQL.AppendLine("      MST_WATT_CTL_EASY_CALCULATION_PSU.WATT_RELEASE_BRAKE__W,");  //ブレーキ解放電源24V
                sbSQL.AppendLine("      MST_WATT_CTL_EASY_CALCULATION_PSU.WATT_RELEASE_BRAKE_AC200V__W");  //ブレーキ解放電源200V            
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MST_WATT_CTL_EASY_CALCULATION_PSU");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        TBL_SERIES_CONTROLLER.NAME_SERIES = @NAME_SERIES");
                // The OR keeps the 'EC' series even when its delete flag is set. The parentheses
                // stop the OR from loosening the other tests.
                sbSQL.AppendLine("    AND (TBL_SERIES_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "' OR TBL_SERIES_CONTROLLER.NAME_SERIES = 'EC')");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = @NAME_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND MST_WATT_CTL_EASY_CALCULATION_PSU.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strCtrlSeries);
                Program.LibDb.AddParameter("@NAME_TYPE_CONTROLLER", strCtrlType);
                dtbl = Program.LibDb.CreateDataTable();

                if (dtbl.Rows.Count > 0)
                {
                    // Only the first row is read. The four columns are parsed in this order, and
                    // any of them can throw on an empty value.
                    outInfoControllerWattageEasyPower.WattageController = decimal.Parse(dtbl.Rows[0]["WATT_CONTROLL__W"].ToString());
                    outInfoControllerWattageEasyPower.WattageFB = decimal.Parse(dtbl.Rows[0]["WATT_ADDITIONAL_FB__W"].ToString());
                    outInfoControllerWattageEasyPower.WattageBrake24V = decimal.Parse(dtbl.Rows[0]["WATT_RELEASE_BRAKE__W"].ToString());
                    outInfoControllerWattageEasyPower.WattageBrake200V = decimal.Parse(dtbl.Rows[0]["WATT_RELEASE_BRAKE_AC200V__W"].ToString());
                }

                return outInfoControllerWattageEasyPower;
            }
            catch (Exception)
            {
                // Fields set before a failing parse keep their values. If WATT_ADDITIONAL_FB__W is
                // empty, for example, WattageController is already filled and the other three stay
                // 0.
                return outInfoControllerWattageEasyPower;
            }
        }

        /// <summary>
        /// The GetActuatorWattageEasyPower
        /// </summary>
        /// <param name="strCtrlSeries">The strCtrlSeries<see cref="string"/></param>
        /// <param name="strCtrlType">The strCtrlType<see cref="string"/></param>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <param name="strMotor">The strMotor<see cref="string"/></param>
        /// <param name="flgBoost">The flgBoost<see cref="int"/></param>
        /// <param name="flgPowerSaving">The flgPowerSaving<see cref="int"/></param>
        /// <returns>The <see cref="decimal[]"/></returns>
        public static decimal[] GetActuatorWattageEasyPower(string strCtrlSeries, string strCtrlType, string strSeries, string strType, string strMotor, int flgBoost, int flgPowerSaving)
        {
            // Returns the rated and maximum wattage of an actuator for a controller, indexed by
            // enArrWatt.
            decimal[] arrdWattage = new decimal[2];
            DataTable dtbl = null;
            StringBuilder sbSQL = new StringBuilder();

            //初期化
            arrdWattage[(int)enArrWatt.RatedWatt] = 0;
            arrdWattage[(int)enArrWatt.MaxWatt] = 0;
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      MST_WATT_ACT_EASY_CALCULATION_PSU.RATED_WATT,");
                // With power saving on, MAX_LA_WATT is aliased to MAX_WATT, so the code below
                // reads one column name in both modes.
                if (flgPowerSaving == 1)
                    sbSQL.AppendLine("      MST_WATT_ACT_EASY_CALCULATION_PSU.MAX_LA_WATT AS MAX_WATT");
                else
                    sbSQL.AppendLine("      MST_WATT_ACT_EASY_CALCULATION_PSU.MAX_WATT");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MST_WATT_ACT_EASY_CALCULATION_PSU");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.SIZE_MOTOR = @SIZE_MOTOR");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                // flgBoost is spliced as quoted text, so 1 becomes FLG_BOOST = '1'. Any int is
                // accepted and simply matches nothing if no detail has that flag.
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_BOOST = '" + flgBoost + "'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.NAME_SERIES = @CTRL_NAME_SERIES");
                sbSQL.AppendLine("    AND (TBL_SERIES_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "' OR TBL_SERIES_CONTROLLER.NAME_SERIES = 'EC')");
                // This uses the name-based check, because this query filters controllers by series
                // name rather than by id.
                bool isCtrlTypeExists = IsCtrlTypeExistsFromName(strCtrlSeries);
                if (isCtrlTypeExists)
                {
                    sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = @NAME_TYPE_CONTROLLER");
                }
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND MST_WATT_ACT_EASY_CALCULATION_PSU.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MST_WATT_ACT_EASY_CALCULATION_PSU.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", strMotor);
                Program.LibDb.AddParameter("@CTRL_NAME_SERIES", strCtrlSeries);
                if (isCtrlTypeExists)
                {
                    Program.LibDb.AddParameter("@NAME_TYPE_CONTROLLER", strCtrlType);
                }
                dtbl = Program.LibDb.CreateDataTable();

                // No matching row returns the zeroed array, which is different from the null
                // returned on error.
                if (dtbl.Rows.Count == 0)
                {
                    arrdWattage[(int)enArrWatt.RatedWatt] = 0;
                    arrdWattage[(int)enArrWatt.MaxWatt] = 0;
                    return arrdWattage;
                }

                //定格容量、最大容量
                if (dtbl.Rows[0]["RATED_WATT"].ToString().Length != 0)
                {
                    // An empty RATED_WATT falls back to the maximum. With RATED_WATT empty and
                    // MAX_WATT 120 both slots become 120; with 80 and 120 the result is {80, 120}.
                    arrdWattage[(int)enArrWatt.RatedWatt] = decimal.Parse(dtbl.Rows[0]["RATED_WATT"].ToString());
                }
                else
                {
                    arrdWattage[(int)enArrWatt.RatedWatt] = decimal.Parse(dtbl.Rows[0]["MAX_WATT"].ToString());
                }
                arrdWattage[(int)enArrWatt.MaxWatt] = decimal.Parse(dtbl.Rows[0]["MAX_WATT"].ToString());

                return arrdWattage;
            }
            catch (Exception)
            {
                // Any failure returns null, so callers must check before indexing the array.
                return null;
            }
        }

        /// <summary>
        /// The IsCtrlTypeExistsFromName
        /// </summary>
        /// <param name="strCtrlSeries">The strCtrlSeries<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool IsCtrlTypeExistsFromName(string strCtrlSeries)
        {
            // Counts live controllers of the named, undeleted series whose type name is a single
            // space. A count of 0 returns true and any other count false. Errors also return
            // false, so callers then omit the type filter.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("     COUNT(*)");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        TBL_SERIES_CONTROLLER.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE  = '0'");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER = MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = ' '");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '0';");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strCtrlSeries);
                // COUNT(*) always yields one row, so Rows[0][0] holds the count.
                if (int.Parse(Program.LibDb.CreateDataTable().Rows[0][0].ToString()) != 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The IsCtrlTypeExists
        /// </summary>
        /// <param name="strCtrlSeriesId">The strCtrlSeriesId<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool IsCtrlTypeExists(string strCtrlSeriesId)
        {
            // Same test as IsCtrlTypeExistsFromName, but by series id, and without checking the
            // series table's delete flag. True means no blank-named type exists for the series.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("     COUNT(*)");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE  = '0'");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER = MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = ' '");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '0';");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", strCtrlSeriesId);
                if (int.Parse(Program.LibDb.CreateDataTable().Rows[0][0].ToString()) != 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The GetMotorData
        /// </summary>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <param name="strMotor">The strMotor<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetMotorData(string strSeries, string strType, string strMotor)
        {
            // Returns the distinct TBL_MOTOR rows reached from a live actuator name and data row
            // for a series, type and motor size. Differing encoders that share a motor collapse to
            // one row.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_MOTOR.*");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MST_DAT_ACTUATOR,");
                sbSQL.AppendLine("    TBL_MOTOR");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.SIZE_MOTOR = @SIZE_MOTOR");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE  = '0'");
                sbSQL.AppendLine("    AND MST_DAT_ACTUATOR.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                sbSQL.AppendLine("    AND MST_DAT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_MOTOR.ID_MOTOR = MST_DAT_ACTUATOR.ID_MOTOR");
                sbSQL.AppendLine("    AND TBL_MOTOR.FLG_DELETE = '0';");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", strMotor);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetCtrlDriverInfo
        /// </summary>
        /// <param name="strCtrlSeries">The strCtrlSeries<see cref="string"/></param>
        /// <param name="motorType">The motorType<see cref="int"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetCtrlDriverInfo(string strCtrlSeries, int motorType)
        {
            // Returns driver axis limits and wattage for a controller series, with the type name
            // taken from libUI.Const.RconTypeName.type at motorType.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_CONTROLLER_DRV.MAX_QNT_AXIS,");
                sbSQL.AppendLine("      TBL_CONTROLLER_DRV.WATTAGE_DRV__W");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    TBL_CONTROLLER_DRV");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        TBL_SERIES_CONTROLLER.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.FLG_DELETE  = '" + (int)enFlg.FLG_OFF + "'");
                // motorType indexes the name array directly, so an index outside it throws and
                // returns null. The name is spliced as quoted text.
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = '" + libUI.Const.RconTypeName.type[motorType] + "'");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "'");
                sbSQL.AppendLine("    AND TBL_CONTROLLER_DRV.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_CONTROLLER_DRV.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "';");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strCtrlSeries);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetCtrlSeriesEasyPower
        /// </summary>
        /// <param name="idLanguage">The idLanguage<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetCtrlSeriesEasyPower(string idLanguage)
        {
            // Lists controller series, name and id, that have at least one live controller flagged
            // FLG_SPT_EASY_FREYJA = '1', for one language.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_SERIES_CONTROLLER.NAME_SERIES,");
                sbSQL.AppendLine("      TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL,");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_CONTROLLER = MNG_SPT_FUNC_CTL.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER = MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.ID_LANGUAGE = @ID_LANGUAGE");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetCtrlSeriesNameEasyPower
        /// </summary>
        /// <param name="strCtrlSeriesId">The strCtrlSeriesId<see cref="string"/></param>
        /// <param name="idLanguage">The idLanguage<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetCtrlSeriesNameEasyPower(string strCtrlSeriesId, string idLanguage)
        {
            // Resolves a controller series id to its name for the easy calculation. The 'EC'
            // exception on the delete flag lets a deleted EC series still resolve.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_SERIES_CONTROLLER.NAME_SERIES");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER = @ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND (TBL_SERIES_CONTROLLER.FLG_DELETE = '" + (int)enFlg.FLG_OFF + "' OR TBL_SERIES_CONTROLLER.NAME_SERIES = 'EC')");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.ID_LANGUAGE = @ID_LANGUAGE");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_SERIES_CONTROLLER", strCtrlSeriesId);
                Program.LibDb.AddParameter("@ID_LANGUAGE", idLanguage);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Tells whether an actuator series has any live chain to a controller flagged for the easy
        /// calculation.
        /// </summary>
        public static bool IsSupportEasyPower(string strSeries)
        {
            StringBuilder sbSQL = new StringBuilder();
            // An empty series counts as supported without querying. A null series throws here
            // before the try, so that case reaches the caller.
            if (strSeries.Length == 0)
            {
                return true;
            }

            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT DBMST_SERIES.SERIES");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DETAIL,");
                sbSQL.AppendLine("    DBMST_SERIES,");
                sbSQL.AppendLine("    MNG_ID_MODEL_DTL_LEAD,");
                sbSQL.AppendLine("    MNG_SPT_ACTUATOR,");
                sbSQL.AppendLine("    MNG_SPT_FUNC_CTL");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DETAIL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND DBMST_SERIES.SERIES = MNG_NAME_ACTUATOR.NAME_SERIES");
                sbSQL.AppendLine("    AND DBMST_SERIES.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL = MNG_ID_MODEL_DETAIL.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_ID_MODEL_DTL_LEAD.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.ID_MODEL_DETAIL = MNG_ID_MODEL_DTL_LEAD.ID_MODEL_DETAIL");
                sbSQL.AppendLine("    AND MNG_SPT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.ID_CONTROLLER = MNG_SPT_ACTUATOR.ID_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_SPT_EASY_FREYJA = '1'");
                sbSQL.AppendLine("    AND MNG_SPT_FUNC_CTL.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);

                // Any matching row means supported. An empty result, or a failure in the catch,
                // gives false.
                if (Program.LibDb.CreateDataTable().Rows.Count == 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The GetMaxQntBrdDrvFromModel
        /// </summary>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <returns>The <see cref="DataTable"/></returns>
        public static DataTable GetMaxQntBrdDrvFromModel(string strSeries, string strType)
        {
            // Despite the parameter names, both values are matched against controller series and
            // type names. The result lists the distinct MAX_QNT_BRD_DRV values of the matching
            // live controllers.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_CONTROLLER.MAX_QNT_BRD_DRV");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    TBL_SERIES_CONTROLLER,");
                sbSQL.AppendLine("    TBL_TYPE_CONTROLLER,");
                sbSQL.AppendLine("    MNG_NAME_CONTROLLER,");
                sbSQL.AppendLine("    TBL_CONTROLLER");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        TBL_SERIES_CONTROLLER.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND TBL_SERIES_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.NAME_TYPE_CONTROLLER = @NAME_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_TYPE_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_SERIES_CONTROLLER = TBL_SERIES_CONTROLLER.ID_SERIES_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.ID_TYPE_CONTROLLER = TBL_TYPE_CONTROLLER.ID_TYPE_CONTROLLER");
                sbSQL.AppendLine("    AND MNG_NAME_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_CONTROLLER.ID_CONTROLLER = MNG_NAME_CONTROLLER.ID_CONTROLLER");
                sbSQL.AppendLine("    AND TBL_CONTROLLER.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE_CONTROLLER", strType);
                return Program.LibDb.CreateDataTable();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The GetInfoActuatorWattage
        /// </summary>
        /// <param name="strSeries">The strSeries<see cref="string"/></param>
        /// <param name="strType">The strType<see cref="string"/></param>
        /// <param name="strMotor">The strMotor<see cref="string"/></param>
        /// <returns>The <see cref="S_InfoActuatorWattage"/></returns>
        public static S_InfoActuatorWattage GetInfoActuatorWattage(string strSeries, string strType, string strMotor)
        {
            // Returns the 1-phase and 3-phase axis total wattages for an actuator's motor, chosen
            // by series, type and motor size.
            DataTable dtbl = null;
            StringBuilder sbSQL = new StringBuilder();
            S_InfoActuatorWattage outInfoActuatorWattage = new S_InfoActuatorWattage();

            //初期化
            outInfoActuatorWattage.Wattage1Phase = 0;
            // Both wattages start at 0, so no matching row, or a failure before parsing, returns
            // zeros.
            outInfoActuatorWattage.Wattage3Phase = 0;

            try
            {
                sbSQL.AppendLine("SELECT");
                sbSQL.AppendLine("    DISTINCT");
                sbSQL.AppendLine("      TBL_MOTOR.WATTAGE_CALC_AXES_TOTAL_1PHASE__W,");
                sbSQL.AppendLine("      TBL_MOTOR.WATTAGE_CALC_AXES_TOTAL_3PHASE__W");
                sbSQL.AppendLine("FROM");
                sbSQL.AppendLine("    MNG_NAME_ACTUATOR,");
                sbSQL.AppendLine("    MST_DAT_ACTUATOR,");
                sbSQL.AppendLine("    TBL_MOTOR");
                sbSQL.AppendLine("WHERE");
                sbSQL.AppendLine("        MNG_NAME_ACTUATOR.NAME_SERIES = @NAME_SERIES");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.NAME_TYPE = @NAME_TYPE");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.SIZE_MOTOR = @SIZE_MOTOR");
                sbSQL.AppendLine("    AND MNG_NAME_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND MST_DAT_ACTUATOR.ID_MODEL = MNG_NAME_ACTUATOR.ID_MODEL");
                sbSQL.AppendLine("    AND MST_DAT_ACTUATOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    AND TBL_MOTOR.ID_MOTOR = MST_DAT_ACTUATOR.ID_MOTOR");
                sbSQL.AppendLine("    AND TBL_MOTOR.FLG_DELETE = '0'");
                sbSQL.AppendLine("    ORDER BY 1;");

                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@NAME_SERIES", strSeries);
                Program.LibDb.AddParameter("@NAME_TYPE", strType);
                Program.LibDb.AddParameter("@SIZE_MOTOR", strMotor);
                dtbl = Program.LibDb.CreateDataTable();

                if (dtbl.Rows.Count > 0)
                {
                    // Only the first row is read. A failure while parsing the 3-phase value leaves
                    // the already parsed 1-phase value in place.
                    outInfoActuatorWattage.Wattage1Phase = decimal.Parse(dtbl.Rows[0]["WATTAGE_CALC_AXES_TOTAL_1PHASE__W"].ToString());
                    outInfoActuatorWattage.Wattage3Phase = decimal.Parse(dtbl.Rows[0]["WATTAGE_CALC_AXES_TOTAL_3PHASE__W"].ToString());
                }

                return outInfoActuatorWattage;
            }
            catch (Exception)
            {

                return outInfoActuatorWattage;
            }
        }
        /*202207 EtherCAT接続での消費電力計算対応*/
        public static DataTable GetInfoServoOnDelayTime(string idGrpMotor, string idController)
        {
            // Returns the servo on delay support flag and initial delay in milliseconds for one
            // controller and motor group. A failure returns null.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.Append("SELECT");
                sbSQL.Append("    MST_SRV_ON_DELAY_ADJUSTMENT.FLG_SPT_SRV_ON_DELAY_ADJUSTMENT,");
                sbSQL.Append("    MST_SRV_ON_DELAY_ADJUSTMENT.INITIAL_TIME_SRV_ON_DELAY__MSEC");
                sbSQL.Append(" FROM");
                sbSQL.Append("    MST_SRV_ON_DELAY_ADJUSTMENT");
                sbSQL.Append(" WHERE");
                sbSQL.Append("       MST_SRV_ON_DELAY_ADJUSTMENT.ID_CONTROLLER = @ID_CONTROLLER");
                sbSQL.Append("   AND MST_SRV_ON_DELAY_ADJUSTMENT.ID_GRP_MOTOR = @ID_GRP_MOTOR");
                sbSQL.Append(";");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_CONTROLLER", idController);
                Program.LibDb.AddParameter("@ID_GRP_MOTOR", idGrpMotor);
                return Program.LibDb.CreateDataTable();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the fan count rows for a controller whose axis count is at least qntAxis.
        /// </summary>
        public static DataTable GetInfoQntFan(string idController, string qntAxis)
        {
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.Append("SELECT");
                sbSQL.Append("    MST_COUNT_CONTROLLER_FAN.ID_CONTROLLER,");
                sbSQL.Append("    MST_COUNT_CONTROLLER_FAN.QNT_AXIS,");
                sbSQL.Append("    MST_COUNT_CONTROLLER_FAN.QNT_FAN");
                sbSQL.Append(" FROM");
                sbSQL.Append("    MST_COUNT_CONTROLLER_FAN");
                sbSQL.Append(" WHERE");
                sbSQL.Append("       MST_COUNT_CONTROLLER_FAN.ID_CONTROLLER = @ID_CONTROLLER");
                // QNT_AXIS >= @QNT_AXIS with ascending order puts the smallest qualifying axis
                // count first. A request for 3 axes with rows for 2, 4 and 8 returns the 4 and 8
                // rows, 4 first.
                sbSQL.Append("   AND MST_COUNT_CONTROLLER_FAN.QNT_AXIS >= @QNT_AXIS");
                sbSQL.Append(" ORDER BY MST_COUNT_CONTROLLER_FAN.QNT_AXIS");
                sbSQL.Append(";");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_CONTROLLER", idController);
                Program.LibDb.AddParameter("@QNT_AXIS", qntAxis);
                DataTable dt = Program.LibDb.CreateDataTable();

                // Rows[0] throws when no row qualifies, which sends the method to its catch and
                // null. A non-empty result is returned whole.
                DataRow dr = dt.Rows[0];
                DataTable ret = dt.Clone();
                ret.Rows.Add(dr.ItemArray);
                return dt;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 内部非絶縁用
        /// </summary>
        /// <param name="idController"></param>
        /// <param name="idModule"></param>
        /// <returns></returns>
        public static DataTable GetInfoWattIoModuleInner(string idController, string idModule)
        {
            // Returns the 200V internal supply wattage of one I/O module on one controller. The
            // result is an empty table when the pair has no row, and null on error.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.Append("SELECT");
                sbSQL.Append("    MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER.ID_CONTROLLER,");
                sbSQL.Append("    MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER.ID_MODULE_FB,");
                sbSQL.Append("    MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER.WATTAGE_200V_INTERNAL_PSU__W");
                sbSQL.Append(" FROM");
                sbSQL.Append("    MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER");
                sbSQL.Append(" WHERE");
                sbSQL.Append("       MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER.ID_CONTROLLER = @ID_CONTROLLER");
                sbSQL.Append("   AND MST_WATT_IO_MODULE_200V_INTERNAL_PSU_DEPEND_CONTROLLER.ID_MODULE_FB = @ID_MODULE_FB");
                sbSQL.Append(";");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_CONTROLLER", idController);
                Program.LibDb.AddParameter("@ID_MODULE_FB", idModule);
                return Program.LibDb.CreateDataTable();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 外部非絶縁用
        /// </summary>
        /// <param name="idController"></param>
        /// <param name="idModule"></param>
        /// <returns></returns>
        public static DataTable GetInfoWattIoModuleOuter(string idController, string idModule)
        {
            // Returns the 24V wattage of one I/O module on one controller, in the same shape as
            // GetInfoWattIoModuleInner.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.Append("SELECT");
                sbSQL.Append("    MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER.ID_CONTROLLER,");
                sbSQL.Append("    MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER.ID_MODULE_FB,");
                sbSQL.Append("    MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER.WATTAGE_24V__W");
                sbSQL.Append(" FROM");
                sbSQL.Append("    MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER");
                sbSQL.Append(" WHERE");
                sbSQL.Append("       MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER.ID_CONTROLLER = @ID_CONTROLLER");
                sbSQL.Append("   AND MST_WATT_IO_MODULE_24V_DEPEND_CONTROLLER.ID_MODULE_FB = @ID_MODULE_FB");
                sbSQL.Append(";");
                Program.LibDb.CreateComand(sbSQL.ToString());
                Program.LibDb.AddParameter("@ID_CONTROLLER", idController);
                Program.LibDb.AddParameter("@ID_MODULE_FB", idModule);
                return Program.LibDb.CreateDataTable();
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The GetEfficiencyConvertPsa24Output
        /// </summary>
        /// <returns>The <see cref="Dictionary{double, double}"/></returns>
        public static Dictionary<double, double> GetEfficiencyConvertPsa24Output()
        {
            // Maps maximum average wattage to efficiency percent from
            // MST_EFFICIENCY_CONVERT_PSA24_OUTPUT.
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                sbSQL.Append("select");
                sbSQL.Append("     *");
                sbSQL.Append(" from");
                sbSQL.Append("     MST_EFFICIENCY_CONVERT_PSA24_OUTPUT");
                Program.LibDb.CreateComand(sbSQL.ToString());
                DataTable dt = Program.LibDb.CreateDataTable();

                Dictionary<double, double> dicOut = new Dictionary<double, double>();
                foreach (DataRow row in dt.Rows)
                {
                    // Both columns are parsed as double. A non-numeric value, or a repeated
                    // wattage key that makes Add throw, returns null from the catch.
                    dicOut.Add(double.Parse(row["MAX_WATTAGE_AVERAGE__W"].ToString()),
                                   double.Parse(row["EFFICIENCY__PER"].ToString()));
                }
                return dicOut;
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
