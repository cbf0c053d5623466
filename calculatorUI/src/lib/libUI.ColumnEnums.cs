/*
 * Declares sets of integer constants nested in the partial class libUI, so they are referred to as
 * libUI.enName. Each member without an explicit value is one more than the member before it. Every
 * set starts at zero except enArgDataParam, which starts at one. Several sets reuse a member name
 * at a different value, so a value from one set does not carry over to the same-named member of
 * another.
 */
using System.Windows.Controls;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace calculatorUI.lib
{
    public partial class libUI
    {
        public enum enOperationSetting
        {
            Pattern = 0,
            PatternName,
            DisplayOrderPattern,
            SamplingPeriod,
        }
        /// <summary>
        /// Values run from Axis = 0 to PressingTime = 15. PushingForce and PressingTime come after
        /// Comment here but before AccelerationMode in enPosRedoUndo.
        /// </summary>
        public enum enPositionSetting
        {
            Axis = 0,
            PositionID,
            PositionNm,
            ActionMode,
            Weight,
            Position,
            Speed,
            Acceleration,
            Deceleration,
            Width,
            AccelerationMode,
            PositionGain,
            FFGain,
            Comment,
            PushingForce,
            PressingTime,
        }
        public enum enOperationSetting_Axis
        {
            Pattern = 0,
            DisplayOrderPattern,
            AxisKbn,
            Axis,
            UserIO,
            UserIOName,
            PositionIndex,
            Position,
            PositionID,
            InitPattern,
            ServoStatus,
            ReturnToOriginStatus,
            MagneticDicisionStatus,
            SignalStatus,
        }
        /// <summary>
        /// The first fourteen members match enOperationSetting_Axis in both name and value, from
        /// Pattern = 0 through SignalStatus = 13. The added members continue from ActuatorName = 14
        /// to Stroke = 21.
        /// </summary>
        public enum enOperationSetting_Axis_Exp
        {
            Pattern = 0,
            DisplayOrderPattern,
            AxisKbn,
            Axis,
            UserIO,
            UserIOName,
            PositionIndex,
            Position,
            PositionID,
            InitPattern,
            ServoStatus,
            ReturnToOriginStatus,
            MagneticDicisionStatus,
            SignalStatus,
            ActuatorName,
            MotorType,
            Series,
            Type,
            Encoder,
            Motor,
            Lead,
            Stroke,
        }
        /// <summary>
        /// There is no DisplayOrderPattern member here, so AxisKbn is 1 and Axis is 2, one less
        /// than in enOperationSetting_Axis.
        /// </summary>
        public enum enOperationSetting_Ope
        {
            Pattern = 0,
            AxisKbn,
            Axis,
            UserIO,
            Step,
            ActKbn,
            PositionNo,
            WaitTime,
            PendentFunctionAxis,
            PendentFunctionStep,
            WkConnectPosition,
            Comment,
        }
        public enum enArgDataParam
        {
            /// <summary>
            /// Starting at 1 shifts every later member up by one, so iHighOutput is 9. No member
            /// has the value 0, so a default-initialised variable of this type matches no named
            /// member.
            /// </summary>
            Language = 1,
            Font,
            FontSize,
            MessageOnOff,
            DisplayColor,
            ActuatorName,
            InstallationPosture,
            ElectromagneticBrake,
            iHighOutput,
        }
        public enum enPosRedoUndo
        {
            RedoUndoFLG = 0,
            RedoUndoNo,
            RedoUndoSubNo,
            OperationType,
            RedoUndoCol,
            PositionID,
            ActionMode,
            Weight,
            Position,
            Speed,
            Acceleration,
            Deceleration,
            Width,
            /// <summary>
            /// Because of this placement, Weight is 7 here but 4 in enPositionSetting, and Comment
            /// is 18 here but 13 there.
            /// </summary>
            PushingForce,
            PressingTime,
            AccelerationMode,
            PositionGain,
            FFGain,
            Comment,
            /// <summary>
            /// MAX is 19, which equals the number of members declared before it.
            /// </summary>
            MAX, 
        }
        public enum enMngNameActuator
        {
            NAME_SERIES = 0,
            NAME_TYPE,
            SIZE_MOTOR,
            TYPE_ENCODER,
            ID_MODEL,
            ID_SHAPE_ACT,
            /// <summary>
            /// FLG_DELETE is 6 here but 5 in enMstShapeAct and enTblActSptOption.
            /// </summary>
            FLG_DELETE,
        }
        public enum enMstShapeAct
        {
            ID_SHAPE_ACT = 0,
            NAME_SHAPE_ACT,
            UNIT_POS,
            UNIT_LOAD,
            TYPE_EFECT_ST, 
            FLG_DELETE,
        }
        public enum enTblActSptOption
        {
            ID_MODEL = 0,
            ID_BRAKE,
            ID_LOADCELL,
            FLG_SUPPORT_LS,
            FLG_SPT_MOVE_PUSH, 
            FLG_DELETE,
        }
        public enum enStroke
        {
            ID_MODEL_DTL_LEAD = 0,
            MAX_STROKE_SPTED__MM,
            CORRECT_STROKE_EFCT__MM,
            DIV_STROKE__MM,
            RATE_WEIGHT_DPND_STROKE__0001KGpMM,
            WEIGHT_CALC_GAIN__0001KG,
            MAX_LOAD_CRRIER_HORZ__0001KG,
            MAX_LOAD_CRRIER_VERT__0001KG,
            MAX_VEL__MMpS,
            VEL_CREEP_MMpS,
            GAIN_POS__RADpS,
            GAIN_FF__PER,
            BAND_CNTRL_SPD__RADpS,
            RATE_ATTNUATION,
            TAU_LPF_TRQ__1Em6,
            TAU_LPF_TRQ_RATED_LOAD_OVER__1Em6,
            NO_BAND_CNTRL_CUR,
            MIN_RATIO_BAND_CNTRL_CUR,
            CNST_SPRING__0001NMpRAD,
            /// <summary>
            /// FLG_DELETE takes the value 19, because nineteen members numbered from zero come
            /// before it.
            /// </summary>
            FLG_DELETE, 
        }
    }
}
