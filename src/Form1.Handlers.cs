/*
 * Handles the form's menus, buttons and timers for a device reached over a serial port, and saves
 * or loads parameter values as comma-separated files. User actions queue commands through
 * serial_transmit.SetWriteData. serial_send_timer calls WriteCommand, which takes one queued
 * command, builds its text line, starts timeout_timer and writes the line. Only one command is in
 * flight at a time: the next is held back while timeout_timer runs or user_working is set.
 * serial_receive_timer splits incoming text into lines and passes each one, together with the
 * command recorded as in flight, to RecieveSelect. timeout_timer resends the line up to
 * SerialTransmit.RETRY_VALUE times, then disconnects through ComSetButton_Click. AllEnabedTiming
 * switches control states for each phase of an operation.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;


namespace IonizerSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 全てのタイミング
        /// </summary>
        /// <param name="enum_data"></param>
        /// <param name="bool_data"></param>
        private void AllEnabedTiming(CommonData.enaled_timing enum_data,bool bool_data)
        {
            // Both delegates are run through this.Invoke, which calls them synchronously on the
            // thread that owns the form's handle. TabEnableChange and ReadIonizerBeforeMonitor
            // therefore run on the UI thread even when AllEnabedTiming is reached from
            // ParameterSendCommandSend's own Invoke.
            TabEnableChangeDelegate tab_enabled = new TabEnableChangeDelegate(TabEnableChange);
            ReadIonizerBeforeMonitorDelegate read_ionizer = new ReadIonizerBeforeMonitorDelegate(ReadIonizerBeforeMonitor);

            // Each case sets only the controls it names. An enum value with no case here leaves
            // every control as it was. The COM button and correction-step cases touch nothing but
            // their own buttons.
            switch (enum_data)
            {
                //検出部補正中
                case CommonData.enaled_timing.timing_correction_start:
                    // Correction start locks the file menu, every device-facing button and all I/O
                    // port radio buttons, so the user cannot queue other commands while the
                    // correction runs.
                    newToolStripMenuItem.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    versionToolStripMenuItem.Enabled = false;

                    // The tab side of the lock is handed to TabEnableChange with the key
                    // "DetailStart" rather than set here directly.
                    this.Invoke(tab_enabled, "DetailStart");

                    CorrectionReadSensorTypeButton.Enabled = false;
                    CorrectionReadRevisionDataButton.Enabled = false;
                    CorrectionWriteRevisionDataButton.Enabled = false;
                    
                    DischrageTimeClearButton.Enabled = false;
                    ErrorHistoryInitButton.Enabled = false;
                    ErrorHistoryReadButton.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    IoPortCheckOnRadioButton.Enabled = false;
                    IoPortCheckOffRadioButton.Enabled = false;
                    IoPortCheckNormalRadioButton.Enabled = false;

                    IoPortAlarmOnRadioButton.Enabled = false;
                    IoPortAlarmOffRadioButton.Enabled = false;
                    IoPortAlarmNormalRadioButton.Enabled = false;

                    IoPortSigOutOnRadioButton.Enabled = false;
                    IoPortSigOutOffRadioButton.Enabled = false;
                    IoPortSigOutNormalRadioButton.Enabled = false;

                    IoPortHvoffOnRadioButton.Enabled = false;
                    IoPortHvoffOffRadioButton.Enabled = false;
                    IoPortHvoffNormalRadioButton.Enabled = false;
                    break;
                case CommonData.enaled_timing.timing_correction_end:
                    // Correction end reverses the correction-start lock item for item, passing
                    // "DetailEnd" to TabEnableChange.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;

                    this.Invoke(tab_enabled, "DetailEnd");

                    CorrectionReadSensorTypeButton.Enabled = true;
                    CorrectionReadRevisionDataButton.Enabled = true;
                    CorrectionWriteRevisionDataButton.Enabled = true;

                    DischrageTimeClearButton.Enabled = true;
                    ErrorHistoryInitButton.Enabled = true;
                    ErrorHistoryReadButton.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    IoPortCheckOnRadioButton.Enabled = true;
                    IoPortCheckOffRadioButton.Enabled = true;
                    IoPortCheckNormalRadioButton.Enabled = true;

                    IoPortAlarmOnRadioButton.Enabled = true;
                    IoPortAlarmOffRadioButton.Enabled = true;
                    IoPortAlarmNormalRadioButton.Enabled = true;

                    IoPortSigOutOnRadioButton.Enabled = true;
                    IoPortSigOutOffRadioButton.Enabled = true;
                    IoPortSigOutNormalRadioButton.Enabled = true;

                    IoPortHvoffOnRadioButton.Enabled = true;
                    IoPortHvoffOffRadioButton.Enabled = true;
                    IoPortHvoffNormalRadioButton.Enabled = true;
                    break;
                case CommonData.enaled_timing.timing_correction_complete:
                    // Completion unlocks exactly the same controls as timing_correction_end. The
                    // only extra step is the ReadIonizerBeforeMonitor call with true that follows.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;

                    this.Invoke(tab_enabled, "DetailEnd");
                    // This call runs after the tabs are re-enabled and before the buttons are
                    // unlocked. Invoke does not return until the delegate has finished.
                    this.Invoke(read_ionizer, true);

                    CorrectionReadSensorTypeButton.Enabled = true;
                    CorrectionReadRevisionDataButton.Enabled = true;
                    CorrectionWriteRevisionDataButton.Enabled = true;

                    DischrageTimeClearButton.Enabled = true;
                    ErrorHistoryInitButton.Enabled = true;
                    ErrorHistoryReadButton.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    IoPortCheckOnRadioButton.Enabled = true;
                    IoPortCheckOffRadioButton.Enabled = true;
                    IoPortCheckNormalRadioButton.Enabled = true;

                    IoPortAlarmOnRadioButton.Enabled = true;
                    IoPortAlarmOffRadioButton.Enabled = true;
                    IoPortAlarmNormalRadioButton.Enabled = true;

                    IoPortSigOutOnRadioButton.Enabled = true;
                    IoPortSigOutOffRadioButton.Enabled = true;
                    IoPortSigOutNormalRadioButton.Enabled = true;

                    IoPortHvoffOnRadioButton.Enabled = true;
                    IoPortHvoffOffRadioButton.Enabled = true;
                    IoPortHvoffNormalRadioButton.Enabled = true;
                    break;

                //ポートオープン
                case CommonData.enaled_timing.timing_port_open:
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;

                    // The tab set is chosen by the first character of the type combo's text, so
                    // that text must hold at least one character here; Substring(0, 1) throws on
                    // an empty string. Unlike the correction cases, ReadIonizerBeforeMonitor gets
                    // false.
                    this.Invoke(tab_enabled, TypeSelectComboBox.Text.Substring(0, 1));
                    this.Invoke(read_ionizer, false);

                    CorrectionReadSensorTypeButton.Enabled = true;
                    CorrectionReadRevisionDataButton.Enabled = true;
                    CorrectionWriteRevisionDataButton.Enabled = true;

                    DischrageTimeClearButton.Enabled = true;
                    ErrorHistoryInitButton.Enabled = true;
                    ErrorHistoryReadButton.Enabled = true;
                    ParameterInitButton.Enabled = true;
                    ParameterReceiveButton.Enabled = true;
                    ParameterSendButton.Enabled = true;
                    DetailParameterInitButton.Enabled = true;
                    DetailParameterReceiveButton.Enabled = true;
                    DetailParameterSendButton.Enabled = true;

                    IoPortCheckOnRadioButton.Enabled = true;
                    IoPortCheckOffRadioButton.Enabled = true;
                    IoPortCheckNormalRadioButton.Enabled = true;

                    IoPortAlarmOnRadioButton.Enabled = true;
                    IoPortAlarmOffRadioButton.Enabled = true;
                    IoPortAlarmNormalRadioButton.Enabled = true;

                    IoPortSigOutOnRadioButton.Enabled = true;
                    IoPortSigOutOffRadioButton.Enabled = true;
                    IoPortSigOutNormalRadioButton.Enabled = true;

                    IoPortHvoffOnRadioButton.Enabled = true;
                    IoPortHvoffOffRadioButton.Enabled = true;
                    IoPortHvoffNormalRadioButton.Enabled = true;
                    break;
                case CommonData.enaled_timing.timing_port_close:
                    // Port close keeps the file menu usable and refreshes tabs the same way as
                    // port open. It disables every control that would queue a device command,
                    // because nothing can be sent without an open port.
                    newToolStripMenuItem.Enabled = true;
                    openToolStripMenuItem.Enabled = true;
                    saveToolStripMenuItem.Enabled = true;
                    versionToolStripMenuItem.Enabled = true;

                    this.Invoke(tab_enabled, TypeSelectComboBox.Text.Substring(0, 1));
                    this.Invoke(read_ionizer, false);

                    CorrectionReadSensorTypeButton.Enabled = false;
                    CorrectionReadRevisionDataButton.Enabled = false;
                    CorrectionWriteRevisionDataButton.Enabled = false;

                    DischrageTimeClearButton.Enabled = false;
                    ErrorHistoryInitButton.Enabled = false;
                    ErrorHistoryReadButton.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    IoPortCheckOnRadioButton.Enabled = false;
                    IoPortCheckOffRadioButton.Enabled = false;
                    IoPortCheckNormalRadioButton.Enabled = false;

                    IoPortAlarmOnRadioButton.Enabled = false;
                    IoPortAlarmOffRadioButton.Enabled = false;
                    IoPortAlarmNormalRadioButton.Enabled = false;

                    IoPortSigOutOnRadioButton.Enabled = false;
                    IoPortSigOutOffRadioButton.Enabled = false;
                    IoPortSigOutNormalRadioButton.Enabled = false;

                    IoPortHvoffOnRadioButton.Enabled = false;
                    IoPortHvoffOffRadioButton.Enabled = false;
                    IoPortHvoffNormalRadioButton.Enabled = false;
                    break;
                //パラメータ送信中
                case CommonData.enaled_timing.timing_send_start:
                    // Parameter sending locks the same buttons as correction start. Tabs are
                    // handled differently: instead of calling TabEnableChange, it clears
                    // tab_cancel entries, which tabControl_Selecting reads to refuse switching to
                    // those tabs.
                    newToolStripMenuItem.Enabled = false;
                    openToolStripMenuItem.Enabled = false;
                    saveToolStripMenuItem.Enabled = false;
                    versionToolStripMenuItem.Enabled = false;

                    // A false entry in tab_cancel means selection of that tab is cancelled. Four
                    // tabs are blocked here, and other indices keep their current entries.
                    tab_cancel[(int)TAB_NO.TAB_NO_RUNNING_STATE] = false;
                    //タブキャンセルなし
                    tab_cancel[(int)TAB_NO.TAB_NO_DETAIL1] = false;
                    tab_cancel[(int)TAB_NO.TAB_NO_DETAIL2] = false;
                    tab_cancel[(int)TAB_NO.TAB_NO_IOPORT] = false;

                    CorrectionReadSensorTypeButton.Enabled = false;
                    CorrectionReadRevisionDataButton.Enabled = false;
                    CorrectionWriteRevisionDataButton.Enabled = false;
                    
                    DischrageTimeClearButton.Enabled = false;
                    ErrorHistoryInitButton.Enabled = false;
                    ErrorHistoryReadButton.Enabled = false;
                    ParameterInitButton.Enabled = false;
                    ParameterReceiveButton.Enabled = false;
                    ParameterSendButton.Enabled = false;
                    DetailParameterInitButton.Enabled = false;
                    DetailParameterReceiveButton.Enabled = false;
                    DetailParameterSendButton.Enabled = false;

                    IoPortCheckOnRadioButton.Enabled = false;
                    IoPortCheckOffRadioButton.Enabled = false;
                    IoPortCheckNormalRadioButton.Enabled = false;

                    IoPortAlarmOnRadioButton.Enabled = false;
                    IoPortAlarmOffRadioButton.Enabled = false;
                    IoPortAlarmNormalRadioButton.Enabled = false;

                    IoPortSigOutOnRadioButton.Enabled = false;
                    IoPortSigOutOffRadioButton.Enabled = false;
                    IoPortSigOutNormalRadioButton.Enabled = false;

                    IoPortHvoffOnRadioButton.Enabled = false;
                    IoPortHvoffOffRadioButton.Enabled = false;
                    IoPortHvoffNormalRadioButton.Enabled = false;
                    break;

                //SETボタン動作
                case CommonData.enaled_timing.timing_comset_true:
                    // The COM open/close button is switched on its own. ComSetButton_Click turns
                    // it off while the type and version reads are queued. ParameterSendCommandSend
                    // turns it off around its error message.
                    ComSetButton.Enabled = true;
                    break;
                case CommonData.enaled_timing.timing_comset_false:
                    ComSetButton.Enabled = false;
                    break;

                //補正timing
                case CommonData.enaled_timing.timing_correction_next_true:
                    // The three correction-step buttons are always enabled or disabled together.
                    CorrectionParameterCheckButton.Enabled = true;
                    CorrectionStartButton.Enabled = true;
                    CorrectionInitialButton.Enabled = true;
                    break;
                case CommonData.enaled_timing.timing_correction_next_false:
                    CorrectionParameterCheckButton.Enabled = false;
                    CorrectionStartButton.Enabled = false;
                    CorrectionInitialButton.Enabled = false;
                    break;
            }
        }


        /// <summary>
        /// パラメータ画面切り替え
        /// </summary>
        /// <param name="bool_data"></param>
        private void ParameterDisplayChange(bool bool_data)
        {
            // tab_enabled is built here, but neither branch below calls it.
            TabEnableChangeDelegate tab_enabled = new TabEnableChangeDelegate(TabEnableChange);

            // true switches to the detail grid view and hides the normal parameter controls. false
            // does the reverse. Each control's visibility is the opposite in the two branches.
            if (bool_data)
            {
                //機械語部
                ParameterInitButton.Visible = false;
                ParameterReceiveButton.Visible = false;
                ParameterSendButton.Visible = false;

                //機械語部COMBOBOX
                ParameterChangeButton.Visible = false;

                // Only group boxes whose parameter has selectdisplayenable set are hidden. The
                // others keep whatever visibility they already had.
                for (int i = 0; i < parameter_max_num; i++)
                {
                    //機械語部
                    if (parameter.infomation[i].selectdisplayenable)
                    {
                        Parameter_GroupBox[i].Visible = false;
                    }
                }

                //詳細
                DetailParameterInitButton.Visible = true;
                DetailParameterReceiveButton.Visible = true;
                DetailParameterSendButton.Visible = true;

                //機械語部COMBOBOX
                DetailParameterChangeButton.Visible = true;

                DetailParameterMessageLabel.Visible = true;
                ParameterGrid.Visible = true;
                // The grid is re-initialised each time the detail view is shown, and only after it
                // has been made visible.
                ParameterGridInitilize();
            }
            else
            {
                //機械語部
                ParameterInitButton.Visible = true;
                ParameterReceiveButton.Visible = true;
                ParameterSendButton.Visible = true;

                //機械語部COMBOBOX
                ParameterChangeButton.Visible = true;

                for (int i = 0; i < parameter_max_num; i++)
                {
                    //機械語部
                    if (parameter.infomation[i].selectdisplayenable)
                    {
                        // Showing the normal view makes visible only the group boxes whose
                        // parameter has selectdisplayenable, mirroring the hide loop above.
                        Parameter_GroupBox[i].Visible = true;
                    }
                }





                //詳細
                DetailParameterInitButton.Visible = false;
                DetailParameterReceiveButton.Visible = false;
                DetailParameterSendButton.Visible = false;

                DetailParameterChangeButton.Visible = false;

                DetailParameterMessageLabel.Visible = false;
                ParameterGrid.Visible = false;
            }
        }


        /// <summary>
        /// 言語選択
        /// </summary>
        /// <param name="language_data"></param>
        private void LanguageChange(int language_data)
        {
            // The language index is stored in common_data first, so Form1Initilize(false) rebuilds
            // the form's texts in the new language.
            common_data.SetLanguage(language_data);

            Form1Initilize(false);
            
            // All three menu items are reset to enabled and unchecked. The chosen one is then
            // checked and disabled, so the current language cannot be picked again.
            EnglishToolStripMenuItem.Enabled = true;
            JapaneseToolStripMenuItem.Enabled = true;
            ChineseToolStripMenuItem.Enabled = true;
            EnglishToolStripMenuItem.Checked = false;
            JapaneseToolStripMenuItem.Checked = false;
            ChineseToolStripMenuItem.Checked = false;
            switch (language_data)
            {
                case (int)LANGUAGE_NO.ENGLISH:
                    EnglishToolStripMenuItem.Enabled = false;
                    EnglishToolStripMenuItem.Checked = true;
                    break;
                case (int)LANGUAGE_NO.JAPANESE:
                    JapaneseToolStripMenuItem.Enabled = false;
                    JapaneseToolStripMenuItem.Checked = true;
                    break;
                case (int)LANGUAGE_NO.CHINESE:
                    ChineseToolStripMenuItem.Enabled = false;
                    ChineseToolStripMenuItem.Checked = true;
                    break;
                // Any value that is not one of the three known languages marks English as the
                // active item. Only the menu state changes here; the index itself was already
                // stored in common_data.
                default:
                    EnglishToolStripMenuItem.Enabled = false;
                    EnglishToolStripMenuItem.Checked = true;
                    break;
            }
        }

        private void EnglishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // TypeDisplayLanguageChange runs after the form has been re-initialised in the new
            // language.
            LanguageChange((int)LANGUAGE_NO.ENGLISH);
            TypeDisplayLanguageChange();
        }

        private void JapaneseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChange((int)LANGUAGE_NO.JAPANESE);
            TypeDisplayLanguageChange();
        }

        private void ChineseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LanguageChange((int)LANGUAGE_NO.CHINESE);
            TypeDisplayLanguageChange();
        }

        /// <summary>
        /// タイプ選択
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TypeSelectComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            // The type key is the first character of the selected item's text. Convert.ToString
            // turns a null selection into an empty string, so the item text must be at least one
            // character long for Substring to succeed.
            string type = Convert.ToString(TypeSelectComboBox.SelectedItem).Substring(0, 1);

            // The same one-character key drives both the tab set and the parameter enable state.
            TabEnableChange(type);
            ParameterEnableChange(type);
        }

        /// <summary>
        /// 選択できないタブはキャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // TabPageIndex is checked for being non-negative before it is used as an index. A tab
            // whose tab_cancel entry is false cannot be selected; for example, after
            // timing_send_start clears the IOPORT entry, clicking that tab is cancelled.
            if (e.TabPageIndex >= 0 && !tab_cancel[e.TabPageIndex])
            {
                e.Cancel = true;
            }
        }

        private void MonitorSelectButton_Click(object sender, EventArgs e)
        {
            // Switching tabs this way also goes through tabControl_Selecting.
            tabControl.SelectedIndex = (int)TAB_NO.TAB_NO_RUNNING_STATE;
        }


        /// <summary>
        /// 送信Timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serial_send_timer_Tick(object sender, EventArgs e)
        {

            // The timer only asks whether the queue holds a command. WriteCommand repeats that
            // check, along with its other guards, before it sends anything.
            if (serialPort.IsOpen)
            {
                //送信要求
                if (serial_transmit.CheckWriteCommand())
                {
                    //コマンド送信
                    WriteCommand();
                }
            }
        }

        /// <summary>
        /// コマンド送信
        /// 前のコマンドの返信待ち中、メッセージ表示中は送信しない
        /// </summary>
        private void WriteCommand()
        {
            //届いている返信は先に処理する
            if (timeout_timer.Enabled)
            {
                // A reply may already be waiting in the port's buffer. Running the receive handler
                // here lets RecieveSelect handle those lines before the guard below reads
                // timeout_timer.Enabled again.
                serial_receive_timer_Tick(serial_send_timer, EventArgs.Empty);
            }
            // A command is sent only when no reply is awaited, no message box is being shown
            // (user_working) and the queue is not empty. This keeps at most one command on the
            // line at a time.
            if (timeout_timer.Enabled || user_working || !serial_transmit.CheckWriteCommand())
            {
                return;
            }

            // command_model is indexed by the command ID. It supplies the command text, the
            // operand count and the reply timeout used below.
            SerialTransmit.WriteData write_data = serial_transmit.GetWriteCommand();
            SerialTransmit.CommandModel command_model = serial_transmit.command_model[(int)write_data.commandID];

            // The command's data is copied into transmit_* fields. Retries in timeout_timer_Tick
            // resend transmit_command_line, and the receive handler passes transmit_write_data and
            // transmit_opernd1_data to RecieveSelect, so these fields must describe the command
            // now in flight.
            transmit_write_data = write_data.commandID;
            transmit_opernd1_data = write_data.operand1;
            transmit_message_data = write_data.message;
            transmit_bar_stop_data = write_data.bar_stop;
            transmit_set_start_data = write_data.set_data_start;
            transmit_set_stop_data = write_data.set_data_stop;

            //オペランド数によりコマンド文字列作成
            transmit_command_line = command_model.command;
            // The line is the command text, then the operands, then crlf. With one operand 5,
            // "ABC" becomes "ABC" + space_once + "5", while "ABC," becomes "ABC,5" because a
            // trailing comma replaces the separator. With two operands 3 and 7 it becomes "ABC" +
            // space_once + "3,7". Any other operand count sends the command text alone.
            switch (command_model.operand)
            {
                case 1:
                    if (!command_model.command.EndsWith(","))
                    {
                        transmit_command_line += space_once;
                    }
                    transmit_command_line += Convert.ToString(write_data.operand1);
                    break;
                case 2:
                    transmit_command_line += space_once + Convert.ToString(write_data.operand1) + "," + Convert.ToString(write_data.operand2);
                    break;
            }
            transmit_command_line += crlf;

            // The retry count is reset, the timeout interval is taken from this command's model,
            // and the timer starts before the write. A failed write is therefore still covered by
            // the resend and disconnect path.
            transmit_retry = 0;
            timeout_timer.Interval = command_model.timeout;
            timeout_timer.Start();
            SerialWrite();
        }

        /// <summary>
        /// コマンド文字列の書き込み
        /// 書けない場合(ポートが無くなった等)は返信待ちタイムアウトで再送・切断する
        /// </summary>
        private void SerialWrite()
        {
            try
            {
                // Write sends the whole line in one call. Any exception is discarded, so the
                // caller learns of a failure only through the missing reply.
                serialPort.Write(transmit_command_line);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 送信中コマンドのクリア
        /// </summary>
        private void WriteCommandClear()
        {
            // Stopping timeout_timer removes the in-flight block checked by WriteCommand. Setting
            // transmit_write_data to Non means lines received later are passed to RecieveSelect
            // with no command attached.
            timeout_timer.Stop();
            transmit_retry = 0;
            transmit_write_data = SerialTransmit.CommandData.Non;
        }

        /// <summary>
        /// 受信Timer
        /// 受信文字をreceiveBufferに貯め、CR LFで区切った行をreceiveDataLineに入れRecieveSelectに渡す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serial_receive_timer_Tick(object sender, EventArgs e)
        {
            // While user_working is set, incoming bytes stay in the port's own buffer and are read
            // on a later tick.
            if (!serialPort.IsOpen || user_working)
            {
                return;
            }

            try
            {
                // The read is skipped when no bytes are waiting. Any exception from the port, such
                // as one raised after the device is removed, ends the tick without touching the
                // buffers.
                if (serialPort.BytesToRead == 0)
                {
                    return;
                }
                receiveData = serialPort.ReadExisting();
            }
            catch
            {
                return;
            }

            foreach (char receive_char in receiveData)
            {
                // Characters go into a circular buffer of BUFFER_VALUE slots. The index wraps with
                // the modulo, so after slot BUFFER_VALUE - 1 the next character is written to slot
                // 0.
                receiveBuffer[receiveBufferIndex] = receive_char;
                receiveBufferIndex = (receiveBufferIndex + 1) % (uint)BUFFER_VALUE;
                // Only LF ends a line. A CR on its own stays in the buffer until the next LF
                // arrives.
                if (receive_char == '\n')
                {
                    //1行分を取り出す(CR LFは除く)
                    string line = "";
                    // The line is copied from receiveBufferStart up to, but not including, the
                    // current index, skipping CR and LF. For "OK\r\n" the four characters are
                    // stored, the LF completes the line, the copy gives "OK", and
                    // receiveBufferStart moves past the LF so the next line begins after it.
                    for (uint i = receiveBufferStart; i != receiveBufferIndex; i = (i + 1) % (uint)BUFFER_VALUE)
                    {
                        if (receiveBuffer[i] != '\r' && receiveBuffer[i] != '\n')
                        {
                            line += receiveBuffer[i];
                        }
                    }
                    receiveBufferStart = receiveBufferIndex;
                    // Completed lines are stored in a second ring of LINE_VALUE slots.
                    // RecieveSelect receives a slot number rather than the string, so it must read
                    // receiveDataLine itself.
                    receiveDataLine[receiveDataLineIndex] = line;
                    receiveDataLineIndex = (receiveDataLineIndex + 1) % (uint)LINE_VALUE;
                }
            }

            //届いた順に処理
            while (receiveDataLineStart != receiveDataLineIndex && serialPort.IsOpen)
            {
                int line_no = (int)receiveDataLineStart;
                // The start index is advanced before RecieveSelect runs, so a line is counted as
                // consumed before its handler starts.
                receiveDataLineStart = (receiveDataLineStart + 1) % (uint)LINE_VALUE;
                RecieveSelect(transmit_write_data, transmit_opernd1_data, line_no);
            }
        }

        /// <summary>
        /// 返信待ちTimer
        /// 返信が無ければ再送、RETRY_VALUE回を越えたら通信を切断
        /// メッセージ表示中は返信を読まないので待ち続ける
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeout_timer_Tick(object sender, EventArgs e)
        {
            // While a message box is shown, the timer keeps running but the tick returns without
            // counting a retry. This matches the receive handler, which does not read replies
            // during that time.
            if (user_working)
            {
                return;
            }
            // Stopping and then restarting the timer begins a full new interval for the resend.
            // The retry count starts at 0 after the first write, so with RETRY_VALUE 3 the line is
            // written 4 times before the port is dropped.
            timeout_timer.Stop();
            if (transmit_retry < SerialTransmit.RETRY_VALUE)
            {
                transmit_retry++;
                timeout_timer.Start();
                SerialWrite();
            }
            else
            {
                // When retries run out, the progress bar is stopped and hidden. ComSetButton_Click
                // then takes its close branch, because the port is still open, which erases the
                // queue and closes the port. The error message is shown only after that.
                bar_timer.Stop();
                TransmitBarChangeData(false);
                ComSetButton_Click(sender, e);
                MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.PortCommunicationErrorMessage, set_language],
                    MessageSelectLanguage[(int)MessageSelect.PortOpenErrorTitle, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// COMポート一覧の取得、接続ボタンの表示
        /// </summary>
        private void port_analyzer()
        {
            // The combo's text is saved before the list is refilled and restored afterwards, so a
            // refresh keeps the chosen port name. FoundComPort_Num records how many ports were
            // found, and port_check_timer_Tick compares that count on each tick.
            string[] port_names = SerialPort.GetPortNames();
            string port_text = ComSetComboBox.Text;

            ComSetComboBox.Items.Clear();
            ComSetComboBox.Items.AddRange(port_names);
            ComSetComboBox.Text = port_text;
            FoundComPort_Num = port_names.Length;

            // The button caption is Close while the port is open and Open otherwise. The font is
            // rebuilt in the current language's font at size 9 each time the list is refreshed.
            if (serialPort.IsOpen)
            {
                ComSetButton.Text = TextLabelLanguage[(int)TextLabel.Button_ComSet_Close, set_language];
            }
            else
            {
                ComSetButton.Text = TextLabelLanguage[(int)TextLabel.Button_ComSet_Open, set_language];
            }
            ComSetButton.Font = new System.Drawing.Font(common_data.TextLabelLanguageFontName[set_language], 9, System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// 接続・切断ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComSetButton_Click(object sender, EventArgs e)
        {
            // The same button opens and closes the port, choosing by serialPort.IsOpen.
            if (!serialPort.IsOpen)
            {
                // An empty port name is rejected with a message before any attempt to open.
                if (ComSetComboBox.Text == "")
                {
                    MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.PortNullErrorMessage, set_language],
                        MessageSelectLanguage[(int)MessageSelect.PortOpenErrorTitle, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    // If setting the name or opening the port throws, an error is shown and the
                    // method returns. The status bar and controls are left in their closed state.
                    serialPort.PortName = ComSetComboBox.Text;
                    serialPort.Open();
                }
                catch
                {
                    MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.PortOpenErrorMessage, set_language],
                        MessageSelectLanguage[(int)MessageSelect.PortOpenErrorTitle, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The status bar and button caption are updated only after Open has succeeded.
                status_port.Text = serialPort.PortName;
                status_com.Text = TextLabelLanguage[(int)TextLabel.Menu_ComTransmit, set_language];
                port_analyzer();

                //タイプとバージョンを取得
                AllEnabedTiming(CommonData.enaled_timing.timing_comset_false, false);
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadType, 0, 1, 1, false, false, false, false, false);
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, 0, 1, 1, false, false, false, false, false);
            }
            else
            {
                // The queue is erased first and the in-flight command cleared next, so neither a
                // queued command nor a resend from timeout_timer goes out once the port is closed.
                // Errors from Close are ignored, so the UI is reset even if the port has already
                // vanished.
                serial_transmit.WriteCommandErase();
                WriteCommandClear();
                try
                {
                    serialPort.Close();
                }
                catch
                {
                }
                // The status bar uses the TextLabelLanguage entry at COM_NO for the closed state.
                status_port.Text = TextLabelLanguage[COM_NO, set_language];
                status_com.Text = TextLabelLanguage[(int)TextLabel.Menu_ComNotTransmit, set_language];
                port_analyzer();
                // After closing, the type display is refreshed with false and the device controls
                // are disabled. The COM button is re-enabled last so the port can be reopened.
                TypeDisplayChange(TypeSelectComboBox.Text, false);
                AllEnabedTiming(CommonData.enaled_timing.timing_port_close, true);
                AllEnabedTiming(CommonData.enaled_timing.timing_comset_true, true);
            }
        }

        private void ComSetButton_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// ポート監視Timer
        /// 時刻表示、ポート一覧の更新、無くなったポートの切断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void port_check_timer_Tick(object sender, EventArgs e)
        {
            // This tick also updates the clock in the status bar as hours:minutes:seconds.
            status_time.Text = DateTime.Now.ToString("HH:mm:ss");

            string[] port_names = SerialPort.GetPortNames();
            if (!serialPort.IsOpen)
            {
                // While closed, the port list is rebuilt only when the number of ports the system
                // reports differs from the count stored at the last refresh.
                if (port_names.Length != FoundComPort_Num)
                {
                    port_analyzer();
                }
            }
            else if (Array.IndexOf(port_names, serialPort.PortName) < 0 && !File.Exists(serialPort.PortName))
            {
                ComSetButton_Click(sender, e);
            }
        }

        /// <summary>
        /// 送信中バーTimer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bar_timer_Tick(object sender, EventArgs e)
        {
            // The bar advances by 10 and wraps to Minimum when the next step would pass Maximum.
            // With a range of 0 to 100, the values go 90, 100 and then 0, because 100 + 10 is
            // greater than 100.
            if (status_transmit.Value + 10 > status_transmit.Maximum)
            {
                status_transmit.Value = status_transmit.Minimum;
            }
            else
            {
                status_transmit.Value += 10;
            }
        }




        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // j counts rows of ParameterGrid. Grid rows follow, in order, only the parameters that
            // have alldisplayenable set.
            int j = 0;

            //確認メッセージ
            DialogResult result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_NEW, set_language],
                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_TITLE, set_language],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            // The first dialog confirms the reset. The second offers to save first, and its Cancel
            // aborts the whole reset.
            if (result == DialogResult.Yes)
            {
                //確認メッセージ
                result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE, set_language],
                    MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    // The return value of save_action is not checked here, so the reset goes ahead
                    // even when the save dialog is dismissed or the write fails.
                    save_action();
                }
                if(result == DialogResult.Yes || result == DialogResult.No)
                {
                    // Every parameter's text boxes are reset to its initial_value. A grid row is
                    // written, and j advanced, only for parameters with alldisplayenable. For
                    // example, if only parameters 0 and 2 have it, parameter 2's value goes into
                    // grid row 1. GridScanIndex is a form field reused as the loop counter.
                    ParameterGrid.Enabled = false;
                    for (GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++)
                    {
                        Parameter_Data[GridScanIndex].Text = Convert.ToString(parameter.infomation[GridScanIndex].initial_value);
                        CorrectionParameter_Data[GridScanIndex].Text = Convert.ToString(parameter.infomation[GridScanIndex].initial_value);
                        if (parameter.infomation[GridScanIndex].alldisplayenable)
                        {
                            ParameterGrid.Rows[j].Cells[(int)GRID_COLUMNS.NowData].Value = parameter.infomation[GridScanIndex].initial_value;
                            j++;
                        }
                    }
                    // The two correction readouts are blanked, and a later save writes empty
                    // values for them.
                    CorrectionReadVoltageLabelData.Text = null;
                    CorrectionReadDutyLabelData.Text = null;
                    
                    ParameterGrid.Enabled = true;
                }
            }
        }


        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // read_temp holds the first two comma-separated fields of each file line in its two
            // rows. It has room for the title line, parameter_max_num parameter lines and the two
            // correction lines.
            TypeDisplaySetOnlyDelegate type_display_set = new TypeDisplaySetOnlyDelegate(TypeDisplaySetOnly);
            int j = 0;
            string[] word = new string[parameter_max_num];
            string[,] read_temp = new string[2, parameter_max_num + 3];    //タイトル + パラメータ + 補正データ2行

            //確認メッセージ
            DialogResult result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_LOAD, set_language],
                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_LOAD_TITLE, set_language],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (result == DialogResult.Yes)
            {
                //確認メッセージ
                result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE, set_language],
                    MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    save_action();
                }
                if (result == DialogResult.Yes || result == DialogResult.No)
                {
                    try
                    {
                        OpenFileDialog file_dialog = new OpenFileDialog();

                        file_dialog.InitialDirectory = dialog_start_folder;
                        file_dialog.Filter = TextLabelLanguage[(int)TEXT_LABEL_NO.FILE_DIALOG_FILTER_LOAD, set_language];
                        file_dialog.Title = TextLabelLanguage[(int)TEXT_LABEL_NO.FILE_DIALOG_TITLE_LOAD, set_language];
                        file_dialog.RestoreDirectory = true;
                        file_dialog.CheckPathExists = true;

                        if (file_dialog.ShowDialog() == DialogResult.OK)
                        {
                            //StreamReaderでファイルを開く
                            using (StreamReader stream_reader = new StreamReader(file_dialog.FileName))
                            {
                                //StreamReaderで、すべての情報を読み込みしようする
                                //文字がある間繰り返す
                                GridScanIndex = 0;
                                // Each line must contain at least one comma. Otherwise word[1] is
                                // out of range, and a file with more lines than read_temp can hold
                                // overflows GridScanIndex. Both cases throw into the catch below,
                                // which shows the load error without changing any parameter.
                                while (stream_reader.EndOfStream == false)
                                {
                                    //読みこんだ行はread_lineに格納する。
                                    string read_line = stream_reader.ReadLine();
                                    word = read_line.Split(',');       // 1行分を,で分割、配列に格納
                                    read_temp[0, GridScanIndex] = word[0];
                                    read_temp[1, GridScanIndex] = word[1];
                                    GridScanIndex++;
                                }
                            }

                            // The file is accepted only when the first field of its first line
                            // equals SaveDataCsvTitle. The second field of that line is the
                            // one-character type written by save_action.
                            if (read_temp[0, 0] == SaveDataCsvTitle)
                            {
                                this.Invoke(type_display_set, read_temp[1, 0]); //  センサータイプ表示
                                //動作mode=modeで動作中に処理を実行した場合、selectScrollメッセージで正常に制御できなくなるための暫定策
                                ParameterGrid.Enabled = false;
                                // j starts at 1 to skip the title line. For each parameter with
                                // alldisplayenable, the file line j is used only if its first
                                // field equals that parameter's prmno; then j advances. A mismatch
                                // leaves j where it is, so the next parameter is compared against
                                // the same line.
                                j = 1;
                                for (GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++)
                                {
                                    if (parameter.infomation[GridScanIndex].alldisplayenable)
                                    {
                                        if (read_temp[0, j] == Convert.ToString(parameter.infomation[GridScanIndex].prmno))
                                        {
                                            Parameter_Data[GridScanIndex].Text = read_temp[1, j];
                                            CorrectionParameter_Data[GridScanIndex].Text = read_temp[1, j];
                                            // Grid row j - 1 matches file line j because the file
                                            // has a title line in front. A non-numeric value makes
                                            // Convert.ToInt32 throw. The catch then reports the
                                            // error, and parameters matched before that line keep
                                            // their new values.
                                            ParameterGrid.Rows[j - 1].Cells[(int)GRID_COLUMNS.NowData].Value = Convert.ToInt32(read_temp[1, j]);
                                            j++;
                                        }
                                    }
                                }
                                CorrectionReadVoltageLabelData.Text = read_temp[1, j];
                                CorrectionReadDutyLabelData.Text = read_temp[1, j + 1];

                                ParameterGrid.Enabled = true;

                                MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.NOTICE_LOAD, set_language],
                                    MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_LOAD_TITLE, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.None);
                            }
                            else
                            {
                                MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.ERROR_LOAD_NODATA, set_language],
                                    MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_LOAD_TITLE, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }

                    }
                    catch (Exception)
                    {
                        // The catch re-enables the grid because an exception may have been thrown
                        // after it was disabled.
                        ParameterGrid.Enabled = true;
                        MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.ERROR_LOAD_NODATA, set_language],
                                    MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_LOAD_TITLE, set_language],
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }



        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE, set_language],
                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (result == DialogResult.Yes)
            {
                save_action();
            }

        }

        /// <summary>
        /// Returns true only when the file was written. It returns false when the dialog is
        /// cancelled or the write fails, and form_closing relies on this.
        /// </summary>
        private bool save_action()
        {
            //SAVE
            SaveFileDialog file_dialog = new SaveFileDialog();

            //default setting
            file_dialog.FileName = dialog_file_name;
            file_dialog.InitialDirectory = dialog_start_folder;
            file_dialog.Filter = TextLabelLanguage[(int)TEXT_LABEL_NO.FILE_DIALOG_FILTER_SAVE, set_language];
            file_dialog.FilterIndex = 1;
            file_dialog.Title = TextLabelLanguage[(int)TEXT_LABEL_NO.FILE_DIALOG_TITLE_SAVE, set_language];
            file_dialog.RestoreDirectory = true;
            file_dialog.OverwritePrompt = true;
            file_dialog.CheckPathExists = true;

            //userinput
            if (file_dialog.ShowDialog() == DialogResult.OK)
            {
                //ファイル名をFilenameに常に.CSVが入るように修正する
                if (file_dialog.FileName.Length < 4)
                {
                    file_dialog.FileName = file_dialog.FileName + filter_csv1;
                }
                else if ((file_dialog.FileName.Substring(file_dialog.FileName.Length - 4, 4) == filter_csv1) ||
                 (file_dialog.FileName.Substring(file_dialog.FileName.Length - 4, 4) == filter_csv2))
                {

                }
                else
                {
                    file_dialog.FileName = file_dialog.FileName + filter_csv1;
                }

                StreamWriter stream_writer = null;

                string[] word = new string[2];

                try
                {
                    stream_writer = new StreamWriter(file_dialog.FileName);
                    // The title line holds SaveDataCsvTitle and the type's first character,
                    // followed by a trailing comma. openToolStripMenuItem_Click checks the first
                    // field and reads the type from the second.
                    stream_writer.WriteLine(SaveDataCsvTitle + "," + TypeSelectComboBox.Text.Substring(0, 1) + ",");

                    string csv_line;
                    //データファイルに書き込む
                    for (GridScanIndex = 0; GridScanIndex < ParameterGrid.RowCount; GridScanIndex++)
                    {
                        word[0] = Convert.ToString(ParameterGrid.Rows[GridScanIndex].Cells[(int)GRID_COLUMNS.No].Value);
                        word[1] = Convert.ToString(ParameterGrid.Rows[GridScanIndex].Cells[(int)GRID_COLUMNS.NowData].Value) + ",";
                        csv_line = string.Join(",", word);

                        stream_writer.WriteLine(csv_line);
                    }
                    //補正データ
                    word[0] = Convert.ToString(basis_voltage_prmno);
                    word[1] = CorrectionReadVoltageLabelData.Text + ",";
                    csv_line = string.Join(",", word);

                    stream_writer.WriteLine(csv_line);

                    word[0] = Convert.ToString(basis_duty_prmno);
                    word[1] = CorrectionReadDutyLabelData.Text + ",";
                    csv_line = string.Join(",", word);
                    stream_writer.WriteLine(csv_line);

                    // The writer is closed before the success message so the file is complete
                    // while the message is shown. The catch closes it too, but only if the
                    // constructor had already returned one.
                    stream_writer.Close();
                    MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.NOTICE_SAVE, set_language],
                        MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                catch
                {
                    if (stream_writer != null)
                    {
                        stream_writer.Close();
                    }
                    MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.ERROR_SAVE, set_language],
                        MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// メインメニュー終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
   		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Close raises FormClosing, so the save question in form_closing is asked on exit as
			// well.
			this.Close();
		}

        /// <summary>
        /// FORMCLOSING判定
        /// フォームクローズ時の処理
        /// エラー時はエラーを返し、フォーム終了を行わない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled whenever form_closing returns false.
            if (!form_closing())
            {
                e.Cancel = true;
            }
        }
        private bool form_closing()
        {
            // Yes closes only if save_action returns true, so a cancelled or failed save keeps the
            // form open. No closes without saving. Cancel, or dismissing the dialog, keeps the
            // form open.
            DialogResult result = MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE, set_language],
                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_RESET_SAVE_TITLE, set_language],
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (result == DialogResult.Yes)
            {
                return save_action();
            }
            else if (result == DialogResult.No)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 読み出しタイマー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monitor_timer_Tick(object sender, EventArgs e)
        {
            // Two read commands are queued on each tick while the port is open. They wait behind
            // anything already queued and go out one at a time through serial_send_timer.
            if (serialPort.IsOpen)
            {
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadOutvAndCleaning, 0, 1, 1, false, false, false, false, false);
                serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadOutPort0, 0, 1, 1, false, false, false, false, false);
            }
        }

        /// <summary>
        /// 放電時間リセット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DischrageTimeClearButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MessageSelect.QuestionCheckTitle, set_language],
                                MessageSelectLanguage[(int)MessageSelect.QuestionInitTimerDataMessage, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    // Only a single InitTimer command is queued. Its first three flags are true,
                    // the same flag positions that ParameterSendCommandSend fills with
                    // clear_busy_end, start_display and read_busy_form_start.
                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitTimer, 0, 1, 1, true, true, true, false, false);
                    // The device controls are locked and the progress bar started right after
                    // queuing. The command itself is sent on a later tick of serial_send_timer.
                    AllEnabedTiming(CommonData.enaled_timing.timing_send_start, false);
                    TransmitBarChangeData(true);
                    bar_timer.Start();
                }
            }
        }

        /// <summary>
        /// エラー履歴受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorHistoryReadButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MessageSelect.QuestionCheckTitle, set_language],
                                MessageSelectLanguage[(int)MessageSelect.QuestionReadErrorDataMessage, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    for (int i = 0; i < ERROR_HISTORY_MAX; i++)
                    {
                        // One ReadError command is queued for each history index. Only index 0
                        // gets the flag in the start_display position, and only index
                        // ERROR_HISTORY_MAX - 1 gets the one in the clear_busy_end position. With
                        // ERROR_HISTORY_MAX of 10, that means indices 0 and 9.
                        serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadError, i, 1, 1, i == ERROR_HISTORY_MAX - 1, i == 0, false, false, false);
                    }
                    AllEnabedTiming(CommonData.enaled_timing.timing_send_start, false);
                    TransmitBarChangeData(true);
                    bar_timer.Start();
                }
            }
        }

        /// <summary>
        /// エラー履歴初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorHistoryInitButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MessageSelect.QuestionCheckTitle, set_language],
                                MessageSelectLanguage[(int)MessageSelect.QuestionInitErrorDataMessage, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    // The clear_busy_end and start_display positions are set on this single
                    // command, but read_busy_form_start is not, unlike InitTimer.
                    serial_transmit.SetWriteData(SerialTransmit.CommandData.InitError, 0, 1, 1, true, true, false, false, false);
                    AllEnabedTiming(CommonData.enaled_timing.timing_send_start, false);
                    TransmitBarChangeData(true);
                    bar_timer.Start();
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// TABindex変更
        /// RETURNキー入力でTabIndexが順番に移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_KeyUp(object sender, KeyEventArgs e) 
        {
            // Only on the DETAIL1 tab, Return moves focus like Tab does. ProcessTabKey(false)
            // moves backwards, so Shift+Return goes to the previous control. e.Handled stops the
            // same key being handled twice.
            if (tabControl.SelectedIndex == (int)TAB_NO.TAB_NO_DETAIL1)
            {
                if (e.KeyCode == Keys.Return && !e.Handled)
                {
                    ProcessTabKey(!e.Shift);
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// 機械語部・パラメータ送信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterSendButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SET, set_language],
                                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SEND, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    //パラメータの設定
                    init_prm_start = false;
                    write_prm_start = true;
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Normal);
                }
            }
        }

        /// <summary>
        /// 機械語部・詳細パラメータ送信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailParameterSendButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SET, set_language],
                                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SEND, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    //パラメータの設定
                    init_prm_start = false;
                    write_prm_start = true;
                    ParameterSendCommandSend(PARAMETER_RANGE_KIND.Detail);
                }
            }
        }

        /// <summary>
        /// 機械語部・パラメータ送信
        /// </summary>
        /// <param name="enum_data"></param>
        private void ParameterSendCommandSend(PARAMETER_RANGE_KIND enum_data)
        {
            // The UI changes below go through Invoke with these delegates, so they run on the
            // form's thread.
            TransmitBarChangeDelegate transmit_bar_change = new TransmitBarChangeDelegate(TransmitBarChangeData);
            AllEnabedTimingDelegate enabled_timing = new AllEnabedTimingDelegate(AllEnabedTiming);
            int maxnum = 0;
            bool check;
            bool write_stop_request = false;
            int write_temp, j;
            bool first_send = false;
            bool start_display = false;
            bool clear_busy_end = false;
            bool read_busy_form_start = false;
            bool write_busy_form_start = false;
            bool eeprom_initial_start = false;

            // The first pass finds maxnum, the highest index whose visibility flag is set for this
            // range kind. If no flag is set, maxnum stays 0.
            for (GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++)
            {
                // Normal uses selectdisplayenable and Detail uses alldisplayenable. Any other kind
                // is treated like Normal.
                switch(enum_data)
                {
                    case PARAMETER_RANGE_KIND.Normal:
                        check = parameter.infomation[GridScanIndex].selectdisplayenable;
                        break;
                    case PARAMETER_RANGE_KIND.Detail:
                        check = parameter.infomation[GridScanIndex].alldisplayenable;
                        break;
                    default:
                        check = parameter.infomation[GridScanIndex].selectdisplayenable;
                        break;
                }
                if (check)
                {
                    maxnum = GridScanIndex;
                }
            }

            j = 0;
            for (GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++)
            {
                
                try
                {
                    switch (enum_data)
                    {
                        case PARAMETER_RANGE_KIND.Normal:
                            check = parameter.infomation[GridScanIndex].selectdisplayenable;
                            break;
                        case PARAMETER_RANGE_KIND.Detail:
                            check = parameter.infomation[GridScanIndex].alldisplayenable;
                            break;
                        default:
                            check = parameter.infomation[GridScanIndex].selectdisplayenable;
                            break;
                    }

                    // The two start flags are cleared on every pass. Only the first visible
                    // parameter, detected through first_send, sets them again, so only its command
                    // carries them.
                    start_display = false;
                    write_busy_form_start = false;

                    //　閲覧可能な　コントロール
                    if (check)
                    {
                        if (!first_send)
                        {
                            first_send = true;
                            start_display = true;
                            write_busy_form_start = true;
                        }

                        //最終送信値
                        if (GridScanIndex == maxnum)
                        {
                            clear_busy_end = true;
                        }

                        switch (enum_data)
                        {
                            case PARAMETER_RANGE_KIND.Normal:
                                write_temp = Convert.ToInt32(Parameter_Data[GridScanIndex].Text);
                                break;
                            case PARAMETER_RANGE_KIND.Detail:
                                // Detail values come from grid row j, where j counts the visible
                                // parameters handled so far, so grid order must match the order of
                                // parameters with alldisplayenable. An empty cell requests a stop,
                                // and the queuing below is skipped for it.
                                string temp_text = Convert.ToString(ParameterGrid.Rows[j].Cells[(int)GRID_COLUMNS.NowData].Value);
                                if (temp_text == "")
                                {
                                    write_stop_request = true;
                                }
                                write_temp = Convert.ToInt32(ParameterGrid.Rows[j].Cells[(int)GRID_COLUMNS.NowData].Value);
                                break;
                            default:
                                write_temp = Convert.ToInt32(Parameter_Data[GridScanIndex].Text);
                                break;
                        }
                        if (!write_stop_request)
                        {
                            // Each visible parameter is queued as SetParameter with its prmno and
                            // value. read_busy_form_start and eeprom_initial_start stay false on
                            // this path.
                            serial_transmit.SetWriteData(SerialTransmit.CommandData.SetParameter, parameter.infomation[GridScanIndex].prmno,
                                                        write_temp, 1, clear_busy_end, start_display, read_busy_form_start,
                                                        write_busy_form_start, eeprom_initial_start);
                        }

                        j++;
                    }
                }
                catch
                {
                    // A value that cannot be converted, or a grid row that does not exist, throws
                    // here. That stops the loop just as an empty cell does.
                    write_stop_request = true;
                    break;
                }

                if (write_stop_request) //指定された値がエラー
                {
                    break;
                }
            }

            //シリアル送信
            if (write_stop_request)
            {
                serial_transmit.WriteCommandErase();    //止めるまでに積んだ書込みは送らない
                //操作可能にする
                this.Invoke(enabled_timing, CommonData.enaled_timing.timing_comset_false, false);
                MessageBox.Show(MessageSelectLanguage[(int)MESSAGE_NO.COM_PARAMETER_ERROR_NODATA, set_language],
                    MessageSelectLanguage[(int)MESSAGE_NO.MESSAGE_COM_ERROR_TITLE, set_language],
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Invoke(enabled_timing, CommonData.enaled_timing.timing_comset_true, true);
            }
            else
            {
                // When every value was queued, the controls are locked and the progress bar
                // starts. The commands go out one by one through serial_send_timer.
                this.Invoke(enabled_timing, CommonData.enaled_timing.timing_send_start, false);

                this.Invoke(transmit_bar_change, true);
                bar_timer.Start();
            }
        }




        /// <summary>
        /// 機械語部・パラメータ受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParameterReceiveButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SET, set_language],
                                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_RECEIVE, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    //パラメータの読み出し
                    init_prm_start = false;
                    // A receive is marked by clearing both flags before
                    // ParameterReceiveCommandSend queues the reads. The detail receive button does
                    // exactly the same.
                    write_prm_start = false;
                    ParameterReceiveCommandSend();
                }
            }
        }


        /// <summary>
        /// 機械語部・詳細パラメータ受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailParameterReceiveButton_Click(object sender, EventArgs e)
        {
            //確認メッセージ
            if (QuestionConfirm(MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_SET, set_language],
                                MessageSelectLanguage[(int)MESSAGE_NO.QUESTION_PARAMETER_RECEIVE, set_language]) == DialogResult.Yes)
            {
                if (serialPort.IsOpen)
                {
                    //パラメータの読み出し
                    init_prm_start = false;
                    write_prm_start = false;
                    ParameterReceiveCommandSend();
                }
            }
        }

    }
}
