/*
 * Works out how many regenerative resistor units a set of actuators needs, using string
 * dictionaries that describe each actuator and lookup tables that map a capacity key to a unit
 * count. The total is built in three steps: first a resistor count from the wattage table, then a
 * count from the HA table, then fixed additions for actuators with RULE 5 to 10. A lookup that
 * finds no large enough table entry makes the method return -1 at once, so the later steps are
 * skipped. Every exception comes back out with the method name added to the front of its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Calculator.Thor
{


    public class EasyCalculation
    {

        public EasyCalculation()
        {
        }

        ~EasyCalculation()
        {
        }

        /// <summary>
        /// アクチュエーター選定に基づいて回生抵抗器個数を選定する
        /// </summary>
        /// <param name="listDicActuator">回生レートに応じて作成された辞書型(アクチュエーター情報)</param>
        /// <param name="dicTotalWattage">回生レートに応じて作成された辞書型(抵抗器ユニット情報)</param>
        /// <param name="dicTotalHA">HA軸数に応じた抵抗器ユニット数</param>
        /// <returns>回生抵抗器の個数</returns>
        public int CalculateQuantityResisterUnit(List<Dictionary<string, string>> listDicActuator, Dictionary<string, string> dicTotalWattage, Dictionary<int, int> dicTotalHA)
        {
            // totalMass holds the sum of MOTOR values for one direction at a time; it is used
            // first for horizontal axes and then reset at the vertical step.
            int totalMass = 0;
            int totalHA = 0;
            int result = 0;

            try
            {
                // This throws only when all three collections are empty. A null argument fails
                // here with NullReferenceException, which the last handler rethrows as a plain
                // Exception.
                if (listDicActuator.Count == 0 && dicTotalWattage.Count == 0 && dicTotalHA.Count == 0)
                    throw new Exception("all arguments null");

                /////////////////
                //回生抵抗器の計算//
                /////////////////

                //抵抗器ユニット情報がある場合
                if (dicTotalWattage.Count > 0)
                {
                    //水平軸の計算
                    if (listDicActuator.Where(x => x.Count > 0).Select(x => x["RULE"]).FirstOrDefault() != "11") //RULE11の場合はどちらも加算
                    {
                        //水平軸の回生抵抗器
                        foreach (Dictionary<string, string> dicActuator in listDicActuator)
                        {
                            // The branch above checks only the first non-empty actuator. If it has
                            // no RULE "11", or there is no non-empty actuator at all
                            // (FirstOrDefault gives null), this RULE "1" path runs. Every
                            // non-empty dictionary must have a RULE key, and the ones that reach
                            // the DIR check must have DIR, or a KeyNotFoundException is thrown.
                            if (dicActuator.Count > 0)
                                if (dicActuator["RULE"] == "1")
                                    if (dicActuator["DIR"] == "Horizontal")
                                        totalMass += int.Parse(dicActuator["MOTOR"]);
                        }

                        //ワット数が大きすぎる場合は-1を返す
                        var filter =
                            from x in dicTotalWattage
                            where x.Key.Contains("H")
                            select new KeyValuePair<string, string>(x.Key, x.Value);

                        // finit becomes the smallest unit count among H keys whose number is at
                        // least totalMass. For example, with H100→1, H200→2 and a total of 150,
                        // only H200 qualifies, so finit is 2. With no horizontal axes the total is
                        // 0, so the smallest value in the whole table is still added.
                        int finit = int.MaxValue;
                        foreach (KeyValuePair<string, string> item in filter)
                        {
                            if (int.Parse(item.Key.Replace("H", "")) >= totalMass)
                                if (finit > int.Parse(item.Value))
                                    finit = int.Parse(item.Value);
                        }

                        // No qualifying key means the total is larger than every table entry.
                        if (finit == int.MaxValue)
                        {
                            return -1;
                        }

                        result += finit;

                        // The total is cleared so the vertical sum does not carry over the
                        // horizontal one.
                        totalMass = 0;
                        //垂直軸の回生抵抗器
                        foreach (Dictionary<string, string> dicActuator in listDicActuator)
                        {
                            if (dicActuator.Count > 0)
                                if (dicActuator["RULE"] == "1")
                                    if (dicActuator["DIR"] == "Vertical")
                                        totalMass += int.Parse(dicActuator["MOTOR"]);
                        }

                        // The selection is the same as for horizontal, but over keys that contain
                        // V.
                        filter =
                            from x in dicTotalWattage
                            where x.Key.Contains("V")
                            select new KeyValuePair<string, string>(x.Key, x.Value);

                        finit = int.MaxValue;
                        foreach (KeyValuePair<string, string> item in filter)
                        {
                            if (int.Parse(item.Key.Replace("V", "")) >= totalMass)
                                if (finit > int.Parse(item.Value))
                                    finit = int.Parse(item.Value);
                        }

                        if (finit == int.MaxValue)
                        {
                            return -1;
                        }

                        result += finit;
                    }
                    else
                    {
                        int horizonResistWattage = 0; //水平軸の回生抵抗器
                        int verticalResistWattage = 0; //垂直軸の回生抵抗器
                        // The flag is set by any non-empty actuator whose TYPE contains "S18",
                        // whatever its RULE. So every non-empty dictionary in this path needs a
                        // TYPE key.
                        bool sevenSegment = false; //S18が入っていたら、値の2番目の回生抵抗器ユニット数を選定する

                        //水平軸・垂直軸の回生抵抗器
                        foreach (Dictionary<string, string> dicActuator in listDicActuator)
                        {
                            if (dicActuator.Count > 0)
                            {
                                if (dicActuator["RULE"] == "11")
                                    if (dicActuator["DIR"] == "Horizontal")
                                        horizonResistWattage += int.Parse(dicActuator["MOTOR"]);

                                if (dicActuator["RULE"] == "11")
                                    if (dicActuator["DIR"] == "Vertical")
                                        verticalResistWattage += int.Parse(dicActuator["MOTOR"]);
                                if (dicActuator["TYPE"].Contains("S18"))
                                    sevenSegment = true;
                            }
                        }

                        string horizonKey = "";
                        string verticalKey = "";
                        int finit = int.MaxValue;

                        foreach (KeyValuePair<string, string> item in dicTotalWattage)
                        {
                            // In this path, keys have the form "H<n>,V<m>" and values the form
                            // "<a>,<b>". An entry qualifies only if both numbers cover their
                            // totals. For example, with the key "H400,V200", the value "3,4",
                            // totals of 300 and 100, and S18 present, the count used is 4.
                            horizonKey = item.Key.Split(',')[0].Replace("H", "");
                            verticalKey = item.Key.Split(',')[1].Replace("V", "");

                            if (int.Parse(horizonKey) >= horizonResistWattage &&
                                int.Parse(verticalKey) >= verticalResistWattage)
                            {
                                int num;
                                if (sevenSegment) //S18が入っていたら、値の2番目を使う
                                    num = int.Parse(item.Value.Split(',')[1]);
                                else
                                    num = int.Parse(item.Value.Split(',')[0]);

                                if (finit > num)
                                    finit = num;
                            }
                        }

                        // No entry covers both the horizontal and the vertical totals.
                        if (finit == int.MaxValue)
                        {
                            return -1;
                        }

                        result += finit;
                    }
                }


                /////////////////
                //HAの計算///
                /////////////////

                if (dicTotalHA.Count > 0)
                {
                    // The where clauses run in order, so HA is read only from RULE "2"
                    // dictionaries.
                    var validExpressions =
                        from x in listDicActuator
                        where x.Count > 0
                        where x["RULE"] == "2"
                        where x["HA"] == "ON"
                        select x;



                    foreach (var item in validExpressions)
                        totalHA += 1;

                    // This takes the smallest unit count among table keys (axis counts) that are
                    // at least totalHA. For example, with {2:1, 4:2} and 3 HA axes, the result is
                    // 2.
                    var HQuantity = from y in (from x in dicTotalHA.ToList()
                                               where x.Key >= totalHA
                                               select x)
                                    select y.Value;

                    // No key is large enough for the HA axis count.
                    if (HQuantity.Count() == 0)
                    {
                        return -1;
                    }
                    result += HQuantity.Min();
                }

                /////////////////
                //追加抵抗器の計算///
                /////////////////


                int adjustLead = 0;

                // For RULE 5, a horizontal actuator adds one only when its LEAD is exactly "2.5".
                // The else belongs to the DIR check, so a RULE 5 actuator with any other DIR
                // always adds one.
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "5")
                            if (dicActuator["DIR"] == "Horizontal")
                            {
                                if (dicActuator["LEAD"] == "2.5")
                                    adjustLead++;
                            }
                            else
                                adjustLead++;

                }

                // Each RULE 6 actuator adds one unit.
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "6")
                            adjustLead++;
                }

                // Each RULE 7 actuator adds one unit.
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "7")
                            adjustLead++;
                }

                // Each RULE 8 actuator adds one unit.
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "8")
                            adjustLead++;
                }

                // Each RULE 9 actuator adds two units.
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "9")
                            adjustLead = adjustLead + 2;
                }

                int outAxis = 0;
                foreach (Dictionary<string, string> dicActuator in listDicActuator)
                {
                    if (dicActuator.Count > 0)
                        if (dicActuator["RULE"] == "10")
                            outAxis++;


                }

                // RULE 10 actuators add one unit per two, rounded up. For example, 3 actuators
                // give Ceiling(1.5) = 2 units.
                adjustLead += (int)Math.Ceiling(outAxis / 2.0);

                // The extra units are added even when both lookup tables were empty and result is
                // still 0.
                return result + adjustLead;
            }
            catch (AccessViolationException o)
            {
                // Each handler throws a new exception of its own type. This drops the original
                // stack trace, and a derived type is lost: OverflowException from int.Parse, for
                // instance, comes out as ArithmeticException.
                throw new AccessViolationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + o.Message);
            }
            catch (ArgumentOutOfRangeException o)
            {
                throw new ArgumentOutOfRangeException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + o.Message);
            }
            catch (ArithmeticException o)
            {
                throw new ArithmeticException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + o.Message);
            }
            catch (InvalidOperationException o)
            {
                throw new InvalidOperationException(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + o.Message);
            }
            catch (Exception o)
            {
                // Exceptions with no matching handler above, such as FormatException from
                // int.Parse or KeyNotFoundException from a missing key, come out here as a plain
                // Exception.
                throw new Exception(MethodBase.GetCurrentMethod().Name + "\r\n <- \r\n" + o.Message);
            }
        }
    }
}
