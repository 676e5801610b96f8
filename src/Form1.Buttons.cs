/*
 * Event handlers for one part of Form1 queue commands to the device through
 * serial_transmit.SetWriteData. Most of them first check that serialPort is open and change which
 * buttons are usable through AllEnabedTiming, called with Invoke. The parameter handlers mark the
 * first and last request of a batch with flags, and keep the text boxes, the detail grid and the
 * correction boxes in step with each other. The IO-port handlers send the values 0, 1 or 2 to an
 * output, and leaving the IO tab sends 2 to every output. The correction handlers drive the start,
 * stop, residual-voltage and apply commands, and error_message_output maps a reply code to a
 * localized message.
 */
using System;
using System.Windows.Forms;

namespace IonizerSupportSoftware {
	public partial class Form1 : Form {

		//===============================================
		//パラメータ関数定義部
		//-----------------------------------------------

		//パラメータ受信用コマンド送信設定
		private void ParameterReceiveCommandSend()
		{
			//データ送信中等のボタン動作不可設定
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
			//送信バーマル変更
			TransmitBarChangeDelegate transmit_bar_change_delegate = new TransmitBarChangeDelegate(TransmitBarChangeData);

			// loop_time ends as the index of the last parameter with alldisplayenable set, which
			// marks the last request of the batch; if no entry is enabled it stays 0 and no
			// request is queued.
			int loop_time = 0;
			// first_send records whether any request has been queued yet. send_first and
			// detail_first_send are cleared every pass, so only the first queued request carries
			// them as true.
			bool first_send = false;
			// last_send, detail_last_send and detail_loop are set only at loop_time and never
			// cleared; because loop_time is the last enabled index, no later request can pick them
			// up.
			bool last_send = false;
			bool send_first = false;
			bool detail_loop = false;
			bool detail_first_send = false;
			bool detail_last_send = false;
	
			// GridScanIndex is a class member, not a local, so after this loop it holds
			// parameter_max_num, and other code that reads it sees that value.
			for(GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++) {
				//全表示許可が立ってる場合にカウンタ
				if(parameter.infomation[GridScanIndex].alldisplayenable) {
					// Overwritten on every enabled entry, so the highest enabled index wins.
					// Example: with enabled entries 2, 5 and 7, loop_time ends as 7.
					loop_time = GridScanIndex;
				}
			}
			

			// Second pass over the same entries. With enabled entries 2, 5 and 7, entry 2 is sent
			// with both first flags true, entry 5 with every flag false, and entry 7 with all
			// three last flags true. If only one entry is enabled, its single request carries both
			// the first and the last flags.
			for(GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++) {
				// Any exception while reading an entry or queuing a request ends the loop at once;
				// the requests queued so far remain, and the UI lock below still runs.
				try {
					send_first = false;
					detail_first_send = false;
					//全表示許可が立ってる場合にパラメータ送信コマンド設定
					if(parameter.infomation[GridScanIndex].alldisplayenable) {
						//最初の一回に限りパラメータ送信フラグ設定
						if(!first_send) {
							// Set only while first_send is still false, that is, for the first
							// enabled entry.
							send_first = true;
							detail_first_send = true;
						}
						// Set after the check, so every later enabled entry sees first_send true
						// and sends with the first flags false.
						first_send = true;

						//最後の一回にのみパラメータ送信フラグ設定
						if(GridScanIndex == loop_time) {
							// These stay true after this point, but no enabled entry comes after
							// loop_time, so only this request carries them.
							last_send = true;
							detail_last_send = true;
							detail_loop = true;
						}
						
						// The parameter number comes from infomation[].prmno, not from the loop
						// index, so the grid position and the device number can differ.
						serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadParameter, parameter.infomation[GridScanIndex].prmno, 1, 1, last_send, send_first, detail_loop, detail_first_send, detail_last_send);
					}
				} catch {
					// Leaves the loop instead of skipping the entry, so the entries after the
					// failing one are not requested.
					break;
				}
			}


