/*
 * Enumerations for axis kind, motor specification voltage, and the direction state of an axis
 * movement.
 */
namespace Calculator.Thor
{
    public static class ConstThor
    {
        public enum ETypeAxis { Linear, Rotary };

        public enum EVoltageMotorSpec { V100, V200, V24 }

        //Up,Downは、 Z軸などの鉛直軸の場合、逆向きの計算結果をつかう為、定義してある
        //Up:   上方向に移動（上方向→停止）
        //Down: 下方向に移動（下方向→停止）
        public enum EMoveStat_UpDown { Horizontal, Up, Down, Nondetermination, Stop }
    }


}
