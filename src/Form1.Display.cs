/*
 * Turns values received over the serial link into what the main form shows. It covers which tabs
 * may stay selected, which parameter groups are enabled, the ionizer type combo box, connector
 * port lamps, sensor voltages, parameter values, error history, the alarm line and the
 * correction-flow screen. Most methods take a string already cut out of a reply, branch on it and
 * write straight to controls; the correction helpers are called through delegates with
 * this.Invoke, which runs them on the form's UI thread. Shared form fields carry state between
 * calls: tab_cancel, GridScanIndex, ng_data_text, transmit_set_ng_data and normal_next_ng_display.
 * Every error dialog here is bracketed by AllEnabedTiming with timing_comset_false before it and
 * timing_comset_true after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IonizerSupportSoftware
{
    public partial class Form1 : Form
    {
        /************************************************************************/
        /*      Serial Tab Control                                              */
        /************************************************************************/
        /// <summary>
        /// キャンセルされる部分を設定するためのフラグ
        /// Parameter Check
        /// Correction
        /// Error History
        /// Yagi Control
        ///Detail
        /// </summary>
        /// <param name="data"></param>
        private void TabEnableChange(string data)
        {
            // Every key except PortCloseTabStay writes all five flags. A false flag means that tab
            // may not stay selected, as the check at the end of the method shows. Monitor is true
            // in every case except DetailStart, so it is the usual fallback tab.
            switch (data)
            {
                case "0":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = false;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = false;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = false;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
                // Keys "1" and "DetailEnd" allow all five tabs. "2" and "PortClose" give one
                // identical set, in which only AdjustMode is barred.
                case "1":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = true;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = true;
                    break;
                case "2":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = true;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
                case "3":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = false;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
                case "PortClose":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = true;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
                // Only AdjustMode is cleared here; the other four flags keep whatever the previous
                // call left. The current tab is therefore forced away only if it is AdjustMode or,
                // with the port closed, ConfirmationMonitor.
                case "PortCloseTabStay":
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
                // DetailStart leaves AdjustMode as the only true flag, so any other selected tab
                // jumps to Monitor even though Monitor itself is false here. With the port closed,
                // AdjustMode is also cleared below.
                case "DetailStart":
                    tab_cancel[(int)TabPageIndex.Monitor] = false;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = false;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = false;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = false;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = true;
                    break;
                case "DetailEnd":
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = true;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = true;
                    break;
                // Unrecognised strings, such as an empty type, get the same flags as "3": Monitor,
                // ErrorHistory and ConfirmationMonitor allowed, NormalSetting and AdjustMode
                // barred.
                default:
                    //上のcase文以外(エラー含む)で呼ばれた時のもの
                    tab_cancel[(int)TabPageIndex.Monitor] = true;
                    tab_cancel[(int)TabPageIndex.ErrorHistory] = true;
                    tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = true;
                    tab_cancel[(int)TabPageIndex.NormalSetting] = false;
                    tab_cancel[(int)TabPageIndex.AdjustMode] = false;
                    break;
            }

            //通信中でなければ一部のタブは選択不可
            if (!serialPort.IsOpen)
            {
                // Applied after the switch, so it overrides every case, including DetailStart and
                // DetailEnd. While the port is closed, neither of these two tabs can remain
                // selected.
                tab_cancel[(int)TabPageIndex.ConfirmationMonitor] = false;
                tab_cancel[(int)TabPageIndex.AdjustMode] = false;
            }

            //キャンセルフラグがTrueでない場合、タブ1に戻る
            if (!tab_cancel[tabControl.SelectedIndex])
            {
                // tab_cancel is indexed by tabControl.SelectedIndex, so its slots must follow the
                // tab page order given by TabPageIndex. Example: data "3" while AdjustMode is
                // selected finds a false flag, and the selection moves to Monitor.
                tabControl.SelectedIndex = (int)TabPageIndex.Monitor;
            }
        }

        /// <summary>
        /// タイプによりパラメータの使用・未使用を切り替える
        /// </summary>
        /// <param name="type">タイプの先頭文字</param>
        private void ParameterEnableChange(string type)
        {
            // Sets Enabled on each of the first parameter_max_num group boxes, so
            // Parameter_GroupBox and parameter.infomation must both hold at least that many
            // entries. The type is compared as a whole string: "1" matches, but "1A" falls to the
            // typeErr_Display column.
            for (int i = 0; i < parameter_max_num; i++)
            {
                switch (type)
                {
                    case "1":
                        Parameter_GroupBox[i].Enabled = parameter.infomation[i].type1_Display;
                        break;
                    case "2":
                        Parameter_GroupBox[i].Enabled = parameter.infomation[i].type2_Display;
                        break;
                    case "3":
                        Parameter_GroupBox[i].Enabled = parameter.infomation[i].type3_Display;
                        break;
                    default:
                        Parameter_GroupBox[i].Enabled = parameter.infomation[i].typeErr_Display;
                        break;
                }
            }
        }

        /************************************************************************/
        /*      Type Combobox Control                                           */
        /************************************************************************/
        /// <summary>
        /// DetectType表示 変更
        /// </summary>
        /// <param name="bool_data">True=Fix False=Change</param>
        private void TypeDisplayChange(string str_data,bool bool_data)
        {
            string latest_text;

            // Fix mode assumes the list holds exactly four items in the order IonizerType_Non, _1,
            // _2, _3, which is the order the else branch rebuilds. It then removes three so only
            // the detected type remains; any other size or order removes the wrong items or throws
            // ArgumentOutOfRangeException.
            if (bool_data)
            {
                //確定
                switch (str_data)
                {
                    // With no default branch, a detected type other than "1", "2" or "3" leaves
                    // the four-item list and the text as they are.
                    case "1":
                        //IonizerType_Non→IonizerType_1
                        TypeSelectComboBox.Items.RemoveAt(0);
                        // Trace for "1": removing index 0 leaves [1,2,3], removing index 2 leaves
                        // [1,2], and removing index 1 leaves [1].
                        TypeSelectComboBox.Items.RemoveAt(2);
                        TypeSelectComboBox.Items.RemoveAt(1);
                        TypeSelectComboBox.Text = IonizerType_1;
                        break;

                    case "2":
                        //IonizerType_Non→IonizerType_2
                        TypeSelectComboBox.Items.RemoveAt(0);
                        // Trace for "2": removing index 0 leaves [1,2,3], removing index 2 leaves
                        // [1,2], and removing index 0 leaves [2].
                        TypeSelectComboBox.Items.RemoveAt(2);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_2;
                        break;

                    case "3":
                        //IonizerType_Non→IonizerType_3
                        TypeSelectComboBox.Items.RemoveAt(0);
                        // Trace for "3": removing index 0 leaves [1,2,3], removing index 1 leaves
                        // [1,3], and removing index 0 leaves [3].
                        TypeSelectComboBox.Items.RemoveAt(1);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_3;
                        break;
                }                
            }
            else
            {
                //初期化
                if (TypeSelectComboBox.Items.Count == 1)
                {
                    // Only a list already reduced to one item is rebuilt, so repeated change calls
                    // cannot stack duplicates. The four values are appended after the old item,
                    // and removing index 0 drops it, giving [Non,1,2,3]. The saved text is then
                    // written back so the shown type does not change.
                    latest_text = TypeSelectComboBox.Text;
                    TypeSelectComboBox.Items.Add(IonizerType_Non);
                    TypeSelectComboBox.Items.Add(IonizerType_1);
                    TypeSelectComboBox.Items.Add(IonizerType_2);
                    TypeSelectComboBox.Items.Add(IonizerType_3);
                    TypeSelectComboBox.Items.RemoveAt(0);
                    TypeSelectComboBox.Text = latest_text;
                }
            }
        }

        /// <summary>
        /// DetectType表示のみ
        /// Mode画面用
        /// </summary>
        /// <param name="str_data"></param>
        private void TypeDisplaySetOnly(string str_data)
        {
            // Only the text is set; unlike TypeDisplayChange, the item list is left untouched.
            switch (str_data)
            {
                case "1":
                    TypeSelectComboBox.Text = IonizerType_1;
                    break;

                case "2":
                    TypeSelectComboBox.Text = IonizerType_2;
                    break;

                case "3":
                    TypeSelectComboBox.Text = IonizerType_3;
                    break;

                default:
                    TypeSelectComboBox.Text = IonizerType_Non;
                    break;
            }

            // The raw string is passed on as the tab key, so the shown type and the tab flags come
            // from one value. Example: "2" shows IonizerType_2 and the "2" flag set; "0" shows
            // IonizerType_Non yet still hits TabEnableChange's own "0" case, while other unknown
            // values get its default set.
            TabEnableChange(str_data);
        }

        private void TypeDisplayLanguageChange()
        {
            // Branches on the first character of whatever is displayed. An empty Text makes
            // Substring throw ArgumentOutOfRangeException.
            string search = TypeSelectComboBox.Text.Substring(0, 1);

            // While connected, the list holds just the detected type (see TypeDisplayChange).
            // Appending the fresh string and removing index 0 swaps that one item for the field's
            // current value, and the text follows it.
            if (serialPort.IsOpen)
            {
                //表示中のタイプの先頭文字で判定する
                switch (search)
                {
                    //IonizerType_Non→IonizerType_1
                    case "1":
                        TypeSelectComboBox.Items.Add(IonizerType_1);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_1;
                        break;

                    //IonizerType_Non→IonizerType_2
                    case "2":
                        TypeSelectComboBox.Items.Add(IonizerType_2);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_2;
                        break;

                    //IonizerType_Non→IonizerType_3
                    case "3":
                        TypeSelectComboBox.Items.Add(IonizerType_3);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_3;
                        break;

                    // A first character other than "1", "2" or "3" is treated as no type, and the
                    // single item becomes IonizerType_Non.
                    default:
                        TypeSelectComboBox.Items.Add(IonizerType_Non);
                        TypeSelectComboBox.Items.RemoveAt(0);
                        TypeSelectComboBox.Text = IonizerType_Non;
                        break;
                }
            }
            else
            {
                //未検索時は値を残さない
                TypeSelectComboBox.Items.Add(IonizerType_Non);
                TypeSelectComboBox.Items.Add(IonizerType_1);
                TypeSelectComboBox.Items.Add(IonizerType_2);
                TypeSelectComboBox.Items.Add(IonizerType_3);
                // Four items are appended and index 0 is removed four times. A four-item list
                // therefore ends as exactly the four fresh strings in the order Non, 1, 2, 3,
                // keeping its count.
                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);
                TypeSelectComboBox.Items.RemoveAt(0);

                // The text is chosen from search, which was read before the rebuild, so the
                // earlier selection carries over into the new strings.
                switch (search)
                {
                    case "1":
                        TypeSelectComboBox.Text = IonizerType_1;
                        break;

                    case "2":
                        TypeSelectComboBox.Text = IonizerType_2;
                        break;

                    case "3":
                        TypeSelectComboBox.Text = IonizerType_3;
                        break;

                    default:
                        TypeSelectComboBox.Text = IonizerType_Non;
                        break;
                }
            }
        }

        /************************************************************************/
        /*      Port Control                                                    */
        /************************************************************************/
        /// <summary>
        /// コネクタ確認用
        /// Labelの着色を変更する
        /// </summary>
        /// <param name="display_data">1文字ごとに対象端子の状態を表す</param>
        private void ReadPortLabelChenge(SerialTransmit.CommandData command_data, string display_data)
        {
            // Delegate used with this.Invoke to switch AllEnabedTiming off and back on around the
            // error dialog in the default branch.
            AllEnabedTimingDelegate allenabedtiming = new AllEnabedTimingDelegate(AllEnabedTiming);

            Color port_select_color;
            int count;
            //コネクタ確認での、対象の端子によりLabelが光ります
            //記憶させていたコマンドから表示状態を変化させる
            count = display_data.Length;
            // One character per terminal: position i is matched to the confirm_monitor value whose
            // number equals i. Only the character "1" gives port_input_on; "0", a space or any
            // other character gives port_input_off.
            for (int i=0;i<count;i++)
            {
                if(display_data.Substring(i,1)=="1")
                {
                    port_select_color = port_input_on;
                }
                else
                {
                    port_select_color = port_input_off;
                }


                // Any position whose number has no case here reaches the default branch. The error
                // dialog is shown once for each such character, and the loop then carries on with
                // the next one.
                switch ((CommonData.confirm_monitor)i)
                {
                    case CommonData.confirm_monitor.confirm_monitor_switch1:
                        IoPortSwitch1NameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_switch2:
                        IoPortSwitch2NameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_switch3:
                        IoPortSwitch3NameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_switch4:
                        IoPortSwitch4NameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_reset:
                        IoPortResetSwitchNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_hvoff:
                        IoPortHvoffNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_led_blue:
                        IoPortLedBlueNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_led_yellow:
                        IoPortLedYellowNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_led_red:
                        IoPortLedRedNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_check:
                        IoPortCheckNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_alarm:
                        IoPortAlarmNameLabel.BackColor = port_select_color;
                        break;
                    case CommonData.confirm_monitor.confirm_monitor_sigout:
                        IoPortSigOutNameLabel.BackColor = port_select_color;
                        break;
                    default:
                        // The dialog is modal, so AllEnabedTiming is set false before it and true
                        // again only after the user closes it.
                        this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_false, false);
                        MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_true, true);
                        break;
                }
            }
        }

        /// <summary>
        /// コネクタ設定
        /// 出力ポートの設定表示をすべてノーマルにする
        /// </summary>
        private void OutPortNormalChenge(SerialTransmit.CommandData command_data, int operand_data)
        {
            // Selects the Normal option for the CHECK, ALARM, SIGOUT and HVOFF outputs, whatever
            // was selected before.
            IoPortCheckNormalRadioButton.Checked = true;
            IoPortAlarmNormalRadioButton.Checked = true;
            IoPortSigOutNormalRadioButton.Checked = true;
            IoPortHvoffNormalRadioButton.Checked = true;
        }

        /// <summary>
        /// 帯電電圧表示
        /// "+x.xx" "-x.xx" "+OVER" "-OVER" それ以外はセンサ無し
        /// </summary>
        private void SensorDataLabelChenge(SerialTransmit.CommandData command_data, string data)
        {
            Label sign_label;
            Label data_label;
            double value;

            // Picks the sign and value label pair for sensor 1, 2 or 3 from the command that
            // produced the reply. Any other command returns at once, and no label changes.
            switch (command_data)
            {
                case SerialTransmit.CommandData.ReadOutv1:
                    sign_label = Sensor1SignLabel;
                    data_label = Sensor1DataLabel;
                    break;
                case SerialTransmit.CommandData.ReadOutv2:
                    sign_label = Sensor2SignLabel;
                    data_label = Sensor2DataLabel;
                    break;
                case SerialTransmit.CommandData.ReadOutv3:
                    sign_label = Sensor3SignLabel;
                    data_label = Sensor3DataLabel;
                    break;
                default:
                    return;
            }

            // Over-range strings are compared whole and exactly before any parsing, and both show
            // display_over_sensor instead of a number. A positive over-range shows a literal "+",
            // while a normal positive reading below shows no_sign.
            if (data == p_over_sensor)
            {
                sign_label.Text = "+";
                data_label.Text = display_over_sensor;
            }
            else if (data == m_over_sensor)
            {
                sign_label.Text = minus_sign;
                data_label.Text = display_over_sensor;
            }
            else if (data.Length > 1 && (data[0] == '+' || data[0] == '-') &&
                     double.TryParse(data.Substring(1), System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                // The part after the sign must parse with only a decimal point allowed under the
                // invariant culture. So "+1.25" shows no_sign and "1.25", and "-0.50" shows
                // minus_sign and "0.50", while "+1,25", "+ 1.25" or "+" alone fail. The parsed
                // value is only a check; the label shows the received digits as sent.
                sign_label.Text = (data[0] == '-') ? minus_sign : no_sign;
                data_label.Text = data.Substring(1);
            }
            else
            {
                // Anything that fails the checks above, including an empty string, is shown as
                // no_sensor with no_sign.
                sign_label.Text = no_sign;
                data_label.Text = no_sensor;
            }
        }

        /// <summary>
        /// 放電時間表示
        /// </summary>
        private void DischrageTimeLabelChenge(string data)
        {
            // Prefixes two space_once values to the received text; the text itself is shown
            // unchanged.
            DischrageTimeTimerLabel.Text = space_once + space_once + data;
        }

        /// <summary>
        /// CHECK出力の状態表示
        /// </summary>
        private void ReadCheckOut(string data)
        {
            // Only the exact string "1" means the CHECK output is on; every other value, including
            // an empty one, shows power_output_off. This is the label ReadPortLabelChenge also
            // colours, so whichever runs last decides its colour.
            if (data == "1")
            {
                IoPortCheckNameLabel.BackColor = power_output_on;
            }
            else
            {
                IoPortCheckNameLabel.BackColor = power_output_off;
            }
        }

        /************************************************************************/
        /*      Parameter Read Control                                          */
        /************************************************************************/
        private void ParameterReceiveData(int operand_data, string data)
        {
            // Same AllEnabedTiming delegate pattern as ReadPortLabelChenge, used around both
            // dialogs below.
            AllEnabedTimingDelegate allenabedtiming = new AllEnabedTimingDelegate(AllEnabedTiming);
            // Counts displayed grid rows up to the matched parameter; starting at -1 makes the
            // first displayed entry row 0.
            int display_i = -1;//1から始めるため初期値

            // Contains is used, not equality, so a reply holding NGMessage anywhere counts as a
            // rejection. No parameter control is updated in that case.
            if (data.Contains(NGMessage))
            {
                //パラメータ値が不正の場合はNGを返します。
                //パラメータ値が不正の場合は、不正の旨をメッセージボックスで表示し、
                //返却されているのがNGかどうか確認を取る必要があるため、受信したデータが、NGの場合の処理
                transmit_set_ng_data = true;
                normal_next_ng_display = true;//次回は通常表示を許可

                //Messagebox前の遅延解除  OFF
                this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_false, false);
                MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.DataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                //Messagebox後の遅延解除  ON
                this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_true, true);
            }
            else
            {
                //受信データが、NGではない場合の処理

                //パラメータNoが一致する位置まで検索し、表示対象の行数を数える
                for (GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++)
                {
                    // GridScanIndex is a form field, so after this loop it keeps the matched
                    // index, or parameter_max_num when no prmno matches. display_i grows only on
                    // entries with alldisplayenable. Example: flags true, false, true and a match
                    // at index 2 give display_i 0, 0, 1, so grid row 1.
                    if (parameter.infomation[GridScanIndex].alldisplayenable == true)
                    {
                        display_i++;
                    }

                    // The first entry whose prmno equals operand_data wins; later entries with the
                    // same number are never reached.
                    if (operand_data == parameter.infomation[GridScanIndex].prmno)
                    {
                        break;
                    }
                }

                //表示用のForから検索し代入  i=0始まりで処理しているが、実率i=1に始まり表示をしている
                //forでiがiの最大値に達した場合は、処理を行わない
                //理由はparameter_max_numの数で制限しているが、万が一iがオーバーした場合に不正な代入を防ぐ
                if (GridScanIndex < parameter_max_num && display_i >= 0)
                {
                    // Both text boxes for the parameter are updated whether or not it appears in
                    // the grid. A match found before any displayed entry leaves display_i at -1
                    // and goes to the else branch, even though the parameter exists.
                    Parameter_Data[GridScanIndex].Text = data;
                    CorrectionParameter_Data[GridScanIndex].Text = data;
                    if (parameter.infomation[GridScanIndex].alldisplayenable == true)
                    {
                        // Written only when this entry is itself displayed, because only then does
                        // display_i point at its own row. The grid rows must follow the displayed
                        // entries one for one, in parameter order.
                        ParameterGrid.Rows[display_i].Cells[(int)GRID_COLUMNS.NowData].Value = data;
                    }
                }
                else
                {
                    //処理行わず  //ここに入った場合はおかしい
                    normal_next_ng_display = true;//次回は通常表示を許可

                    //Messagebox前の遅延解除  OFF
                    this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_false, false);
                    // Reached when no prmno matched or no displayed entry came up to the match. In
                    // this branch transmit_set_ng_data is raised only after the dialog closes.
                    MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Messagebox後の遅延解除  ON
                    this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_true, true);
                    transmit_set_ng_data = true;
                }
            }
        }

        /************************************************************************/
        /*      Error History Control                                           */
        /************************************************************************/
        private void ReadErrorHistoryData(string data, int operand_data)
        {
            AllEnabedTimingDelegate allenabedtiming = new AllEnabedTimingDelegate(AllEnabedTiming);

            //最初のコマンドの場合、テキストボックスに追記していくため初期化を行う
            if (operand_data == 0)
            {
                // An operand of 0 marks the first history request, so the box is cleared before
                // anything else. The clear happens even when that first reply turns out to be NG,
                // which leaves the box empty.
                ErrorHistoryTextBox.Text = "";
            }

            //正常な場合、テキストボックスに追記して表示を行う
            if (data.Contains(NGMessage))
            {
                //パラメータ値が不正の場合はNGを返します。
                //パラメータ値が不正の場合は、不正の旨をメッセージボックスで表示し、
                //返却されているのがNGかどうか確認を取る必要があるため、受信したデータが、NGの場合の処理
                transmit_set_ng_data = true;
                normal_next_ng_display = true;//次回は通常表示を許可

                //Messagebox前の遅延解除  OFF
                this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_false, false);
                MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.DataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Error);
                //Messagebox後の遅延解除  ON
                this.Invoke(allenabedtiming, CommonData.enaled_timing.timing_comset_true, true);
            }
            else
            {
                //受信データが、NGではない場合の処理
                if (data != OKMessage)
                {
                    // A reply equal to OKMessage is skipped. Other lines may be rewritten by
                    // AlarmDisplayLanguageSet and are appended with crlf, so entries build up
                    // across calls in request order.
                    if (common_data.GetLanguageChangeJadge() == true)
                    {
                        data = AlarmDisplayLanguageSet(data, set_language);
                    }
                    ErrorHistoryTextBox.Text += data + crlf;
                }
            }
        }

        /************************************************************************/
        /*      Status Control                                                  */
        /************************************************************************/
        /// <summary>
        /// アラーム、エラーを文字列で表示させておりますが、基盤により言語が変化します
        /// 基盤側のデータに合わせる為、タイマで定期的に読み込んだ時に言語によって表示が古くなってしまわないように注意が必要です
        /// </summary>
        /// <param name="data"></param>
        private void ErrorMessageData(string data)
        {
            // ng_data_text holds the last raw line from before any translation. A repeated poll
            // with the same text changes nothing, so the time shown stays that of the last change.
            if (data != ng_data_text)
            {
                ng_data_text = data;
                if (common_data.GetLanguageChangeJadge() == true)
                {
                    data = AlarmDisplayLanguageSet(data, set_language);
                }
                // Built from space_once, the message, two space_once, open_parentheses, space_once
                // and the current time. In the format string, the space and ')' after ss are
                // copied literally, so the time ends with " )".
                ErrorMessageLabel.Text = space_once + data + space_once + space_once + open_parentheses + space_once + DateTime.Now.ToString("HH:mm:ss )");
            }
        }

        /// <summary>
        /// アラーム行"CC:text"のtextをalarm_infomationの文字に置き換える
        /// 該当コードが無い場合はそのまま返す
        /// </summary>
        private string AlarmDisplayLanguageSet(string data, int language)
        {
            int alarm_code;
            // Rewrites only lines shaped like "CC:text": at least three characters, a colon at
            // index 2, and first two characters that parse as an int. Example: "05:abc" gives code
            // 5; if an alarm_infomation entry has alarm_correction_no 5, the result is "05:" plus
            // that entry's alarm_string_Eng.
            if (data.Length > 2 && data[2] == ':' && int.TryParse(data.Substring(0, 2), out alarm_code))
            {
                // The first entry with a matching number wins. The original first three characters
                // are kept, so the code prefix stays exactly as received.
                foreach (AlarmInfomation alarm in alarm_infomation)
                {
                    if (alarm.alarm_correction_no == alarm_code)
                    {
                        return data.Substring(0, 3) + alarm.alarm_string_Eng;
                    }
                }
            }
            // Lines that don't fit the pattern, or whose code has no entry, come back unchanged.
            return data;
        }

        private void TransmitBarChangeData(bool data)
        {
            // The bar is driven only to its two ends, Maximum for true and Minimum for false, with
            // no values in between.
            if (data == true)
            {
                status_transmit.Value = status_transmit.Maximum;
            }
            else
            {
                status_transmit.Value = status_transmit.Minimum;
            }
        }

        /************************************************************************/
        /*      Correction Control                                              */
        /************************************************************************/
        //補正前にて起動チェック
        private void ReadIonizerBeforeMonitor(bool bool_stay_flow)
        {
            CorrectionDisplayDelegate correctiondisplay = new CorrectionDisplayDelegate(CorrectionDisplay);
            CorrectionMojiDelegate correctionmoji = new CorrectionMojiDelegate(CorrectionMoji);
            CorrectionFlowDisplayDelegate correctionflowdisplay = new CorrectionFlowDisplayDelegate(CorrectionFlowDisplay);

            //本体補正フローチャートをLVLで文字列を表示
            sensor_type = CommonData.select_type_sensor.TypeAnalyzerSensorType_111;
            // Resets the stored sensor_type and clears all three title highlights, so nothing
            // stays marked from an earlier run.
            Correction1TitleLabel.BackColor = Color.WhiteSmoke;
            Correction2TitleLabel.BackColor = Color.WhiteSmoke;
            Correction3TitleLabel.BackColor = Color.WhiteSmoke;
            // When bool_stay_flow is true, the message labels and flow steps keep their current
            // state; only the type, the titles and the buttons are reset.
            if (bool_stay_flow == false)
            {
                this.Invoke(correctionmoji, CommonData.correction_moji.moji_before_start);
                this.Invoke(correctionflowdisplay, CommonData.correction_moji.moji_before_start);
            }
            // Standby with TypeAnalyzerSensorType_111 falls into CorrectionDisplay's default
            // branch, which disables all six correction controls until a type is read.
            this.Invoke(correctiondisplay, CommonData.select_type_sensor.TypeAnalyzerSensorType_111, CommonData.correction_stetas.stetas_standby);
        }

        //タイプ情報による文字表示
        private void ReadIonizerTotalTypeData(string data)
        {
            CorrectionDisplayDelegate correctiondisplay = new CorrectionDisplayDelegate(CorrectionDisplay);
            CorrectionMojiDelegate correctionmoji = new CorrectionMojiDelegate(CorrectionMoji);
            CorrectionFlowDisplayDelegate correctionflowdisplay = new CorrectionFlowDisplayDelegate(CorrectionFlowDisplay);

            //タイプ判断(本体補正クラスのグローバル変数useJudgeType)
            //1→1010,3→0011,それ以外→1111
            //本体タイプの判定処理

            #region 判定される場所
            if (data == "1")
            {
                //タイプ1(1010)
                sensor_type = CommonData.select_type_sensor.TypeAnalyzerSensorType_010;
                //本体補正フローチャートをLVLで文字列を表示
                Correction1TitleLabel.BackColor = Color.Yellow;     //1010
                Correction2TitleLabel.BackColor = Color.WhiteSmoke; //0011
                Correction3TitleLabel.BackColor = Color.WhiteSmoke; //1111
                // Order is message label, flow step, then buttons, each through this.Invoke. For
                // type "1" the result is parameter check, start and initial enabled.
                this.Invoke(correctionmoji, CommonData.correction_moji.moji_wait_start);
                this.Invoke(correctionflowdisplay, CommonData.correction_moji.moji_wait_start);
                this.Invoke(correctiondisplay, CommonData.select_type_sensor.TypeAnalyzerSensorType_010, CommonData.correction_stetas.stetas_standby);

            }
            else if (data == "3")
            {
                //タイプ3(0011)は本体数が１個しかなく32ポジ
                sensor_type = CommonData.select_type_sensor.TypeAnalyzerSensorType_011;
                //本体補正フローチャートをLVLで文字列を表示
                Correction1TitleLabel.BackColor = Color.WhiteSmoke; //1010
                Correction2TitleLabel.BackColor = Color.Yellow;     //0011
                Correction3TitleLabel.BackColor = Color.WhiteSmoke; //1111
                // Type "3" runs the same three steps with TypeAnalyzerSensorType_011, whose
                // standby button set is the same as type 010's.
                this.Invoke(correctionmoji, CommonData.correction_moji.moji_wait_start);
                this.Invoke(correctionflowdisplay, CommonData.correction_moji.moji_wait_start);
                this.Invoke(correctiondisplay, CommonData.select_type_sensor.TypeAnalyzerSensorType_011, CommonData.correction_stetas.stetas_standby);
            }
            else
            {
                //それ以外は1111とする
                sensor_type = CommonData.select_type_sensor.TypeAnalyzerSensorType_111;
                //本体補正フローチャートをLVLで文字列を表示
                Correction1TitleLabel.BackColor = Color.WhiteSmoke; //1010
                Correction2TitleLabel.BackColor = Color.WhiteSmoke; //0011
                Correction3TitleLabel.BackColor = Color.Yellow;     //1111
                // Every other value, including "2" and an empty string, is handled as 111. The
                // third title is marked, the type-NG message and step 1 are shown, and
                // CorrectionDisplay disables every control.
                this.Invoke(correctionmoji, CommonData.correction_moji.moji_type_ng);
                this.Invoke(correctionflowdisplay, CommonData.correction_moji.moji_type_ng);
                this.Invoke(correctiondisplay, CommonData.select_type_sensor.TypeAnalyzerSensorType_111, CommonData.correction_stetas.stetas_standby);
            }
            #endregion
        }

        /// <summary>
        /// 補正表示
        /// </summary>
        /// <param name="type_data">本体補正クラスのグローバル変数useJudgeType</param>
        /// <param name="stetas_data">待機中か実行中か</param>
        private void CorrectionDisplay(CommonData.select_type_sensor type_data, CommonData.correction_stetas stetas_data)
        {
            //実行可能かorいなかに変更 補正実行前に状態監視行う事
            if (stetas_data == CommonData.correction_stetas.stetas_ng)
            {
                // stetas_ng overrides the type: all six controls are disabled whatever type_data
                // holds.
                CorrectionParameterCheckButton.Enabled = false;
                CorrectionStartButton.Enabled = false;
                CorrectionForcedTerminationButton.Enabled = false;
                CorrectionInitialButton.Enabled = false;
                CorrectionResidualVoltageButton.Enabled = false;
                CorrectionResidualVoltageTextBox.Enabled = false;
            }
            else
            {
                // Within each type, a status other than standby or running matches no inner case
                // and leaves the controls as they were.
                switch (type_data)
                {
                    //タイプ1(本体３つ)
                    case CommonData.select_type_sensor.TypeAnalyzerSensorType_010:
                        switch (stetas_data)
                        {
                            //true,true,false,true,false,false
                            case CommonData.correction_stetas.stetas_standby:
                                CorrectionParameterCheckButton.Enabled = true;
                                CorrectionStartButton.Enabled = true;
                                CorrectionForcedTerminationButton.Enabled = false;
                                CorrectionInitialButton.Enabled = true;
                                CorrectionResidualVoltageButton.Enabled = false;
                                CorrectionResidualVoltageTextBox.Enabled = false;
                                //補正台動作なし
                                break;

                            //false,false,true,false,true,true
                            case CommonData.correction_stetas.stetas_running:
                                // Running on type 010 is the exact inverse of standby: only forced
                                // termination and the residual-voltage button and text box are
                                // enabled.
                                CorrectionParameterCheckButton.Enabled = false;
                                CorrectionStartButton.Enabled = false;
                                CorrectionForcedTerminationButton.Enabled = true;
                                CorrectionInitialButton.Enabled = false;
                                CorrectionResidualVoltageButton.Enabled = true;
                                CorrectionResidualVoltageTextBox.Enabled = true;
                                //補正台動作中
                                break;
                        }
                        break;

                    //タイプ3(本体１つ)
                    case CommonData.select_type_sensor.TypeAnalyzerSensorType_011:
                        switch (stetas_data)
                        {
                            //true,true,false,true,false,false
                            case CommonData.correction_stetas.stetas_standby:
                                CorrectionParameterCheckButton.Enabled = true;
                                CorrectionStartButton.Enabled = true;
                                CorrectionForcedTerminationButton.Enabled = false;
                                CorrectionInitialButton.Enabled = true;
                                CorrectionResidualVoltageButton.Enabled = false;
                                CorrectionResidualVoltageTextBox.Enabled = false;
                                //補正台動作なし
                                break;

                            //false,false,true,false,false,false
                            case CommonData.correction_stetas.stetas_running:
                                // Type 011 while running enables only forced termination; unlike
                                // type 010, the residual-voltage controls stay off.
                                CorrectionParameterCheckButton.Enabled = false;
                                CorrectionStartButton.Enabled = false;
                                CorrectionForcedTerminationButton.Enabled = true;
                                CorrectionInitialButton.Enabled = false;
                                CorrectionResidualVoltageButton.Enabled = false;
                                CorrectionResidualVoltageTextBox.Enabled = false;
                                //補正台動作中
                                break;
                        }
                        break;

                    //それ以外はタイプNGとする
                    case CommonData.select_type_sensor.TypeAnalyzerSensorType_001:
                    // TypeAnalyzerSensorType_001, 111 and any other type disable all six controls
                    // in both standby and running.
                    default:
                        switch (stetas_data)
                        {
                            //false,false,false,false,false,false
                            case CommonData.correction_stetas.stetas_standby:
                                CorrectionParameterCheckButton.Enabled = false;
                                CorrectionStartButton.Enabled = false;
                                CorrectionForcedTerminationButton.Enabled = false;
                                CorrectionInitialButton.Enabled = false;
                                CorrectionResidualVoltageButton.Enabled = false;
                                CorrectionResidualVoltageTextBox.Enabled = false;
                                break;

                            //false,false,false,false,false,false
                            case CommonData.correction_stetas.stetas_running:
                                CorrectionParameterCheckButton.Enabled = false;
                                CorrectionStartButton.Enabled = false;
                                CorrectionForcedTerminationButton.Enabled = false;
                                CorrectionInitialButton.Enabled = false;
                                CorrectionResidualVoltageButton.Enabled = false;
                                CorrectionResidualVoltageTextBox.Enabled = false;
                                //ありえないが補正台動作中
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// 補正クラス表示
        /// </summary>
        /// <param name="enum_data">処理名文字列表示状態</param>
        private void CorrectionMoji(CommonData.correction_moji enum_data)
        {
            // Each known value makes exactly one of the eight message labels visible, and every
            // case sets all eight so no label from an earlier state stays shown. Any other value
            // hides all eight.
            switch (enum_data)
            {
                //本体検出を確認し下さい
                case CommonData.correction_moji.moji_before_start:
                    CorrectionRunMessage1Label.Visible = true;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //タイプをOKとし下さい
                case CommonData.correction_moji.moji_type_ng:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = true;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //スタートボタンを押して下さい(IONIZER低レベル対応でスタート待ちするため、この文字列に変更)
                case CommonData.correction_moji.moji_wait_start:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = true;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //実行中です……
                case CommonData.correction_moji.moji_running_start:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = true;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //1と2補正中です……
                case CommonData.correction_moji.moji_running1And2:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = true;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //1補正中です……
                case CommonData.correction_moji.moji_running1:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = true;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //補正NG
                case CommonData.correction_moji.moji_correction_ng:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = true;
                    CorrectionRunMessage8Label.Visible = false;
                    break;

                //完了しました
                case CommonData.correction_moji.moji_correction_ok:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = true;
                    break;

                //ERROR
                default:
                    CorrectionRunMessage1Label.Visible = false;
                    CorrectionRunMessage2Label.Visible = false;
                    CorrectionRunMessage3Label.Visible = false;
                    CorrectionRunMessage4Label.Visible = false;
                    CorrectionRunMessage5Label.Visible = false;
                    CorrectionRunMessage6Label.Visible = false;
                    CorrectionRunMessage7Label.Visible = false;
                    CorrectionRunMessage8Label.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// 補正クラス状態表示
        /// </summary>
        /// <param name="enum_data">処理状態</param>
        private void CorrectionFlowDisplay(CommonData.correction_moji enum_data)
        {
            // Lights one of five step labels in LawnGreen and resets the other four to WhiteSmoke.
            // Before-start, type NG, correction NG and any unknown value all return the display to
            // step 1; running1And2 and running1 both light step 4.
            switch (enum_data)
            {
                //本体検出前
                case CommonData.correction_moji.moji_before_start://本体検出前
                case CommonData.correction_moji.moji_type_ng://type判定でタイプNGのとき
                case CommonData.correction_moji.moji_correction_ng://補正NGのとき
                    CorrectionProgress1Label.BackColor = Color.LawnGreen;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
                //スタート待ち
                case CommonData.correction_moji.moji_wait_start:
                    CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress2Label.BackColor = Color.LawnGreen;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
                //実行中
                case CommonData.correction_moji.moji_running_start:
                    CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.LawnGreen;
                    CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
                //1と2補正中
                case CommonData.correction_moji.moji_running1And2:
                    CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.LawnGreen;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
                //1補正中
                case CommonData.correction_moji.moji_running1:
                    CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.LawnGreen;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
                //補正OK
                case CommonData.correction_moji.moji_correction_ok:
                    CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress5Label.BackColor = Color.LawnGreen;
                    break;
                //ERROR
                default:
                    CorrectionProgress1Label.BackColor = Color.LawnGreen;
                    CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
                    CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
                    break;
            }
        }

        private void CorrectionBaseDisplay(CommonData.correction_display enum_data, string str_data)
        {
            // Writes the received text as is to the voltage or duty label; any other
            // correction_display value is ignored.
            switch (enum_data)
            {
                case CommonData.correction_display.base_voltage:
                    //基盤補正値の印加電圧の空白対応
                    CorrectionReadVoltageLabelData.Text = str_data;
                    break;

                case CommonData.correction_display.base_duty:
                    //基盤補正値のDUTYの空白対応
                    CorrectionReadDutyLabelData.Text = str_data;
                    break;
            }
        }

        private void MonitorTimerOnOff(bool bool_data)
        {
            // Only monitor_timer changes here; confirm_monitor_timer has its own switch below.
            monitor_timer.Enabled = bool_data;//モニタタイマー動作切替

        }

        private void ConfirmMonitorTimerOnOff(bool bool_data)
        {
            // Only confirm_monitor_timer changes here; monitor_timer is left to MonitorTimerOnOff.
            confirm_monitor_timer.Enabled = bool_data;//モニタタイマー動作切替
        }
    }
}