			//データ送信中等のボタンを使用不可能に設定
			this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_send_start, false });
			// Runs after all requests are queued: the send-start button state is applied, the
			// transmit bar is switched, and bar_timer is started.
			this.Invoke(transmit_bar_change_delegate, new object[] { true });
			bar_timer.Start();
		
		}


		//パラメータ通信動作選択処理
		private void ParameterInitButton_Click(object sender, EventArgs e)
		{
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
			//送信バーマル変更
			TransmitBarChangeDelegate transmit_bar_change_delegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
			

			//確認メッセージ
			if(QuestionConfirm(MessageSelectLanguage[(int)MessageSelect.QuestionCheckTitle, set_language], MessageSelectLanguage[(int)MessageSelect.QuestionInitPrmDataMessage, set_language]) == DialogResult.Yes) {
				//COMチェック
				if(serialPort.IsOpen == true) {
					//パラメータ送信フラグON/パラメータ受信フラグOFFにて動作
					init_prm_start = true;
					// Set before the command is queued, with the write flag cleared, so init and
					// write are not both flagged at once.
					write_prm_start = false;
					// Sent as a single request, so the first and last flags are both true on it;
					// the parameter number is 0.
					serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, 0, 1, 1, true, true, false, false, false);


					//データ送信中等のボタンを使用不可能に設定
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_send_start, false });
					this.Invoke(transmit_bar_change_delegate, new object[] { true });
					bar_timer.Start();
				}
			}
		}

		//詳細パラメータ変更処理
		private void DetailParameterInitButton_Click(object sender, EventArgs e)
		{
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
			//送信バーマル変更
			TransmitBarChangeDelegate transmit_bar_change_delegate = new TransmitBarChangeDelegate(TransmitBarChangeData);
			

			//確認メッセージ
			if(QuestionConfirm(MessageSelectLanguage[(int)MessageSelect.QuestionCheckTitle, set_language], MessageSelectLanguage[(int)MessageSelect.QuestionInitPrmDataMessage, set_language]) == DialogResult.Yes) {
				//COMチェック
				if(serialPort.IsOpen == true) {
					//パラメータ送信フラグON/パラメータ受信フラグOFFにて動作
					init_prm_start = true;
					// Same confirm, flags and command as ParameterInitButton_Click; this button
					// differs only in where it sits on the form.
					write_prm_start = false;
					// A single InitParameter request with both the first and last flags true, as
					// for the standard init button.
					serial_transmit.SetWriteData(SerialTransmit.CommandData.InitParameter, 0, 1, 1, true, true, false, false, false);
					
					
					//データ送信中等のボタンを使用不可能に設定
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_send_start, false });
					// The buttons are locked and the transmit bar and bar_timer started only after
					// the request is queued, as in the other send paths.
					this.Invoke(transmit_bar_change_delegate, new object[] { true });
					bar_timer.Start();
				}
			}
		}

		//パラメータ表示項目変更ボタン押下時処理
		private void ParameterChangeButton_Click(object sender, EventArgs e)
		{
			//パラメータ表示切替部
			ParameterDisplayChangeDelegate parameter_display_change_delegate = new ParameterDisplayChangeDelegate(ParameterDisplayChange);

			//画面内容変更
			this.Invoke(parameter_display_change_delegate, new object[] { true });			
		}

		//詳細パラメータ表示切替処理
		private void DetailParameterChangeButton_Click(object sender, EventArgs e)
		{
			//パラメータ表示切替部
			ParameterDisplayChangeDelegate parameter_display_change_delegate = new ParameterDisplayChangeDelegate(ParameterDisplayChange);

			//画面内容変更
			this.Invoke(parameter_display_change_delegate, new object[] { false });

			//詳細表示で変更した値を標準表示へ
			int j = 0;
			// Copies the grid back into the standard boxes. j counts only enabled entries, so grid
			// row j belongs to the j-th parameter with alldisplayenable set. Example: with entries
			// 0 and 3 enabled, row 0 goes to Parameter_Data[0] and row 1 to Parameter_Data[3].
			for(int i = 0; i < parameter_max_num; i++) {
				if(parameter.infomation[i].alldisplayenable) {
					// Convert.ToString returns an empty string for a null cell value, so an empty
					// cell clears the box.
					Parameter_Data[i].Text = Convert.ToString(ParameterGrid.Rows[j].Cells[(int)GRID_COLUMNS.NowData].Value);
					j++;
				}
			}
		
			//行数変更
			Parameter_Data_TextChanged(sender, e);
		}

		//距離ボタン処理
		private void ParameterDistanceRadioButton_Click(object sender, EventArgs e)
		{
			// The selector parameter holds "0" for distance; Parameter_Data_TextChanged reads this
			// text to choose which group boxes to show.
			Parameter_Data[distance_or_time_prmno_i].Text = "0";
		}

		//時間ボタン処理
		private void ParameterTimeRadioButton_Click(object sender, EventArgs e)
		{
			// "1" selects time; any other text in this box leaves the visibility and the radio
			// buttons unchanged.
			Parameter_Data[distance_or_time_prmno_i].Text = "1";
		}

		//パラメータ入力は数字と制御キーのみ
		private void Parameter_Data_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Handled = true drops the character, so only digits and control keys such as
			// Backspace reach the box.
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) {
				e.Handled = true;
			}
		}

		//距離・時間選択により表示するパラメータを切り替え
		private void Parameter_Data_TextChanged(object sender, EventArgs e)
		{
			// Only the exact strings "0" and "1" count; "00" or an empty box make distance and
			// time both false.
			string distance_or_time = Parameter_Data[distance_or_time_prmno_i].Text;
			bool distance = (distance_or_time == "0");
			bool time = (distance_or_time == "1");

			//入力値を詳細表示と現パラ確認の同じパラメータへ
			int j = 0;
			// Mirrors the edited box into the correction box with the same index and, if it is
			// shown in the grid, into grid row j. When the sender is a button, as from
			// DetailParameterChangeButton_Click, no box matches and only the visibility update
			// below runs.
			for(int i = 0; i < parameter_max_num; i++) {
				if(Parameter_Data[i] == sender) {
					CorrectionParameter_Data[i].Text = Parameter_Data[i].Text;
					if(parameter.infomation[i].alldisplayenable) {
						ParameterGrid.Rows[j].Cells[(int)GRID_COLUMNS.NowData].Value = Parameter_Data[i].Text;
					}
				}
				// j is advanced after the match check, so for entry i it equals the number of
				// enabled entries before i, which is that entry's grid row.
				if(parameter.infomation[i].alldisplayenable) {
					j++;
				}
			}

			// Example: the text "0" shows the two distance group boxes, hides the two time boxes
			// and checks the distance radio button.
			if(distance || time) {
				//詳細表示中はグループボックスを出さない
				if(!ParameterGrid.Visible) {
					// The group boxes are changed only while the grid is hidden, that is, in the
					// standard view.
					Parameter_GroupBox[control_ionizer_distance_prmno_i].Visible = distance;
					Parameter_GroupBox[control_jadgement_distance_prmno_i].Visible = distance;
					Parameter_GroupBox[control_ionizer_time_prmno_i].Visible = time;
					Parameter_GroupBox[control_jadgement_time_prmno_i].Visible = time;
				}
				// The radio buttons always follow the text, so typing 0 or 1 in the selector box
				// updates them too.
				ParameterDistance_RadioButton.Checked = distance;
				ParameterTime_RadioButton.Checked = time;
			}
		}

		//詳細パラメータ入力欄にも同じ入力制限
		private void ParameterGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			// The editing control can be reused, so the handler is removed before it is added;
			// removing a handler that is not attached does nothing. Without this, repeated edits
			// would attach it more than once.
			e.Control.KeyPress -= new KeyPressEventHandler(Parameter_Data_KeyPress);
			e.Control.KeyPress += new KeyPressEventHandler(Parameter_Data_KeyPress);
		}

		//IO出力ページ処理
		//-----------------------------------------------

		//チェックカウンタ
		private void confirm_monitor_timer_Tick(object sender, EventArgs e)
		{
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号一括読み出し
				serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadInOutPortAll, 0, 1, 1, false, false, false, false, false);
			}
		}

		//タブ切替処理
		//IO入出力確認タブ表示中のみ確認用モニタを動作、離れる時に強制出力を解除
		private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Entering the IO tab starts the monitor timer. Leaving it while the timer runs stops
			// the timer and sends 2 to ports 0, 1, 2 and 6, which is the same value the Normal
			// buttons send.
			if(tabControl.SelectedIndex == (int)TAB_NO.TAB_NO_IOPORT) {
				ConfirmMonitorTimerOnOff(true);
			} else if(confirm_monitor_timer.Enabled) {
				ConfirmMonitorTimerOnOff(false);
				//COMチェック
				if(serialPort.IsOpen == true) {
					// These four requests are queued only while the port is open; the display
					// reset below runs either way.
					serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort0, 2, 1, 1, false, false, false, false, false);
					serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort1, 2, 1, 1, false, false, false, false, false);
					serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort2, 2, 1, 1, false, false, false, false, false);
					serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort6, 2, 1, 1, false, false, false, false, false);
				}
				// Resets the output controls on screen even when no command could be sent.
				OutPortNormalChenge(SerialTransmit.CommandData.Non, 0);
			}
		}


		//IO信号0OFFボタン処理
		private void IoPortCheckOffRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号0OFF
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort0, 0, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号0ONボタン処理
		private void IoPortCheckOnRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号0ON
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort0, 1, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号0通常ボタン処理
		private void IoPortCheckNormalRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号0通常
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort0, 2, 1, 1, false, false, false, false, false);
			}
		}



		//IO信号1OFFボタン処理
		private void IoPortAlarmOffRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号1OFF
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort1, 0, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号1ONボタン処理
		private void IoPortAlarmOnRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号1ON
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort1, 1, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号1通常ボタン処理
		private void IoPortAlarmNormalRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号1通常
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort1, 2, 1, 1, false, false, false, false, false);
			}
		}



		//IO信号2OFFボタン処理
		private void IoPortSigOutOffRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号2OFF
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort2, 0, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号2ONボタン処理
		private void IoPortSigOutOnRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号2ON
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort2, 1, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号2通常ボタン処理
		private void IoPortSigOutNormalRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号2通常
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort2, 2, 1, 1, false, false, false, false, false);
			}
		}



		//IO信号6OFFボタン処理
		private void IoPortHvoffOffRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号6OFF
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort6, 0, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号6ONボタン処理
		private void IoPortHvoffOnRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号6ON
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort6, 1, 1, 1, false, false, false, false, false);
			}
		}

		//IO信号6通常ボタン処理
		private void IoPortHvoffNormalRadioButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//IO信号6通常
				serial_transmit.SetWriteData(SerialTransmit.CommandData.OutOutPort6, 2, 1, 1, false, false, false, false, false);
			}
		}

		//内蔵プログラムバージョン情報送信処理
		//-----------------------------------------------
		private void versionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			//COMチェック
			if(serialPort.IsOpen == true) {
				//バージョン情報取得に動作
				serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadVer, 1, 1, 1, false, false, false, false, false);			
			} else {
				//バージョン情報画面表示
				VersionMessageDisplay("");
			}
		}

		//確認メッセージ(はい/いいえ)
		private DialogResult QuestionConfirm(string title, string message)
		{
			// MessageBox.Show takes the message before the caption, so this helper swaps its own
			// argument order. Only Yes or No can be returned.
			return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		//バージョン情報画面表示
		private void VersionMessageDisplay(string ionizer_version)
		{
			// The device version string is placed after the first label and the program's own ver
			// after the second. An empty ionizer_version, as passed when the port is closed,
			// leaves only the label.
			MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.ReadVerMessage, set_language] + space_once + ionizer_version + crlf +
							MessageSelectLanguage[(int)MessageSelect.SupportSoftVerMessage, set_language] + space_once + ver.ToString(),
							MessageSelectLanguage[(int)MessageSelect.ReadVerTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		//===============================================
		//補正データ関数定義部
		//-----------------------------------------------

		//補正データ通信
		//------------------------------
		//感知部種類ボタン処理
		private void CorrectionReadSensorTypeButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//感知部種類取得に動作
				serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadSensorTotalType, 0, 0, 0, true, false, false, false, false);

			}
		}

		//現パラ確認ボタン処理
		private void CorrectionParameterCheckButton_Click(object sender, System.EventArgs e) {
			//表示文字列初期化
			string display_text = CorrectionParameterEntirety_GroupBox.Text + crlf + crlf;
			
			//確認ボタン処理フラグON
			user_working = true;
			
			// Uses the shared GridScanIndex member again and lists only entries with
			// adjustdisplayenable. Example: a value 30 with unit "s" adds the title, then a line
			// of three spaces, "30", a space and "(s)".
			for(GridScanIndex = 0; GridScanIndex < parameter_max_num; GridScanIndex++) {
				//補正許可が立ってる場合にパラメータを文字列に代入
				if(parameter.infomation[GridScanIndex].adjustdisplayenable) {
					display_text = display_text + CorrectionParameter_GroupBox[GridScanIndex].Text;
					display_text = display_text + crlf + space_three + CorrectionParameter_Data[GridScanIndex].Text;
					//単位の有無を確認し代入処理の分岐
					if(CorrectionParameter_Unit[GridScanIndex].Text != "") {
						// If the unit is empty, the range text goes in the parentheses instead.
						display_text = display_text + space_once + open_parentheses + CorrectionParameter_Unit[GridScanIndex].Text + close_parentheses;
					} else {
						//単位が無い場合は範囲を代入
						display_text = display_text + space_once + open_parentheses + CorrectionParameter_Range[GridScanIndex].Text + close_parentheses;
					}
					// A blank line separates the entries; user_working stays true while the modal
					// box is open.
					display_text = display_text + crlf + crlf;
				}
			}
			
			//パラメータ内容表示MessageBox
			MessageBox.Show(display_text, MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.None);

			//確認ボタン処理フラグOFF	
			user_working = false;
		}

		//補正動作開始
		private void CorrectionStartButton_Click(object sender, System.EventArgs e) {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
			//モニタタイマ関数ポインタ
			MonitorTimerOnOffDelegate monitor_timer_onoff_delegate = new MonitorTimerOnOffDelegate(MonitorTimerOnOff);
				
			//COMチェック
			if(serialPort.IsOpen == true) {
				//モニタタイマOFF
				this.Invoke(monitor_timer_onoff_delegate, new object[] { false });	

				//補正ボタン使用不可
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_correction_start, false });

				//補正動作開始に動作
				serial_transmit.SetWriteData(SerialTransmit.CommandData.Start_RevisionMode, 0, 0, 0, true, true, false, false, false);

			}
		}

		//補正強制終了
		private void CorrectionForcedTerminationButton_Click(object sender, System.EventArgs e) {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);

			//COMチェック
			if(serialPort.IsOpen == true) {

				//Nextボタン使用不可
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_correction_next_false, false });
				//補正動作強制終了に動作
				serial_transmit.SetWriteData(SerialTransmit.CommandData.End_RevisionMode, 0, 0, 0, true, false, true, false, false);

			}
		}

		//残留電圧補正
		private void CorrectionResidualVoltageButton_Click(object sender, System.EventArgs e) {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);

			//テキストボックスの中を確認
			if(CorrectionResidualVoltageTextBox.Text == "") {

				//残留電圧設定ボタンを使用不可能に設定
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_false, false});
				//残留電圧未入力メッセージMessageBox
				MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.RevisionTemporaryNoDataErrorMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Warning);
				//残留電圧設定ボタンを使用可能に設定
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_true, true });

			} else {

				//COMチェック
				if(serialPort.IsOpen == true) {
					// Convert.ToInt32 throws for text such as "-" alone or a number too large for
					// an int. The catch disables the residual-voltage button, shows the message
					// and enables the button again.
					try {
						//残留電圧設定に動作
						serial_transmit.SetWriteData(SerialTransmit.CommandData.RemainderVoltage, Convert.ToInt32(CorrectionResidualVoltageTextBox.Text), 0, 0, true, false, true, false, false);
					} catch {
						//残留電圧設定ボタンを使用不可能に設定
						this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_false, false });
						//残留電圧変換ミスメッセージMessageBox
						MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.RevisionStopMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);
						//残留電圧設定ボタンを使用可能に設定
						this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_true, true });
					}
				}
			}

				
		}

		//残留電圧入力は数字、先頭のマイナス、制御キーのみ
		private void CorrectionResidualVoltageTextBox_KeyPress(object sender, KeyPressEventArgs e) {
			// A minus sign is accepted only at caret position 0 and only if the text has none yet.
			// Returning early leaves Handled false, so the character is inserted. Example: "-"
			// typed in front of "12" gives "-12"; a second "-" is dropped.
			if(e.KeyChar == '-' && CorrectionResidualVoltageTextBox.SelectionStart == 0 && !CorrectionResidualVoltageTextBox.Text.Contains("-")) {
				return;
			}
			// Every other key is filtered the same way as the parameter boxes.
			if(!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) {
				e.Handled = true;
			}
		}

		//補正データ初期化
		private void CorrectionInitialButton_Click(object sender, System.EventArgs e) {
			//COMチェック
			if(serialPort.IsOpen == true) {
				//補正データ初期化に動作
				serial_transmit.SetWriteData(SerialTransmit.CommandData.Clear_RevisionData, 0, 0, 0, true, false, false, false, false);				
			}
		}

		//補正データ取得
		private void CorrectionReadRevisionDataButton_Click(object sender, System.EventArgs e) {
			//RevisionData受信関数送信
			if(serialPort.IsOpen == true) {
				//補正データ再送ボタン
				RevisionDataReceiveCommandSend();
			}
		}

		//補正適応
		private void CorrectionWriteRevisionDataButton_Click(object sender, System.EventArgs e) {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);
			
			//COMチェック
			if(serialPort.IsOpen == true) {

				//テキストボックスの中身を確認
				if(CorrectionReadDutyLabelData.Text != "" && CorrectionReadVoltageLabelData.Text != "") {

					//印加電圧１、２を印加時プリフセットに設定
					serial_transmit.SetWriteData(SerialTransmit.CommandData.SetRevisionDutyAndVoltage, basis_duty_prmno, Convert.ToInt32(CorrectionReadDutyLabelData.Text), 0, true, true, false, true, false);
					// Duty and voltage go as two requests. The first carries the first-of-batch
					// flag set and the second the last-of-batch flag set, so together they form
					// one batch.
					serial_transmit.SetWriteData(SerialTransmit.CommandData.SetRevisionDutyAndVoltage, basis_voltage_prmno, Convert.ToInt32(CorrectionReadVoltageLabelData.Text), 0, true, false, false, false, true);
										
					//データ送信中等のボタンを使用不可能に設定
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_send_start, false });
					// The Next button is disabled as well as the send-state buttons, as in
					// RevisionDataReceiveCommandSend.
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_correction_next_false, false });

				} else {
					//補正設定ボタンを使用不可能に設定
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_false, false });
					//補正未取得メッセージMessageBox
					MessageBox.Show(MessageSelectLanguage[(int)MessageSelect.WritePrmDataEmptyMessage, set_language], MessageSelectLanguage[(int)MessageSelect.RevisionTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Stop);
					//補正設定ボタンを使用可能に設定
					this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_true, true });
				}
			}
		}
		//補正通信
		//------------------------------
		//RevisionData受信送信関数
		private void RevisionDataReceiveCommandSend() {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);

			//補正データ切り替え
			serial_transmit.SetWriteData(SerialTransmit.CommandData.ReadRevisionData, 0, 0, 0, true, false, false, false, false);

			//データ送信中等のボタンを使用不可能に設定
			this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_send_start, false });
			// Same lock as the apply path: the send-state buttons first, then the Next button.
			this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_correction_next_false, false });
		}



		//補正動作開始句デバッグ用関数
		private void correction_start_set(bool init_bool, bool next_bool, bool end_bool, bool write_bool) {
			// All four flags are cleared first, so each one ends equal to its argument, and
			// passing all false clears every flag.
			init_correction_start = false;
			next_correction_start = false;
			end_correction_start = false;
			write_correction_start = false;

			if(init_bool) {
				init_correction_start = true;
			}
			if(next_bool) {
				next_correction_start = true;
			}
			if(end_bool) {
				end_correction_start = true;
			}
			if(write_bool) {
				write_correction_start = true;
			}

			
		}


		//エラーメッセージ表示関数
		private void error_message_output(string str_data, bool bool_data) {
			//空送信部
			AllEnabedTimingDelegate all_enabed_timing_delegate = new AllEnabedTimingDelegate(AllEnabedTiming);

			//事象毎に表示内容切り替え
			MessageSelect message_select;
			// The first two characters are read as a base-ten integer and cast to AlarmCorrection.
			// Substring throws for strings shorter than two characters, and Convert.ToInt32 throws
			// for text that is not a number.
			switch((AlarmCorrection)(Convert.ToInt32((str_data.Substring(0, 2))))) {
				//AL-01
				case AlarmCorrection.TransError:

					// Each case maps a code to the MessageSelect entry with the matching name;
					// only the message text differs between cases.
					message_select = MessageSelect.Alarm_TransError;

					break;

				//AL-02
				case AlarmCorrection.TypeError:
					message_select = MessageSelect.Alarm_TypeError;
					break;

				//AL-04
				case AlarmCorrection.WarningEeprom:
					message_select = MessageSelect.Alarm_WarningEeprom;
					break;

				//AL-09
				case AlarmCorrection.WarningDischarge:
					message_select = MessageSelect.Alarm_WarningDischarge;
					break;

				//AL-0a
				case AlarmCorrection.TypeMiss:
					message_select = MessageSelect.Alarm_TypeMiss;
					break;

				//AL-0b
				case AlarmCorrection.DataError:
					message_select = MessageSelect.Alarm_DataError;
					break;

				//AL-c0
				case AlarmCorrection.RemainderRunning:
					message_select = MessageSelect.Alarm_RemainderRunning;
					break;

				//AL-c1
				case AlarmCorrection.RemainderOverRangeError:
					message_select = MessageSelect.Alarm_RemainderOverRangeError;
					break;

				//AL-c2
				case AlarmCorrection.RemainderTimeOverError:
					message_select = MessageSelect.Alarm_RemainderTimeOverError;
					break;

				//AL-c3
				case AlarmCorrection.RemainderMaxOverError:
					message_select = MessageSelect.Alarm_RemainderMaxOverError;
					break;

				//AL-c4
				case AlarmCorrection.RemainderParameterError:
					message_select = MessageSelect.Alarm_RemainderParameterError;
					break;

				//AL-c5
				case AlarmCorrection.RemainderNotApplicable:
					message_select = MessageSelect.Alarm_RemainderNotApplicable;
					break;

				//AL-c7
				case AlarmCorrection.RemainderAlarmOn:
					message_select = MessageSelect.Alarm_RemainderAlarmOn;
					break;

				//AL-c8
				case AlarmCorrection.RemainderSetBeforeStart:
					message_select = MessageSelect.Alarm_RemainderSetBeforeStart;
					break;

				// Any code with no case here is reported with the TransError message.
				default:
					message_select = MessageSelect.Alarm_TransError;
					break;
			}


			// Nothing is shown when bool_data is false; the selected message is then not used.
			if(bool_data) {
				user_working = true;
		
				//書き込みエラー
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_false, false });

				//エラーメッセージMessageBox
				MessageBox.Show(MessageSelectLanguage[(int)message_select, set_language], MessageSelectLanguage[(int)MessageSelect.ImpossibleSituationTitle, set_language], MessageBoxButtons.OK, MessageBoxIcon.Information);

				// The button is enabled again only after the modal box closes, so it stays
				// disabled while the user reads the message.
				this.Invoke(all_enabed_timing_delegate, new object[] { CommonData.enaled_timing.timing_comset_true, true });

				// message_output and user_working are cleared only on this path, after the user
				// has closed the box.
				message_output = false;
				user_working = false;
			}
		}

	}
}
