/*
 * Handles one reply line from the serial device. RecieveSelect takes receiveDataLine[int_data] and
 * acts on it according to the command it answers: it updates the form through delegates run with
 * Invoke, shows result dialogs, and either clears the pending command in transmit_write_data or
 * moves it on. Some fields carry state across calls. normal_next_ng_display and message_output
 * make the line after an NG reply go to the error display. count_outv_and_cleaning steps through a
 * four-line reply, and read_revision_data_success gates the end of a revision read. Some success
 * branches start the next request through ParameterReceiveCommandSend or
 * RevisionDataReceiveCommandSend instead of finishing here.
 */
using System;
using System.Windows.Forms;

namespace IonizerSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 受信データ処理
        /// </summary>
        private void RecieveSelect(SerialTransmit.CommandData command_data, int opernd_data, int int_data)
        {
            // command_data is the command this line answers and int_data indexes the line in
            // receiveDataLine. opernd_data is only passed on to ParameterReceiveData and
            // ReadErrorHistoryData. receive_data is assigned inside each branch that uses it, so a
            // command that matches no case reads no line.
            string receive_data;    //受信データ
             // Each handler is wrapped in a typed delegate so Control.Invoke can run it on the
             // thread that owns the form and pass its arguments. Each delegate type has to match
             // the signature of the method it wraps.
             SensorDataLabelChengeDelegate sensor_data_change = SensorDataLabelChenge;    //出力検出値の表示デリゲート前もって登録
             DischrageTimeLabelDelegate dischrage_timer_label_chenge = DischrageTimeLabelChenge; //放電累積時間の表示デリゲート
            ReadCheckOutDelegate read_check_out = ReadCheckOut;    //出力ポートの表示デリゲート
            ReadPortLabelChengeDelegate inport_outport_label_chenge = ReadPortLabelChenge;  //IN/OUTポートの表示デリゲート
            ParameterReceiveDataDelegate parameter_receive_data = ParameterReceiveData;    //パラメータ受信データ表示
            ErrorMessageDelegate error_message_data_change = ErrorMessageData;     //ERRHスタータスの表示デリゲート
            TransmitBarChangeDelegate transmit_bar_change = TransmitBarChangeData;
            TypeDisplayChangeDelegate type_display_change = TypeDisplayChange;         //Typeの表示変更デリゲート
            TabEnableChangeDelegate tab_enable_change = TabEnableChange;       //タブの使用・未使用デリゲート
            ParameterEnableChangeDelegate parameter_enable_change = ParameterEnableChange;   //Parameterの使用・未使用デリゲート
            ReadIonizerBeforeMonitorDelegate read_ionizer_before_monitor = ReadIonizerBeforeMonitor;
            ReadErrorHistoryDataDelegate read_error_history_data = ReadErrorHistoryData;   //NGH、PKH、VR1H、VR2H、VR3Hの表示
            ReadIonizerTotalTypeDelegate read_sensor_total_type = ReadIonizerTotalTypeData;  //Typeの表示
            CorrectionDisplayDelegate correction_display = CorrectionDisplay;   //校正モードの色表示
            CorrectionMojiDelegate correction_moji_display = CorrectionMoji;   //校正モードのテキスト表示
            CorrectionFlowDisplayDelegate correction_flow_display = CorrectionFlowDisplay;   //校正モードのフロー表示
            CorrectionBaseDisplayDelegate correction_base_display = CorrectionBaseDisplay;   //校正モードのBase値の表示
            AllEnabedTimingDelegate all_enabled_timing = AllEnabedTiming;   //殆ど使用制限
            MonitorTimerOnOffDelegate monitor_timer_on_off = MonitorTimerOnOff;     //Monitorタイマーのon,off

            // Every reply stops the timeout timer, including NG lines and the middle lines of
            // multi-line answers. Nothing in this method restarts it.
            timeout_timer.Stop();       //返信があるのでタイムアウトストップ

            // An earlier NG reply sets this flag, so the line arriving now is shown as that NG's
            // error text. The flag is then cleared, so only one following line is treated this
            // way. The same line still goes through the command switch below.
            if (normal_next_ng_display == true)     //自動出力
            {
                receive_data = receiveDataLine[int_data];
                Invoke(error_message_data_change, receive_data);
                // The second argument is the message_output value chosen by the branch that saw
                // the NG. Most NG branches set it to false, while the revision start and end
                // branches set it to true.
                error_message_output(receive_data, message_output);      //認識あれば付加する
                normal_next_ng_display = false;
            }

            // Most branches finish by setting transmit_write_data to Non, which marks the command
            // as answered. Branches that leave it set wait for more lines for the same command,
            // for example the middle lines of ReadOutvAndCleaning, data lines of ReadInOutPortAll
            // and base lines of ReadRevisionData.
            switch (command_data)       //受信コマンド
            {
                case SerialTransmit.CommandData.ReadVer:			//バージョン取得
                    // user_working stays true while the version is shown and the port-open and
                    // comset timings are applied. It is cleared only after the pending command has
                    // been reset.
                    user_working = true;
                    receive_data = receiveDataLine[int_data];
                    // The send-start timing is applied before the version text is displayed, and
                    // the port-open and comset timings after it.
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_send_start, true);
                    VersionMessageDisplay(receive_data);
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    // The COM settings button is enabled directly here, not through a delegate
                    // like the other form changes in this method.
                    ComSetButton.Enabled = true;
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    user_working = false;
                    break;
                case SerialTransmit.CommandData.ReadType:
                    // The type text drives three steps in this order: the type label, which tabs
                    // are usable, and which parameters are usable. The comset timing then
                    // re-applies the form's enable state.
                    receive_data = receiveDataLine[int_data];
                    Invoke(type_display_change, receive_data, true);
                    Invoke(tab_enable_change, receive_data);
                    Invoke(parameter_enable_change, receive_data);
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                case SerialTransmit.CommandData.InitTimer:
                    // The pending command is cleared before the reply is checked, so an NG still
                    // finishes the command.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                    // On NG, the next line goes to the error display, and error_message_output is
                    // called with message_output false.
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        normal_next_ng_display = true;
                        message_output = false;
                    }
                    break;
                // One handler serves all three output-value reads. command_data tells
                // SensorDataLabelChenge which of the three labels gets the line.
                case SerialTransmit.CommandData.ReadOutv1:
                case SerialTransmit.CommandData.ReadOutv2:
                case SerialTransmit.CommandData.ReadOutv3:
                    receive_data = receiveDataLine[int_data];
                    Invoke(sensor_data_change, command_data, receive_data);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                case SerialTransmit.CommandData.ReadTimer:
                    // The discharge time line goes to DischrageTimeLabelChenge, and the command is
                    // finished.
                    receive_data = receiveDataLine[int_data];
                    Invoke(dischrage_timer_label_chenge, receive_data);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                // This command answers with four lines in a fixed order, counted by
                // count_outv_and_cleaning: three output values, then the discharge time.
                case SerialTransmit.CommandData.ReadOutvAndCleaning:
                    receive_data = receiveDataLine[int_data];
                    // An NG at any step resets the counter to 0 and sends the NG line to all three
                    // output labels. This ends the command early, so the next request starts
                    // counting from the first line again.
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        message_output = false;
                        normal_next_ng_display = true;
                        count_outv_and_cleaning = 0;
                        Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv1, receive_data);
                        Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv2, receive_data);
                        Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv3, receive_data);
                        transmit_write_data = SerialTransmit.CommandData.Non;
                    }
                    else
                    {
                        switch (count_outv_and_cleaning)
                        {
                            case 0:
                                Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv1, receive_data);
                                count_outv_and_cleaning++;
                                break;
                            case 1:
                                Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv2, receive_data);
                                count_outv_and_cleaning++;
                                break;
                            case 2:
                                Invoke(sensor_data_change, SerialTransmit.CommandData.ReadOutv3, receive_data);
                                count_outv_and_cleaning++;
                                break;
                            case 3:
                                Invoke(dischrage_timer_label_chenge, receive_data);
                                transmit_write_data = SerialTransmit.CommandData.Non;
                                count_outv_and_cleaning = 0;
                                break;
                        }
                    }
                    break;
                case SerialTransmit.CommandData.ReadOutPort0:
                    // The state of output port 0 goes to ReadCheckOut, and the command is
                    // finished.
                    receive_data = receiveDataLine[int_data];
                    Invoke(read_check_out, receive_data);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                // A multi-line reply. Each data line updates the IN/OUT port labels while the
                // command stays pending. An OK line ends it. An NG line also ends it and sends the
                // following line to the error display.
                case SerialTransmit.CommandData.ReadInOutPortAll:
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        normal_next_ng_display = true;
                        message_output = false;
                        transmit_write_data = SerialTransmit.CommandData.Non;
                    }
                    else if (receive_data.Contains(OKMessage) == true)
                    {
                        transmit_write_data = SerialTransmit.CommandData.Non;
                    }
                    else
                    {
                        // Only lines containing neither NGMessage nor OKMessage reach the labels,
                        // with command_data passed along.
                        Invoke(inport_outport_label_chenge, command_data, receive_data);
                    }
                    break;
                // Port writes only report success or NG. The pending command is cleared in both
                // cases, after the error dialog when the reply is NG.
                case SerialTransmit.CommandData.OutOutPort0:
                case SerialTransmit.CommandData.OutOutPort1:
                case SerialTransmit.CommandData.OutOutPort2:
                case SerialTransmit.CommandData.OutOutPort6:
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        // user_working stays true for the whole modal error dialog. The dialog
                        // sits between the comset false and comset true timings, and every dialog
                        // below follows the same pattern.
                        user_working = true;
                        message_output = false;
                        normal_next_ng_display = true;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        // Dialog text and title are both taken from MessageSelectLanguage, indexed
                        // by message number and set_language.
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.DataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                    }
                    transmit_write_data = SerialTransmit.CommandData.Non;  //送信完了
                    break;
                case SerialTransmit.CommandData.ReadSensorTotalType:
                    // Total type data goes to ReadIonizerTotalTypeData, and the command is
                    // finished.
                    receive_data = receiveDataLine[int_data];
                    Invoke(read_sensor_total_type, receive_data);
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    break;
                case SerialTransmit.CommandData.ReadParameter:
                    receive_data = receiveDataLine[int_data];
                    // Each parameter line is shown using opernd_data, and the command is cleared.
                    // The batch finishes with a completion dialog only when transmit_message_data
                    // is set.
                    Invoke(parameter_receive_data, opernd_data, receive_data);       //データ表示
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    if (transmit_message_data == true)
                    {
                        user_working = true;
                        // The progress bar is stopped and hidden before the completion dialog, so
                        // it does not keep moving behind the modal box.
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        user_working = true;
                        int number;
                        // The message is chosen by flag priority: init, then write, then plain
                        // read. For example, if init_prm_start and write_prm_start are both true,
                        // the init message is shown.
                        if (init_prm_start == true)
                        {
                            number = (int)MessageSelect.CompleteInitPrmDataMessage;
                        }
                        else if (write_prm_start == true)
                        {
                            number = (int)MessageSelect.CompleteSendPrmDataMessage;
                        }
                        else
                        {
                            number = (int)MessageSelect.CompleteReadPrmDataMessage;
                        }
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[number, set_language], MessageSelectLanguage[(int)MessageSelect.CompleteTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        // After the dialog, the port-open and comset timings are applied once
                        // more.
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    break;
                case SerialTransmit.CommandData.SetParameter:
                    // On NG, the write is aborted. Queued write commands are erased in
                    // serial_transmit and on the form, the bar stops, and an error dialog is
                    // shown.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;      //送信完了
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        normal_next_ng_display = true;
                        serial_transmit.WriteCommandErase();
                        WriteCommandClear();
                        message_output = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.WritePrmDataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (transmit_message_data == true)         //自動送信設定
                    {
                        ParameterReceiveCommandSend();
                    }
                    break;
                case SerialTransmit.CommandData.InitParameter:
                    // Same structure as SetParameter, except that an NG does not erase queued
                    // write commands and shows DataErrorMessage.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;      //送信完了
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        normal_next_ng_display = true;
                        message_output = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.DataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (transmit_message_data == true)         //自動送信設定
                    {
                        ParameterReceiveCommandSend();
                    }
                    break;
                case SerialTransmit.CommandData.ReadError:
                    receive_data = receiveDataLine[int_data];
                    // Error history lines are shown with opernd_data. The read completes when
                    // transmit_message_data is set or the line contains OKMessage.
                    Invoke(read_error_history_data, receive_data, opernd_data);       //Errordataの表示
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    if ((transmit_message_data == true) || (receive_data.Contains(OKMessage) == true))
                    {
                        user_working = true;
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        // Only a reply that ends in OK clears the queued write commands before the
                        // completion dialog.
                        if (receive_data.Contains(OKMessage) == true)
                        {
                            serial_transmit.WriteCommandErase();
                            WriteCommandClear();
                        }
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        // This branch always shows the read-complete message, whichever condition
                        // led to it.
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.CompleteReadPrmDataMessage, set_language], MessageSelectLanguage[(int)MessageSelect.CompleteTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    break;
                case SerialTransmit.CommandData.InitError:
                    // On NG, the bar stops, the next line goes to the error display, and
                    // DataErrorMessage is shown.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;      //送信完了
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        normal_next_ng_display = true;
                        message_output = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.DataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (transmit_message_data == true)         //自動送信設定
                    {
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        user_working = true;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.CompleteInitPrmDataMessage, set_language], MessageSelectLanguage[(int)MessageSelect.CompleteTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        bar_timer.Stop();
                        Invoke(transmit_bar_change, false);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    break;
                case SerialTransmit.CommandData.Start_RevisionMode:
                    // The checks run in order and the first Contains match wins, so NG takes
                    // precedence over CorrectionNext, CorrectionEnd and CorrectionStart. A line
                    // matching none of them is shown as the running-start state. Only the NG, Next
                    // and End branches change transmit_write_data.
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        // On NG, the revision start is abandoned. Monitoring is restored through
                        // ReadIonizerBeforeMonitor(false) and the monitor timer. With
                        // message_output true, the following error line goes to
                        // error_message_output with true.
                        user_working = true;
                        normal_next_ng_display = true;
                        transmit_write_data = SerialTransmit.CommandData.Non;
                        message_output = true;
                        Invoke(read_ionizer_before_monitor, false);
                        Invoke(monitor_timer_on_off, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (receive_data.Contains(CorrectionNext) == true)
                    {
                        // CorrectionNext and CorrectionEnd both switch the pending command to
                        // ReadRevisionData and request the revision data. They differ in which
                        // argument of correction_start_set is true: the second for Next, the third
                        // for End.
                        user_working = true;
                        correction_start_set(false, true, false, false);
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;
                        RevisionDataReceiveCommandSend();
                        // Whatever the sensor type, the display goes back to type 010 standby
                        // while waiting for the next step.
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (receive_data.Contains(CorrectionEnd) == true)
                    {
                        user_working = true;
                        // The End branch shows the correction-OK text and applies the
                        // correction_complete timing, where Next applies correction_end.
                        correction_start_set(false, false, true, false);
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;
                        RevisionDataReceiveCommandSend();
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_correction_ok);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_correction_ok);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_complete, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (receive_data.Contains(CorrectionStart) == true)
                    {
                        // The running display depends on sensor_type. Type 011 shows the combined
                        // running state. Type 010 and every other type show the single-run state.
                        if (sensor_type == CommonData.select_type_sensor.TypeAnalyzerSensorType_010)
                        {
                            Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_running);
                            Invoke(correction_moji_display, CommonData.correction_moji.moji_running1);
                            Invoke(correction_flow_display, CommonData.correction_moji.moji_running1);
                        }
                        else if (sensor_type == CommonData.select_type_sensor.TypeAnalyzerSensorType_011)
                        {
                            Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_011, CommonData.correction_stetas.stetas_running);
                            Invoke(correction_moji_display, CommonData.correction_moji.moji_running1And2);
                            Invoke(correction_flow_display, CommonData.correction_moji.moji_running1And2);
                        }
                        else
                        {
                            Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_running);
                            Invoke(correction_moji_display, CommonData.correction_moji.moji_running1);
                            Invoke(correction_flow_display, CommonData.correction_moji.moji_running1);
                        }
                    }
                    else
                    {
                        // A line that is not NG, Next, End or Start shows the running-start state
                        // and leaves the command pending.
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_running);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_running_start);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_running_start);
                    }
                    break;
                case SerialTransmit.CommandData.End_RevisionMode:
                    // The command is cleared and the monitor timer restarted for every reply,
                    // before either branch runs.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;
                    Invoke(monitor_timer_on_off, true);
                    // On NG, monitoring is restored without a dialog, and the following line goes
                    // to the error display with message_output true.
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        normal_next_ng_display = true;
                        message_output = true;
                        Invoke(read_ionizer_before_monitor, false);
                        user_working = false;
                    }
                    else
                    {
                        // Any other reply shows the revision-stop dialog and then resets the
                        // correction display, text and flow to the waiting state.
                        user_working = true;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.RevisionStopMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_wait_start);
                        user_working = false;
                    }
                    // Both branches end by applying the correction_end, comset and
                    // correction_next_true timings, in that order.
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_next_true, true);
                    break;
                case SerialTransmit.CommandData.RemainderVoltage:
                    // Branch order decides again: NG, then CorrectionNext, then CorrectionEnd,
                    // then any line containing ':', then everything else. The NG branch only
                    // routes the next line to the error display and leaves the command pending.
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        normal_next_ng_display = true;
                    }
                    else if (receive_data.Contains(CorrectionNext) == true)
                    {
                        // Same handling as Start_RevisionMode's Next branch, except that the
                        // request is sent before transmit_write_data is switched to
                        // ReadRevisionData.
                        user_working = true;
                        correction_start_set(false, true, false, false);
                        RevisionDataReceiveCommandSend();
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                    }
                    else if (receive_data.Contains(CorrectionEnd) == true)
                    {
                        // Same handling as Start_RevisionMode's End branch, with the request
                        // likewise sent before the pending command is switched.
                        user_working = true;
                        correction_start_set(false, false, true, false);
                        RevisionDataReceiveCommandSend();
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;

                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_correction_ok);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_correction_ok);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_complete, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                    }
                    else if (receive_data.Contains(":") == true)
                    {
                        // A line containing ':' is passed straight to error_message_output with
                        // true, not through the next-line mechanism.
                        error_message_output(receive_data, true);      //認識あれば付加する
                        // The first two characters are compared with the decimal text of
                        // AlarmCorrection.RemainderRunning. On a mismatch, monitoring resumes and
                        // the timings are re-applied. On a match those steps are skipped. In both
                        // cases the command and transmit_set_ng_data are cleared.
                        if (receive_data.Substring(0, 2) != Convert.ToString((int)AlarmCorrection.RemainderRunning))
                        {
                            Invoke(read_ionizer_before_monitor, false);
                            Invoke(monitor_timer_on_off, true);
                            Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                            Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        }
                        transmit_write_data = SerialTransmit.CommandData.Non;
                        transmit_set_ng_data = false;
                    }
                    else
                    {
                        // Any other line counts as the end of revision. It brings the end dialog,
                        // standby displays, the completion and comset timings, a cleared command
                        // and a restarted monitor timer.
                        user_working = true;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.RevisionEndMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        Invoke(correction_display, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);
                        Invoke(correction_moji_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(correction_flow_display, CommonData.correction_moji.moji_wait_start);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_complete, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        transmit_write_data = SerialTransmit.CommandData.Non;
                        Invoke(monitor_timer_on_off, true);
                        user_working = false;
                    }
                    break;
                case SerialTransmit.CommandData.Clear_RevisionData:
                    // On NG, queued write commands are erased and the temporary-set error dialog
                    // is shown. The command is already cleared at this point.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;      //送信完了
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        message_output = false;
                        normal_next_ng_display = true;
                        serial_transmit.WriteCommandErase();
                        WriteCommandClear();
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.RevisionTemporarySetParameterErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                    }
                    else if (transmit_message_data == true)         //自動送信設定
                    {
                        correction_start_set(true, false, false, false);
                        RevisionDataReceiveCommandSend();
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;
                    }
                    break;
                case SerialTransmit.CommandData.SetRevisionDutyAndVoltage:
                    // On NG, the bar stops, queued writes are erased, and the write-error dialog
                    // is followed by the port-open, comset and correction_next_true timings.
                    receive_data = receiveDataLine[int_data];
                    transmit_write_data = SerialTransmit.CommandData.Non;      //送信完了
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        user_working = true;
                        bar_timer.Stop();
                        message_output = false;
                        Invoke(transmit_bar_change, false);
                        normal_next_ng_display = true;
                        serial_transmit.WriteCommandErase();
                        WriteCommandClear();
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.WritePrmDataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        user_working = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_port_open, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_next_true, true);
                    }
                    else if (transmit_message_data == true)         //自動送信設定
                    {
                        correction_start_set(false, false, false, true);
                        RevisionDataReceiveCommandSend();
                        transmit_write_data = SerialTransmit.CommandData.ReadRevisionData;
                    }
                    break;
                case SerialTransmit.CommandData.ReadRevisionData:
                    // A multi-line reply. Base voltage and base duty lines are shown while the
                    // command stays pending. The closing OK finishes it only after a base voltage
                    // line has been seen.
                    receive_data = receiveDataLine[int_data];
                    if (receive_data.Contains(NGMessage) == true)
                    {
                        // On NG, the command ends and the next line goes to the error display with
                        // message_output false.
                        message_output = false;
                        transmit_write_data = SerialTransmit.CommandData.Non;
                        normal_next_ng_display = true;
                    }
                    else if (receive_data.Contains(CorrectionBaseVoltage) == true)
                    {
                        user_working = true;     //処理禁止
                        // Substring(3) drops the first three characters. For example, a
                        // seven-character line passes its last four characters to
                        // CorrectionBaseDisplay. Only the voltage line sets
                        // read_revision_data_success.
                        Invoke(correction_base_display, CommonData.correction_display.base_voltage, receive_data.Substring(3));
                        user_working = false;
                        read_revision_data_success = true;
                    }
                    else if (receive_data.Contains(CorrectionBaseDuty) == true)
                    {
                        user_working = true;     //処理禁止
                        Invoke(correction_base_display, CommonData.correction_display.base_duty, receive_data.Substring(3));
                        user_working = false;
                    }
                    else if ((receive_data.Contains(OKMessage) == true) & (read_revision_data_success == true))
                    {
                        user_working = true;
                        bar_timer.Stop();
                        int number;
                        // The message is chosen by flag priority: init, next, end, write, then
                        // plain read. For example, if next and end are both set, the next-step
                        // message is shown.
                        if (init_correction_start == true)
                        {
                            number = (int)MessageSelect.CompleteInitPrmDataMessage;
                        }
                        else if (next_correction_start == true)
                        {
                            number = (int)MessageSelect.RevisionNextMessage;
                        }
                        else if (end_correction_start == true)
                        {
                            number = (int)MessageSelect.RevisionEndMessage;
                        }
                        else if (write_correction_start == true)
                        {
                            number = (int)MessageSelect.CompleteSendPrmDataMessage;
                        }
                        else
                        {
                            number = (int)MessageSelect.CompleteReadPrmDataMessage;
                        }
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[number, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        // Clearing the command and transmit_set_ng_data before the timings lets
                        // the form re-enable with nothing pending.
                        transmit_write_data = SerialTransmit.CommandData.Non;
                        transmit_set_ng_data = false;
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_end, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
                        Invoke(all_enabled_timing, CommonData.enaled_timing.timing_correction_next_true, true);
                        // The success flag and all four correction flags are reset so the next
                        // revision read starts fresh. Monitoring is restarted both through the
                        // delegate and by enabling monitor_timer directly.
                        read_revision_data_success = false;
                        correction_start_set(false, false, false, false);

                        Invoke(monitor_timer_on_off, true);
                        monitor_timer.Enabled = true;
                        user_working = false;
                    }
                        break;
                    }
                    // This runs after every case, including commands that match no case label, so
                    // comset_true is re-applied for each received line.
                    Invoke(all_enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
            // transmit_bar_stop_data is not changed in this method. When it is true, the progress
            // bar is stopped and hidden after each line is handled.
            if (transmit_bar_stop_data == true)
            {
                bar_timer.Stop();
                Invoke(transmit_bar_change, false);
            }
        }
    }
}
