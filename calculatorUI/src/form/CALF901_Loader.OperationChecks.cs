/*
 * Checks the operation steps of the selected pattern, then turns the simulated per-axis results
 * into fixed-length time series that are handed to the main form. chkOperation replays each axis's
 * steps in step order while tracking its servo and origin state. It stops at the first broken
 * rule, storing a localized message in error_info_operation and throwing an exception tagged ex7.
 * OutputCheck builds the wait table from user-IO wait steps and resolves those waits against
 * axis_step. It then stretches each waiting step's rows in the UIO, CycleTime_Result and
 * TimingChart datasets and pads every table to one common length. AddCycletimeToMain and
 * AddTimingchartToMain flatten those tables into string lists on CALF050_MainObj, and the timing
 * chart can only be built after the padding because it reads every table up to the common length.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using calculatorDLL.lib;
using calculatorUI.lib;
using static calculatorUI.lib.libUI;
using Message = calculatorUI.lib.libUI.Message;

namespace calculatorUI.form
{
  public partial class CALF901_Loader : Form
  {
    /// <summary>
    /// Checks every step of every axis in the selected pattern and returns normally only when no
    /// rule fails. On a failure it puts the message text in error_info_operation and throws an
    /// Exception whose message is ex7, so the first broken rule ends the whole check.
    /// </summary>
    private void chkOperation()
    {
      // As the steps are replayed, pFlg tracks whether the axis is servo-on and hFlg whether an
      // origin return has been seen; both are reset for each axis from its pattern row.
      Boolean pFlg  = false;
      Boolean hFlg  = false;


      // Only pattern rows marked as actuator axes are checked, in Axis order; column 3 is the key
      // used to find both the actuator row and that axis's steps.
      foreach (DataRow pRow in m_dtblPattern.Select("Pattern = " + m_iSelectedPattern + " and AxisKbn = " + (short)Const.AxisKbn.Axis, "Axis"))
        {
          // ax[0] needs a matching actuator row; if the select is empty it throws
          // IndexOutOfRangeException before any message is set. r is computed from column 20 of
          // the actuator row, and a value of 0 forbids Push steps further down.
          DataRow[] ax = m_dtblActuator.Select("Axis = '" + pRow[3] + "'");
          Int32     r  = comFuncUI.getMaxCurRatePress(ax[0][20].ToString());

          // Columns 10 and 11 give the starting servo and origin state; only a boxed Int32 0
          // counts as off, and any other value counts as set.
          if (pRow[10].Equals(0)) { pFlg = false; }
          else                    { pFlg = true; }

          if (pRow[11].Equals(0)) { hFlg = false; }
          else                    { hFlg = true; }

          // Steps are replayed in Step order, so the flags reflect the state at each step; column
          // 5 holds the action code as text.
          foreach (DataRow sRow in m_dtblStepinfo.Select("Pattern = " + m_iSelectedPattern + " and Axis = " + pRow[3], "Step"))
            {
              String str = sRow[5].ToString();

              // While the servo is on, only ServoOff matters, and it clears the flag for the steps
              // that follow.
              if (pFlg)
                {
                  if (Int32.Parse(str).Equals((Int32)Const.ActKbn.ServoOff)) { pFlg = false; }
                }
              else
                {
                  // While the servo is off, ServoOn turns it back on, and any motion step (origin
                  // return, positioning or push) is rejected with E080_001. That message is filled
                  // with the action name, actuator column 10 and step column 4.
                  switch(Int32.Parse(str))
                    {
                      case (Int32) Const.ActKbn.ServoOn:
                        pFlg = true;
                        break;

                      case (Int32) Const.ActKbn.ReturnToOrigin:
                        // m_sLanguage is parsed as an index that selects the text from each
                        // localized array.
                        error_info_operation = String.Format(Message.E080_001[Int32.Parse(m_sLanguage)],
                                                            CALF080.RETURN_TO_ORIGIN[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4]);
                        throw new Exception("ex7");

                      case (Int32) Const.ActKbn.Positioning:
                        error_info_operation = String.Format(Message.E080_001[Int32.Parse(m_sLanguage)],
                                                            CALF080.POSITIONING[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4]);
                        throw new Exception("ex7");

                      case (Int32) Const.ActKbn.Push:
                        error_info_operation = String.Format(Message.E080_001[Int32.Parse(m_sLanguage)],
                                                            CALF080.PUSH[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4]);
                        throw new Exception("ex7");
                    }
                }

              // This runs after the servo check, so a motion step with the servo off reports
              // E080_001 first. Until an origin return has been seen, Positioning and Push fail
              // with E080_002, while ReturnToOrigin sets the flag. Example: with both flags 0, the
              // steps ServoOn then Positioning fail at the second step with E080_002.
              if (hFlg == false)
                {
                   switch(Int32.Parse(str))
                     {
							case (Int32) Const.ActKbn.ReturnToOrigin:
								hFlg = true;
								break;

							case (Int32) Const.ActKbn.Positioning:
								error_info_operation = String.Format(Message.E080_002[Int32.Parse(m_sLanguage)],
                                                            CALF080.POSITIONING[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4]);
								throw new Exception("ex7");

							case (Int32) Const.ActKbn.Push:
                  error_info_operation = String.Format(Message.E080_002[Int32.Parse(m_sLanguage)],
                                              CALF080.PUSH[Int32.Parse(m_sLanguage)],
                                              ax[0][10],
                                              sRow[4]);
								throw new Exception("ex7");
							}
                }


                  // This check is independent of both flags and compares the raw action text: when
                  // r is 0, any Push step fails with E085_009.
                  if (r == 0 && str == ((Int32) Const.ActKbn.Push).ToString())
                    {
                      error_info_operation = String.Format(Message.E085_009[Int32.Parse(m_sLanguage)],
                                                           ax[0][10],
                                                           sRow[4]);
                      throw new Exception("ex7");
                    }
            }
        }

      // Second pass: each wait-for-completion step whose column 2 is -1 must point, through
      // columns 8 and 9, at a step that exists in the same pattern.
      foreach (DataRow pRow in m_dtblPattern.Select("Pattern = " + m_iSelectedPattern + " and AxisKbn = " + (short)Const.AxisKbn.Axis, "Axis"))
        {
          foreach (DataRow sRow in m_dtblStepinfo.Select("Pattern = " + m_iSelectedPattern + " and Axis = " + pRow[3] + " and ActKbn = '" + (short)Const.ActKbn.WaitFoCompletion + "'", "Step"))
            {
              if (sRow[2].ToString().Equals("-1"))
                {
                  // The target is looked up first by UserIO and then by Axis with the same step
                  // number; if either lookup finds nothing, E901_009 is raised with the waiting
                  // axis's actuator column 10 and step column 4.
                  if (m_dtblStepinfo.Select("Pattern = " + m_iSelectedPattern + " and UserIO = '" + sRow[8].ToString() + "' and Step = " + sRow[9].ToString(), "Step").Length == 0)
                      {
                        DataRow[] ax = m_dtblActuator.Select("Axis = '" + pRow[3] + "'");
                        error_info_operation = String.Format(Message.E901_009[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4].ToString());
                        throw new Exception("ex7");
                      }
                  if (m_dtblStepinfo.Select("Pattern = " + m_iSelectedPattern + " and Axis = " + sRow[8].ToString() + " and Step = " + sRow[9].ToString(), "Step").Length == 0)
                    {
                        DataRow[] ax = m_dtblActuator.Select("Axis = '" + pRow[3] + "'");
                        error_info_operation = String.Format(Message.E901_009[Int32.Parse(m_sLanguage)],
                                                            ax[0][10],
                                                            sRow[4].ToString());
                        throw new Exception("ex7");
                    }
                }
            }
        }
    }

    /// <summary>
    /// Merges wait steps into the simulated series and equalizes their lengths. It throws ex6 when
    /// a wait never resolves and ex10 when fewer than two time slots result. Exceptions raised
    /// while stretching are swallowed by the empty catch, and processing goes on to the padding.
    /// Rows are appended to wait without clearing it first.
    /// </summary>
    private void OutputCheck()
    {
      Int32 total;

      // Phase one: pattern rows whose Axis is -1 are user-IO rows. Each WaitFoCompletion step of
      // such a row becomes a wait row holding the waiting IO, its step, and the awaited axis and
      // step.
      for (Int32 i = 0; i < m_dtblPattern.Rows.Count; i++)
        {
          DataRow mrow = m_dtblPattern.Rows[i];
          if (Convert.ToInt32(mrow[enOperationSetting_Axis.Axis.ToString()]) == -1)
            {
              DataRow row = m_dtblPattern.Rows[i];
              String userIO = row[enOperationSetting_Axis.UserIO.ToString()].ToString();
              Boolean bool1 = false;
              // CopyToDataTable throws InvalidOperationException on an empty sequence, so the copy
              // is taken only when at least one step uses this UserIO.
              if (m_dtblStepinfo.Select(enOperationSetting_Ope.UserIO.ToString() + "='" + userIO + "'").Length == 0)
                {
                  bool1 = true;
                }
              if (bool1.Equals(false))
                {
                  DataTable dt = m_dtblStepinfo;
                  DataTable dataTable = DataTableExtensions.CopyToDataTable<DataRow>(dt.Select(enOperationSetting_Ope.UserIO.ToString() + "='" + userIO + "'"));
                  for (Int32 j = 0; j < dataTable.Rows.Count; j++)
                    {
                      DataRow drow = dataTable.Rows[j];
                      if (Convert.ToInt32(drow[enOperationSetting_Ope.ActKbn.ToString()]) == (Int32)Const.ActKbn.WaitFoCompletion)
                        {
                          DataRow newrow = wait.NewRow();
                          newrow["Axis"] = userIO;
                          // The same filter on the unchanged table returns rows in the order the
                          // copy was made from, so index j picks the matching original row.
                          newrow["Step"] = m_dtblStepinfo.Select(enOperationSetting_Ope.UserIO.ToString() + "='" + userIO + "'")[j][enOperationSetting_Ope.Step.ToString()];
                          newrow["Waxis"] = m_dtblStepinfo.Select(enOperationSetting_Ope.UserIO.ToString() + "='" + userIO + "'")[j][enOperationSetting_Ope.PendentFunctionAxis.ToString()];
                          newrow["Wstep"] = m_dtblStepinfo.Select(enOperationSetting_Ope.UserIO.ToString() + "='" + userIO + "'")[j][enOperationSetting_Ope.PendentFunctionStep.ToString()];
                          wait.Rows.Add(newrow);
                        }
                    }
                }
            }
        }

      // Phase two resolves the waits. The full pass repeats total times, so a wait can still
      // resolve in a later pass after earlier passes have marked steps complete and called
      // refresh. Order records the sequence 0, 1, 2 in which waits first resolve.
      total = wait.Rows.Count;
      if (total > 0)
        {
          Int32 ordernum = 0;
          for (Int32 i = 0; i < total; i++)
            {
              for (Int32 j = 0; j < total; j++)
                {
                  String axis = wait.Rows[j]["Axis"].ToString();
                  Int32 curstep = Convert.ToInt32(wait.Rows[j]["Step"]);
                  String waitaxis = wait.Rows[j]["Waxis"].ToString();
                  Int32 waitstep = Convert.ToInt32(wait.Rows[j]["Wstep"]);
                  // The awaited axis and step must exist in axis_step, otherwise [0] throws. State
                  // 0 leaves the wait unresolved for this pass. Any other state resolves it and
                  // sets the waiting step's ActKbn to COMPLETION_STATE_COMPLETE.
                  if (Convert.ToInt32(axis_step.Select("Axis='" + waitaxis + "' and Step='" + waitstep + "'")[0]["State"]) == 0)
                    {
                      wait.Rows[j]["Resolve"] = 0;
                    }
                  else
                    {
                      wait.Rows[j]["Resolve"] = 1;
                      axis_step.Select("Axis='" + axis + "' and Step='" + curstep + "'")[0]["ActKbn"] = COMPLETION_STATE_COMPLETE;
                      // An empty Order means this is the wait's first resolution; later passes
                      // keep its original number.
                      if (wait.Rows[j]["Order"].ToString().Equals(""))
                        {
                          wait.Rows[j]["Order"] = ordernum;
                          ordernum++;
                        }
                      refresh();
                    }
                }
            }
          // After all the passes, any wait still at Resolve 0 fails the whole output with ex6.
          for (Int32 i = 0; i < wait.Rows.Count; i++)
            {
              if (Convert.ToInt32(wait.Rows[i]["Resolve"]).Equals(0))
                {
                  throw new Exception("ex6");
                }
            }
        }

      // axis_step is replaced by a copy sorted by axis and then by step.
      DataView dv = new DataView(axis_step);
      dv.Sort = ("Axis,step");
      axis_step = dv.ToTable();

      // Phase three works in Order sequence. Each waiting step's row is replaced by enough copies
      // that the step lasts until the awaited step ends, measured in rows, one row per divT. An
      // exception leaves the loop through the empty catch and keeps whatever stretching was
      // already done.
      try
        {
          for (Int32 i = 0; i < total; i++)
            {
              // Every Order from 0 to total-1 exists, because each wait resolved at least once
              // before the ex6 check and got a unique number then.
              String axis = wait.Select("Order='" + i + "'")[0]["Axis"].ToString();
              Int32 curstep = Convert.ToInt32(wait.Select("Order='" + i + "'")[0]["Step"]);
              String waitaxis = wait.Select("Order='" + i + "'")[0]["Waxis"].ToString();
              Int32 waitstep = Convert.ToInt32(wait.Select("Order='" + i + "'")[0]["Wstep"]);
              // A user-IO waiter's timeline is the UIO table that carries its name.
              if (axis.Substring(0, 1).Equals("U"))
                {
                  if (waitaxis.Substring(0, 1).Equals("U"))
                    {
                      // curIndex is the row of the waiting step. waitindex counts the awaited IO's
                      // rows up to and including waitstep, which is the slot right after that step
                      // ends.
                      Int32 curIndex = 0;
                      Int32 waitindex = 0;

                      foreach (DataTable table_UIO in UIO.Tables)
                        {
                          if (table_UIO.TableName.Equals(axis))
                            {
                              DataRow drow = table_UIO.Select("Step='" + curstep + "'")[0];
                              curIndex = table_UIO.Rows.IndexOf(drow);
                            }
                        }
                      foreach (DataTable table_UIO in UIO.Tables)
                        {
                          if (table_UIO.TableName.Equals(waitaxis))
                            {
                              waitindex = table_UIO.Select("Step<='" + waitstep + "'").Length;
                            }
                        }
                      // Example: curIndex 3 and waitindex 7 remove row 3 and insert four copies at
                      // rows 3 to 6, so the following step starts at slot 7. If waitindex is not
                      // greater, the table is left as it is.
                      if (waitindex > curIndex)
                        {
                          foreach (DataTable table_UIO in UIO.Tables)
                            {
                              if (table_UIO.TableName.Equals(axis))
                                {
                                  Int32 onoff = Convert.ToInt32(table_UIO.Select("Step='" + curstep + "'")[0]["ON/OFF"]);
                                  Int32 addStep = Convert.ToInt32(table_UIO.Select("Step='" + curstep + "'")[0]["Step"]);
                                  table_UIO.Rows.RemoveAt(curIndex);
                                  for (Int32 j = 0; j < waitindex - curIndex; j++)
                                    {
                                      DataRow newrow = table_UIO.NewRow();
                                      newrow["ON/OFF"] = onoff;
                                      newrow["Step"] = addStep;
                                      table_UIO.Rows.InsertAt(newrow, curIndex + j);
                                    }
                                }
                            }
                        }
                    }
                  else
                    {
                      // A user IO waiting on an actuator axis takes the end slot from the
                      // CycleTime_Result table named Axis followed by the awaited axis.
                      Int32 total_waitstep = 0;
                      Int32 total_curstep = 0;
                      foreach (DataTable table_cycletime in CycleTime_Result.Tables)
                        {
                          if (table_cycletime.TableName == "Axis" + waitaxis)
                            {
                              total_waitstep = table_cycletime.Select("Step<='" + waitstep + "'").Length;
                            }
                        }
                      foreach (DataTable table_UIO in UIO.Tables)
                        {
                          if (table_UIO.TableName.Equals(axis))
                            {
                              DataRow drow = table_UIO.Select("Step='" + curstep + "'")[0];
                              total_curstep = table_UIO.Rows.IndexOf(drow);
                            }
                        }
                      if (total_waitstep > total_curstep)
                        {
                          foreach (DataTable table_UIO in UIO.Tables)
                            {
                              if (table_UIO.TableName.Equals(axis))
                                {
                                  Int32 onoff = Convert.ToInt32(table_UIO.Select("Step='" + curstep + "'")[0]["ON/OFF"]);
                                  Int32 addStep = Convert.ToInt32(table_UIO.Select("Step='" + curstep + "'")[0]["Step"]);
                                  table_UIO.Rows.RemoveAt(total_curstep);
                                  for (Int32 j = 0; j < total_waitstep - total_curstep; j++)
                                    {
                                      DataRow newrow = table_UIO.NewRow();
                                      newrow["ON/OFF"] = onoff;
                                      newrow["Step"] = addStep;
                                      table_UIO.Rows.InsertAt(newrow, total_curstep + j);
                                    }
                                }
                            }
                        }
                      // The awaited step's end slot is kept in the wait row's Length column.
                      wait.Select("Axis='" + axis + "' and Step='" + curstep + "'")[0]["Length"] = total_waitstep;
                    }
                }


              else
                {
                  // For an actuator waiter, total_cur is the start time of the waiting step,
                  // computed as its row index in the axis's cycle table times divT.
                  Double total_cur = 0.0;
                  Int32 copy_step;
                  foreach (DataTable table_cycletime in CycleTime_Result.Tables)
                    {
                      if (table_cycletime.TableName == "Axis" + axis)
                        {
                          total_cur = table_cycletime.Rows.IndexOf(table_cycletime.Select("Step='" + curstep + "'")[0]) * parameter.divT;
                        }
                    }
                  if (waitaxis.Substring(0, 1).Equals("U"))
                    {
                      Int32 total_waitstep = 0;
                      Double total_wait = 0.0;
                      foreach (DataTable table_UIO in UIO.Tables)
                        {
                          if (table_UIO.TableName.Equals(waitaxis))
                            {
                              total_waitstep = table_UIO.Select("Step<='" + waitstep + "'").Length;
                            }
                        }
                      total_wait = total_waitstep * parameter.divT;
                      // copy_step is the gap in slots between the waiting step's start and the IO
                      // step's end, and it never goes below zero. Example: with divT 2, row 10
                      // gives 20, an IO end count of 15 gives 30, so copy_step is (30-20)/2 = 5.
                      if (total_wait > total_cur)
                        {
                          copy_step = (Int32)((total_wait - total_cur) / parameter.divT);
                        }
                      else
                        {
                          copy_step = 0;
                        }
                      // The wait row keeps in Length the number of slots the step is stretched to.
                      wait.Select("Axis='" + axis + "' and Step='" + curstep + "'")[0]["Length"] = copy_step;
                    }
                  else
                    {
                      Int32 cyctim_wstep = 0;
                      foreach (DataTable table_cycletime in CycleTime_Result.Tables)
                        {
                          if (table_cycletime.TableName == "Axis" + waitaxis)
                            {
                              // CopyToDataTable needs at least one matching row. In this branch
                              // copy_step is not clamped, so it is zero or negative when the
                              // awaited step ends before the waiting step begins.
                              cyctim_wstep = DataTableExtensions.CopyToDataTable<DataRow>(table_cycletime.Select("Step<='" + waitstep + "'")).Rows.Count;
                            }
                        }
                      copy_step = cyctim_wstep - (Int32)(total_cur / parameter.divT);
                      wait.Select("Axis='" + axis + "' and Step='" + curstep + "'")[0]["Length"] = copy_step;
                    }

                  // The values of the waiting step's first row are captured so the copies keep its
                  // position, load, torque and state, with both speeds written as zero.
                  Int32 curIndex = 0;
                  Double pos_odr = 0.0;
                  Double pos_res = 0.0;
                  Decimal load = new Decimal();
                  Int32 situ = 0;
                  Int32 pend = 0;
                  Double Torque_command_Nm = 0.0;
                  Double Inertia_total_kgm2 = 0.0;
                  Double Load_carrier_weight = 0.0;
                  Int32 Move_stat_UpDown = 0;

                  foreach (DataTable table_cycletime in CycleTime_Result.Tables)
                    {
                      if (table_cycletime.TableName == "Axis" + axis)
                        {
                          DataRow drow = table_cycletime.Select("Step='" + curstep + "'")[0];
                          curIndex = table_cycletime.Rows.IndexOf(drow);
                          pos_odr = Convert.ToDouble(table_cycletime.Select("Step='" + curstep + "'")[0]["CurrentPosition_odr"]);
                          pos_res = Convert.ToDouble(table_cycletime.Select("Step='" + curstep + "'")[0]["CurrentPosition_res"]);
                          load = Convert.ToDecimal(table_cycletime.Select("Step='" + curstep + "'")[0]["LoadFactor_res"]);
                          situ = Convert.ToInt32(table_cycletime.Select("Step='" + curstep + "'")[0]["Situation"]);
                          pend = Convert.ToInt32(table_cycletime.Select("Step='" + curstep + "'")[0]["PEND"]);
                          Torque_command_Nm = Convert.ToDouble(table_cycletime.Select("Step='" + curstep + "'")[0]["Torque_command_Nm"]);
                          Inertia_total_kgm2 = Convert.ToDouble(table_cycletime.Select("Step='" + curstep + "'")[0]["Inertia_total_kgm2"]);
                          Load_carrier_weight = Convert.ToDouble(table_cycletime.Select("Step='" + curstep + "'")[0]["Load_carrier_kg"]);
                          Move_stat_UpDown = Convert.ToInt32(table_cycletime.Select("Step='" + curstep + "'")[0]["Move_stat_UpDown"]);
                        }
                    }

                  foreach (DataTable table_cycletime in CycleTime_Result.Tables)
                    {
                      if (table_cycletime.TableName == "Axis" + axis)
                        {
                          // The original row is removed and copy_step copies are inserted in its
                          // place; when copy_step is not positive nothing is inserted, so the
                          // step's row disappears. After each insert, the table is trimmed back to
                          // 60000 rows by dropping the row at index 60000.
                          table_cycletime.Rows.RemoveAt(curIndex);
                          for (Int32 j = 0; j < copy_step; j++)
                            {
                              DataRow newrow = table_cycletime.NewRow();
                              newrow["Axis"] = axis;
                              newrow["Step"] = curstep;
                              newrow["CurrentPosition_odr"] = pos_odr;
                              newrow["SpeedMps_odr"] = 0;
                              newrow["CurrentPosition_res"] = pos_res;
                              newrow["SpeedMps_res"] = 0;
                              newrow["LoadFactor_res"] = load;
                              newrow["Situation"] = situ;
                              newrow["Torque_command_Nm"] = Torque_command_Nm;
                              newrow["Inertia_total_kgm2"] = Inertia_total_kgm2;
                              newrow["Load_carrier_kg"] = Load_carrier_weight;
                              newrow["Move_stat_UpDown"] = Move_stat_UpDown;
                              newrow["PEND"] = pend;

                              table_cycletime.Rows.InsertAt(newrow, curIndex + j);
                              if (table_cycletime.Rows.Count > 60000) table_cycletime.Rows.Remove(table_cycletime.Rows[60000]);
                            }
                        }
                    }

                  // The axis's timing chart is stretched by the same count at its first row whose
                  // MOVE is 2, whatever its step. The copies carry PEND, SV and HEND with MOVE 0.
                  // If no such row exists, Select()[0] throws and the catch absorbs it.
                  foreach (DataTable table_timi in TimingChart.Tables)
                    {
                      if (table_timi.TableName == axis)
                        {
                          DataRow drow = table_timi.Select("MOVE=" + 2 + "")[0];
                          Int32 index = table_timi.Rows.IndexOf(drow);
                          pend = Convert.ToInt32(table_timi.Rows[index]["PEND"]);
                          Int32 sv = Convert.ToInt32(table_timi.Rows[index]["SV"]);
                          Int32 dkom = Convert.ToInt32(table_timi.Rows[index]["HEND"]);

                          table_timi.Rows.RemoveAt(index);
                          for (Int32 j = 0; j < copy_step; j++)
                            {
                              DataRow newrow = table_timi.NewRow();
                              newrow["PEND"] = pend;
                              newrow["MOVE"] = 0;
                              newrow["SV"] = sv;
                              newrow["HEND"] = dkom;
                              table_timi.Rows.InsertAt(newrow, index + j);
                              if (table_timi.Rows.Count > 60000) table_timi.Rows.Remove(table_timi.Rows[60000]);
                            }
                        }
                    }
                }
            }

        }
      catch (Exception)
        {
        }

      // Phase four: the longest table across all three datasets sets the common length, capped at
      // 60000, and fewer than two slots fails with ex10.
      Int32 total_tbl_length = 0;
      Int32 max_length_cyc = 0;
      Int32 max_length_time = 0;
      Int32 max_length_uio = 0;

      foreach (DataTable table_cycletime in CycleTime_Result.Tables)
        {
          if (table_cycletime.Rows.Count > max_length_cyc)
            {
              max_length_cyc = table_cycletime.Rows.Count;
            }
        }

      foreach (DataTable table_timi in TimingChart.Tables)
        {
          if (table_timi.Rows.Count > max_length_time)
            {
              max_length_time = table_timi.Rows.Count;
            }
        }

      foreach (DataTable table_uio in UIO.Tables)
        {
          if (table_uio.Rows.Count > max_length_uio)
            {
              max_length_uio = table_uio.Rows.Count;
            }
        }

      if (max_length_cyc > max_length_time)
        {
          total_tbl_length = max_length_cyc;
        }
      else
        {
          total_tbl_length = max_length_time;
        }
      if (max_length_uio > total_tbl_length)
        {
          total_tbl_length = max_length_uio;
        }

      if (total_tbl_length > 60000) total_tbl_length = 60000;

      if(total_tbl_length < 2)
        {
            throw new Exception("ex10");
        }

      // Each cycle-time table is padded by repeating its last row with zero speeds. MotorType is
      // overwritten for each table, so it ends with the value for the last table's axis, and
      // Rows[0] needs every table to hold at least one row.
      foreach (DataTable table_cycletime in CycleTime_Result.Tables)
        {
          Int32 axis_check = Convert.ToInt32(table_cycletime.Rows[0]["Axis"]);
          MotorType = Convert.ToInt32(m_dtblActuator.Select("Axis='" + axis_check + "'")[0]["MotorType"]);
          Int32 total_length = table_cycletime.Rows.Count;
          if (total_length < total_tbl_length)
            {
              for (Int32 j = 0; j < total_tbl_length - total_length; j++)
                {
                  DataRow newrow = table_cycletime.NewRow();
                  newrow["Axis"] = Convert.ToInt32(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Axis"]);
                  newrow["Step"] = Convert.ToInt32(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Step"]);
                  newrow["CurrentPosition_odr"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["CurrentPosition_odr"]);
                  newrow["SpeedMps_odr"] = 0;
                  newrow["CurrentPosition_res"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["CurrentPosition_res"]);
                  newrow["SpeedMps_res"] = 0;
                  newrow["PEND"] = Convert.ToInt32(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["PEND"]);
                  newrow["LoadFactor_res"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["LoadFactor_res"]);
                  newrow["Situation"] = Convert.ToInt32(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Situation"]);
                  newrow["Torque_command_Nm"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Torque_command_Nm"]);
                  newrow["Inertia_total_kgm2"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Inertia_total_kgm2"]);
                  newrow["Load_carrier_kg"] = Convert.ToDouble(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Load_carrier_kg"]);
                  newrow["Move_stat_UpDown"] = Convert.ToInt32(table_cycletime.Rows[table_cycletime.Rows.Count - 1]["Move_stat_UpDown"]);

                  table_cycletime.Rows.Add(newrow);
                }
            }
        }
      // The cycle-time export runs only after the cycle tables are padded, because it reads every
      // row of them.
      AddCycletimeToMain();
      AddRegenerativePowerToMain();

      // Empty UIO tables are left empty, and AddTimingchartToMain writes 0 for them instead of
      // reading rows. Padded rows repeat the last ON/OFF value and leave Step unset.
      foreach (DataTable table_UIO in UIO.Tables)
        {
          if (table_UIO.Rows.Count > 0 && table_UIO.Rows.Count < total_tbl_length)
            {
              Int32 onoff = Convert.ToInt32(table_UIO.Rows[table_UIO.Rows.Count - 1]["ON/OFF"]);
              Int32 length = table_UIO.Rows.Count;
              for (Int32 j = 0; j < total_tbl_length - length; j++)
                {
                  DataRow newrow = table_UIO.NewRow();
                  newrow["ON/OFF"] = onoff;
                  table_UIO.Rows.Add(newrow);
                }
            }
        }

      // Timing tables are padded with MOVE 0, because AddTimingchartToMain reads row d of each
      // table for every d below total_tbl_length.
      foreach (DataTable table_timi in TimingChart.Tables)
        {
          Int32 total_length = table_timi.Rows.Count;
          if (total_length < total_tbl_length)
            {
              for (Int32 j = 0; j < total_tbl_length - total_length; j++)
                {
                  DataRow newrow = table_timi.NewRow();
                  newrow["PEND"] = Convert.ToInt32(table_timi.Rows[table_timi.Rows.Count - 1]["PEND"]);
                  newrow["MOVE"] = 0;
                  newrow["SV"] = Convert.ToInt32(table_timi.Rows[table_timi.Rows.Count - 1]["SV"]);
                  newrow["HEND"] = Convert.ToInt32(table_timi.Rows[table_timi.Rows.Count - 1]["HEND"]);
                  table_timi.Rows.Add(newrow);
                }
            }
        }

      // After the export, every row is removed from the TimingChart and UIO datasets, while the
      // tables themselves remain.
      AddTimingchartToMain(total_tbl_length);
      TimingChart.Clear();
      UIO.Clear();
    }

    //サイクルタイムのデータを格納する
    private void AddCycletimeToMain()
      {
        // Replaces the list, then emits one 12-field string row for each row of every cycle-time
        // table, taking the tables one by one. The time field restarts at 0 for each table, as
        // divT times the row index.
        CALF050_MainObj.m_lCycletime = new List<List<String>>();

        for (Int32 d = 0; d < CycleTime_Result.Tables.Count; d++)
          {
            for (Int32 d2 = 0; d2 < CycleTime_Result.Tables[d].Rows.Count; d2++)
              {
                List<String> SL_DataSet = new List<String>();

                SL_DataSet.Add((Int32)Const.FormNo.CALF090_CycleTime + ""); //送信先ループ id
                SL_DataSet.Add(parameter.divT * d2 + ""); //開始時刻(ms)
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["Axis"].ToString()); //対象となるアクチュエータの軸番
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["Step"].ToString()); //ステップ番号
                SL_DataSet.Add(m_iSelectedPattern + ""); // パターン番号
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["CurrentPosition_odr"].ToString()); //指令位置
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["SpeedMps_odr"].ToString());//指令速度(mm/s)
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["PEND"].ToString());//ペンディング情報
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["CurrentPosition_res"].ToString());	//応答位置
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["SpeedMps_res"].ToString()); //応答速度(mm/s)
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["LoadFactor_res"].ToString()); //負荷率(%)
                SL_DataSet.Add(CycleTime_Result.Tables[d].Rows[d2]["Situation"].ToString());//状態
                CALF050_MainObj.m_lCycletime.Add(SL_DataSet);
              }
          }
      }

    //タイミングチャートの内容を格納する
    private void AddTimingchartToMain(Int32 max_length)
      {
        // Builds one row per time slot d: index 0 is the form id, 1 the pattern and 2 the time.
        // Five blocks of 16 slots follow, starting at index 3 for SV, 19 for MOVE, 35 for PEND, 51
        // for HEND and 67 for ON/OFF.
        CALF050_MainObj.m_lTimingchart = new List<List<String>>();

        for (Int32 d = 0; d < max_length; d++)
          {
            List<String> SL_DataSet = new List<String>();

            SL_DataSet.Add((Int32)Const.FormNo.CALF110_TimingChart + ""); //送信先ループ id
            SL_DataSet.Add(m_iSelectedPattern + ""); //パターン番号
            SL_DataSet.Add(parameter.divT * d + ""); //ms
            // These are placeholders, and slots with no matching table stay null.
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //SV
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //MOVE
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //PEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //HEND
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF
            SL_DataSet.Add(null); //ON/OFF

            // A timing table's ToString gives its name, which is parsed as a number n and placed
            // at offset n in each block, so names 1 to 16 fill a block. For example, table 3
            // writes SV at 5 and HEND at 53. Rows[d] needs each table to hold at least max_length
            // rows.
            for (Int32 i = 0; i < TimingChart.Tables.Count; i++)
              {
                SL_DataSet[2 + int.Parse(TimingChart.Tables[i].ToString())] = TimingChart.Tables[i].Rows[d]["SV"].ToString();
                SL_DataSet[18 + int.Parse(TimingChart.Tables[i].ToString())] = TimingChart.Tables[i].Rows[d]["MOVE"].ToString();
                SL_DataSet[34 + int.Parse(TimingChart.Tables[i].ToString())] = TimingChart.Tables[i].Rows[d]["PEND"].ToString();
                SL_DataSet[50 + int.Parse(TimingChart.Tables[i].ToString())] = TimingChart.Tables[i].Rows[d]["HEND"].ToString();
              }
            for (Int32 i = 0; i < UIO.Tables.Count; i++)
              {
                String str = "0";
                if (UIO.Tables[i].Rows.Count > 0) str = UIO.Tables[i].Rows[d]["ON/OFF"].ToString();
                SL_DataSet[66 + int.Parse(UIO.Tables[i].ToString().Trim(new char[] { 'U', 'I', 'O' }))] = str;
              }
            CALF050_MainObj.m_lTimingchart.Add(SL_DataSet);
          }

      }

  }
}
