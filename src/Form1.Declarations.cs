/*
 * Declares the form's lookup enums, an alarm-info struct and its delegate types, plus two setup
 * routines. ParameterGridInitilize resizes ParameterGrid so it shows every column and at most
 * GridColumunsDisplayNumber rows, and TimerInitilize sets the periods of six timers and starts
 * four of them. Most enums are numbered by position, so their order is their value. The upper-case
 * enums (MESSAGE_NO, TEXT_LABEL_NO, TAB_NO, CorrectionAlarmOk) define their values by casting
 * members of the others, so they follow any renumbering. ParameterGridInitilize reads current
 * column widths and row heights, so its size is right only once the grid holds its rows and
 * columns.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace IonizerSupportSoftware
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Column、Rowとしいて変更するデータが当たるenum型
        /// </summary>
        public enum GRID_COLUMNS
        {
            /// <summary>
            /// Members are taken in order as column indexes 0 to 6, and num (7) is the count
            /// ParameterGridInitilize sums widths over. A new column belongs before num, and the
            /// grid must hold at least num columns.
            /// </summary>
            No,
            NowData,
            Value,
            Initial,
            InputUnit,
            Range,
            Item,
            num
        }
        /// <summary>
        /// 各設定[層別において表示を変更する方法[きほんてきにはEnable]が当たるenum型
        /// </summary>
        private enum PARAMETER_RANGE_KIND
        {
            /// <summary>
            /// Adjust, Normal and Detail get 0, 1 and 2. num is 3, the count of kinds, as long as
            /// new kinds are added before it.
            /// </summary>
            Adjust,
            Normal,
            Detail,
            num
        }
        /// <summary>
        /// ParameterGridInitilize関数で使われる枠の線の太さと表示数の調整値に当たる関数 
        /// </summary>
        public void ParameterGridInitilize()
        {
            int width = 0;
            int height = 0;
            // AllCells autosizing is switched on before the widths are summed, so each Width
            // already fits its widest cell; summing first would use the widths from before
            // autosizing.
            ParameterGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            int row_number;
            // row_number is the smaller of RowCount and GridColumunsDisplayNumber. For example,
            // with 32 rows and a display number of 10, only the first 10 row heights count and the
            // rest lie below the visible area; with 4 rows the grid shrinks to fit 4. With no
            // rows, height stays 0 and only the header height and border are left.
            if (ParameterGrid.RowCount < GridColumunsDisplayNumber)
            {
                row_number = ParameterGrid.RowCount;
            }
            else
            {
                row_number = GridColumunsDisplayNumber;
            }

            // GridScanIndex is a form field, not a local, so both loops overwrite it and it holds
            // row_number on return; code that reads it across this call sees the change.
            for (GridScanIndex = 0; GridScanIndex < (int)GRID_COLUMNS.num; GridScanIndex++)
            {
                // Columns[0] to Columns[6] must exist; a grid with fewer columns than
                // GRID_COLUMNS.num makes this indexer throw ArgumentOutOfRangeException.
                width += ParameterGrid.Columns[GridScanIndex].Width;
            }
            for (GridScanIndex = 0; GridScanIndex < row_number; GridScanIndex++)
            {
                // Row分のループ
                height += ParameterGrid.Rows[GridScanIndex].Height;
            }
            // Room for a vertical scrollbar is added even when all rows fit. Height adds the
            // header row and GridColumunsBorderHeight. Example: column widths summing to 600, a 17
            // px scrollbar and a 3 px left margin give a width of 620.
            ParameterGrid.Size = new Size(width + SystemInformation.VerticalScrollBarWidth + ParameterGrid.Margin.Left,
                height + ParameterGrid.ColumnHeadersHeight + GridColumunsBorderHeight);
        }
        private void TimerInitilize()
        {
            // Intervals are in milliseconds: port_check_timer fires every 1 s,
            // serial_receive_timer every 400 ms, serial_send_timer every 150 ms and monitor_timer
            // every 800 ms. bar_timer (1 s) and confirm_monitor_timer (1.8 s) only get their
            // periods here and are not started by this method. Each Interval is set before its
            // Start, so the first tick already uses it.
            port_check_timer.Interval = 1000;
            serial_receive_timer.Interval = 400;
            serial_send_timer.Interval = 150;
            monitor_timer.Interval = 800;
            bar_timer.Interval = 1000;
            confirm_monitor_timer.Interval = 1800;
            port_check_timer.Start();
            serial_receive_timer.Start();          // 受信開始
            serial_send_timer.Start();          // 送信開始
            monitor_timer.Start();
        }

        //受信処理用デリゲート宣言
        private delegate void status_comDelegate(string data);      // status_com      用デリゲート宣言
        /// <summary>
        /// A delegate can only wrap a method with the same parameter list, so changing the
        /// parameters of a method named in these comments means changing its delegate too.
        /// status_portDelegate and status_timeDelegate take nothing; the others take one string.
        /// </summary>
        private delegate void status_portDelegate();                // status_port     用デリゲード宣言
        private delegate void status_timeDelegate();                // status_time     用デリゲード宣言
        private delegate void AddRecievedDataDelegate(string data); // AddRecievedData 用デリゲート宣言
        private delegate void AddSendDataDelegate(string data);     // AddSendData     用デリゲート宣言

        // メッセージ文のenum型
        public enum MessageSelect
        {
            /// <summary>
            /// Numbered from 0 in declaration order, from QuestionSaveTitle 0 to
            /// Alarm_RemainderSetBeforeStart 57, with Num = 58 as the count. Inserting a member
            /// shifts every later value, and the MESSAGE_NO aliases cast from them shift with it.
            /// </summary>
            QuestionSaveTitle,
            QuestionSaveMessage,
            SaveErrorMessage,
            SaveCompleteMessage,
            QuestionNewDataTitle,
            QuestionNewDataMessage,
            NewDataCompleteMessage,
            QuestionOpenTiTle,
            QuestionOpenMessage,
            OpenErrorMessage,
            OpenCompleteMessage,
            PortOpenErrorTitle,
            PortOpenErrorMessage,
            PortNullErrorMessage,
            PortCommunicationErrorMessage,
            ReadVerTitle,
            ReadVerMessage,
            SupportSoftVerMessage,
            QuestionCheckTitle,
            QuestionSendPrmDataMessage,
            QuestionInitPrmDataMessage,
            QuestionReadPrmDataMessage,
            CompleteTitle,
            CompleteSendPrmDataMessage,
            CompleteInitPrmDataMessage,
            CompleteReadPrmDataMessage,
            ImpossibleSituationTitle,
            DataErrorMessage,
            DataNullErrorMessage,
            WritePrmDataErrorMessage,
            ImpossibleSituationMessage,
            WritePrmDataEmptyMessage,
            QuestionLanguageChangeMessage,
            QuestionInitErrorDataMessage,
            QuestionReadErrorDataMessage,
            QuestionInitTimerDataMessage,
            RevisionTitle,
            RevisionStopMessage,
            RevisionNextMessage,
            RevisionEndMessage,
            RevisionErrorMessage,
            RevisionClearErrorMessage,
            RevisionTemporarySetParameterErrorMessage,
            RevisionTemporaryNoDataErrorMessage,
            /// <summary>
            /// The Alarm_ entries cover only part of AlarmCorrection: there is no message member
            /// for SystemError, SensorChange, WarningOffset or WriteProtect.
            /// </summary>
            Alarm_TransError,
            Alarm_TypeError,
            Alarm_WarningEeprom,
            Alarm_WarningDischarge,
            Alarm_TypeMiss,
            Alarm_DataError,
            Alarm_RemainderRunning,
            Alarm_RemainderOverRangeError,
            Alarm_RemainderTimeOverError,
            Alarm_RemainderMaxOverError,
            Alarm_RemainderParameterError,
            Alarm_RemainderNotApplicable,
            Alarm_RemainderAlarmOn,
            Alarm_RemainderSetBeforeStart,
            Num
        }

        // タブのインデックスのenum型
        public enum TabPageIndex
        {
            /// <summary>
            /// Values 0 to 5 in declaration order, with Num = 6 as the count; TAB_NO reuses four of
            /// them.
            /// </summary>
            Monitor,
            ErrorHistory,
            ConfirmationMonitor,
            NormalSetting,
            AdjustMode,
            DetailSetting,
            Num
        }

        // テキストラベルのenum型
        public enum TextLabel
        {
            /// <summary>
            /// Numbered 0 to 136 in declaration order, with Num = 137. As with MessageSelect, order
            /// is the value, so new labels go just before Num to keep existing numbers.
            /// </summary>
            Dialog_FilterSave,
            Dialog_TitleSave,
            Dialog_FilterOpen,
            Dialog_TitleOpen,
            Button_SettingSelect,
            Button_MonitorSelect,
            Button_ConfigSelect,
            Button_ComSet_Open,
            Button_ComSet_Close,
            Button_DischrageTimeClear,
            Button_Parameter_Send,
            Button_Parameter_Receive,
            Button_Parameter_Init,
            Button_Parameter_ChangeMonitor,
            Button_DetailParameter_ChangeMonitor,
            Button_CorrectionParameterCheck,
            Button_CorrectionStart,
            Button_CorrectionForcedTermination,
            Button_CorrectionInitial,
            Button_CorrectionReadSensorType,
            Button_CorrectionResidualVoltage,
            Button_CorrectionReadBaseVoltage,
            Button_CorrectionReadBaseDuty,
            Button_ErrorHistoryInit,
            Button_ErrorHistoryRead,
            TextBox_CorrectionResidualVoltage,
            TextBox_ErrorHistory,
            Label_IonizerType_1,
            Label_IonizerType_2,
            Label_IonizerType_3,
            Label_ComSet,
            ComboBox_ComSet,
            Label_TypeSelect,
            ComboBox_TypeSelect,
            Panel_Error,
            Label_ErrorTitle,
            Label_ErrorMessage,
            Panel_DischrageTime,
            Label_DischrageTimeTitle,
            Label_DischrageTimeTimer,
            Label_ErrorHistoryInstruction,
            GroupBox_ChargingVoltage,
            Label_Sensor1Name,
            Label_Sensor2Name,
            Label_Sensor3Name,
            GroupBox_IoPortIO,
            GroupBox_IoPortPianoSwitch,
            GroupBox_IoPortLedStetas,
            RadioButton_IoPortCheckOn,
            RadioButton_IoPortCheckOff,
            RadioButton_IoPortCheckNormal,
            RadioButton_IoPortAlarmOn,
            RadioButton_IoPortAlarmOff,
            RadioButton_IoPortAlarmNormal,
            RadioButton_IoPortSigOutOn,
            RadioButton_IoPortSigOutOff,
            RadioButton_IoPortSigOutNormal,
            RadioButton_IoPortHvoffOn,
            RadioButton_IoPortHvoffOff,
            RadioButton_IoPortHvoffNormal,
            GroupBox_IoPortCheckName,
            GroupBox_IoPortAlarmName,
            GroupBox_IoPortSigOutName,
            GroupBox_IoPortIoHvoffName,
            Label_IoPortCheckName,
            Label_IoPortAlarmName,
            Label_IoPortSigOutName,
            Label_IoPortHvoffName,
            Label_IoPortResetSwitchName,
            Label_IoPortSwitch1Name,
            Label_IoPortSwitch2Name,
            Label_IoPortSwitch3Name,
            Label_IoPortSwitch4Name,
            Label_IoPortLedBlueName,
            Label_IoPortLedYellowName,
            Label_IoPortLedRedName,
            Label_CorrectionPreparationMessage1,
            Label_CorrectionPreparationMessage2,
            Label_CorrectionPreparationMessage3,
            Label_CorrectionProgress1,
            Label_CorrectionProgress2,
            Label_CorrectionProgress3,
            Label_CorrectionProgress4,
            Label_CorrectionProgress5,
            Label_CorrectionProgressArrow,
            Label_CorrectionRunMessage1,
            Label_CorrectionRunMessage2,
            Label_CorrectionRunMessage3,
            Label_CorrectionRunMessage4,
            Label_CorrectionRunMessage5,
            Label_CorrectionRunMessage6,
            Label_CorrectionRunMessage7,
            Label_CorrectionRunMessage8,
            GroupBox_CorrectionTitle,
            Label_Correction1Title,
            Label_Correction2Title,
            Label_Correction3Title,
            Label_CorrectionResidualVoltage,
            GroupBox_CorrectionRead,
            Label_CorrectionReadVoltageLabel,
            Label_CorrectionReadVoltageData,
            Label_CorrectionReadVoltageUnit,
            Label_CorrectionReadDutyLabel,
            Label_CorrectionReadDutyData,
            GroupBox_CorrectionParameterEntiret,
            RadioButton_ParameterDistance,
            RadioButton_ParameterTime,
            GroupBox_CorrectionAction,
            GroupBox_CorrectionDisplay,
            Label_DetailParameterMessage,
            Menu_File,
            Menu_New,
            Menu_Open,
            Menu_Save,
            Menu_Exit,
            Menu_SelectLanguage,
            Menu_Help,
            Menu_Version,
            Menu_ComTransmit,
            Menu_ComNotTransmit,
            Menu_ComNone,
            statusStrip_Com,
            statusStrip_Port,
            statusStrip_Time,
            TabPage_NormalSetting,
            TabPage_Monitor,
            TabPage_AdjustMode,
            TabPage_DetailSetting,
            TabPage_ErrorHistory,
            TabPage_ConfirmationMonitor,
            /// <summary>
            /// The ParameterGrid_ labels are not in GRID_COLUMNS order: Range comes before
            /// InputUnit here but after it in the column enum. A label index therefore can't be
            /// derived from a column index by adding a fixed offset.
            /// </summary>
            ParameterGrid_No,
            ParameterGrid_NowData,
            ParameterGrid_Value,
            ParameterGrid_Initial,
            ParameterGrid_Range,
            ParameterGrid_InputUnit,
            ParameterGrid_Item,
            Num
        }

        // メッセージ文の別名(MessageSelectの行)
        public enum MESSAGE_NO
        {
            /// <summary>
            /// Each alias is the int of a MessageSelect member, so it always equals that member.
            /// QUESTION_PARAMETER_SET is 18, MESSAGE_COM_ERROR_TITLE is 26 and
            /// COM_PARAMETER_ERROR_NODATA is 31. Many MessageSelect members have no alias.
            /// </summary>
            QUESTION_RESET_SAVE_TITLE = (int)MessageSelect.QuestionSaveTitle,
            QUESTION_RESET_SAVE = (int)MessageSelect.QuestionSaveMessage,
            ERROR_SAVE = (int)MessageSelect.SaveErrorMessage,
            NOTICE_SAVE = (int)MessageSelect.SaveCompleteMessage,
            QUESTION_RESET_TITLE = (int)MessageSelect.QuestionNewDataTitle,
            QUESTION_RESET_NEW = (int)MessageSelect.QuestionNewDataMessage,
            QUESTION_RESET_LOAD_TITLE = (int)MessageSelect.QuestionOpenTiTle,
            QUESTION_RESET_LOAD = (int)MessageSelect.QuestionOpenMessage,
            ERROR_LOAD_NODATA = (int)MessageSelect.OpenErrorMessage,
            NOTICE_LOAD = (int)MessageSelect.OpenCompleteMessage,
            QUESTION_PARAMETER_SET = (int)MessageSelect.QuestionCheckTitle,
            QUESTION_PARAMETER_SEND = (int)MessageSelect.QuestionSendPrmDataMessage,
            QUESTION_PARAMETER_RECEIVE = (int)MessageSelect.QuestionReadPrmDataMessage,
            COM_PARAMETER_ERROR_NODATA = (int)MessageSelect.WritePrmDataEmptyMessage,
            MESSAGE_COM_ERROR_TITLE = (int)MessageSelect.ImpossibleSituationTitle
        }

        // テキストラベルの別名(TextLabelの行)
        public enum TEXT_LABEL_NO
        {
            /// <summary>
            /// Aliases for the first four TextLabel values, 0 to 3: the save and open dialog
            /// filters and titles.
            /// </summary>
            FILE_DIALOG_FILTER_SAVE = (int)TextLabel.Dialog_FilterSave,
            FILE_DIALOG_TITLE_SAVE = (int)TextLabel.Dialog_TitleSave,
            FILE_DIALOG_FILTER_LOAD = (int)TextLabel.Dialog_FilterOpen,
            FILE_DIALOG_TITLE_LOAD = (int)TextLabel.Dialog_TitleOpen
        }

        // タブのインデックスの別名
        public enum TAB_NO
        {
            /// <summary>
            /// Values come from TabPageIndex: TAB_NO_RUNNING_STATE 0, TAB_NO_IOPORT 2,
            /// TAB_NO_DETAIL1 3, TAB_NO_DETAIL2 4. Go by the cast rather than the alias name; for
            /// example, TAB_NO_IOPORT is ConfirmationMonitor.
            /// </summary>
            TAB_NO_RUNNING_STATE = (int)TabPageIndex.Monitor,
            TAB_NO_DETAIL1 = (int)TabPageIndex.NormalSetting,
            TAB_NO_DETAIL2 = (int)TabPageIndex.AdjustMode,
            TAB_NO_IOPORT = (int)TabPageIndex.ConfirmationMonitor
        }

        // 言語の番号
        public enum LANGUAGE_NO
        {
            /// <summary>
            /// Explicit values 0, 1 and 2 are in the same order as the _Eng, _Jp and _Ch text
            /// triples in Parameter.Infomation.
            /// </summary>
            ENGLISH = 0,
            JAPANESE = 1,
            CHINESE = 2
        }

        // 前面イオナイザー補正用正式表示のenum型
        public enum CorrectionAlarmOk
        {
            /// <summary>
            /// Alarm_Running equals AlarmCorrection.RemainderRunning, which is 53 (TypeMiss 50 plus
            /// three steps). Alarm_Num is set to 1 explicitly, not by position.
            /// </summary>
            Alarm_Running = (int)AlarmCorrection.RemainderRunning,
            Alarm_Num = 1
        }

        // 前面イオナイザー補正時のアラームのenum型
        public enum AlarmCorrection
        {
            /// <summary>
            /// Values are explicit codes with gaps: 10 to 13, then 20, 30 and 40, then 50 to 60
            /// from TypeMiss to RemainderSetBeforeStart. Num here is therefore 61, not the member
            /// count of 18, so these values can't index an 18-slot array directly.
            /// </summary>
            TransError = 10,                                                // 転送エラー
            TypeError,                                                      // 機種エラー
            SystemError,                                                    // システムエラー
            SensorChange,                                                   // センサ接続エラー
            WarningOffset = 20,                                             // 残留電位警告(オフセット不良)
            WarningEeprom = 30,                                             // 残留電位警告(EEPROM不良)
            WarningDischarge = 40,                                          // 残留電位警告(放電停止中)
            TypeMiss = 50,                                                  // 機種不正
            DataError,                                                      // データ異常
            WriteProtect,                                                   // 書込み禁止
            RemainderRunning,                                               // 残留電位補正実行中
            RemainderOverRangeError,                                        // 残留電位補正設定レンジエラー
            RemainderTimeOverError,                                         // 残留電位補正時間オーバーエラー
            RemainderMaxOverError,                                          // 残留電位補正最大値オーバーエラー
            RemainderParameterError,                                        // 残留電位補正パラメータエラー
            RemainderNotApplicable,                                         // 残留電位補正対象外エラー
            RemainderAlarmOn,                                               // 残留電位補正中止(インターロック)
            RemainderSetBeforeStart,                                        // 残留電位補正中止(各設定未実行)
            Num
        }

        // 前面イオナイザー補正時のアラームのカウント用enum型
        public enum AlarmCorrectionCount
        {
            /// <summary>
            /// Holds the same 18 members as AlarmCorrection in the same order, numbered 0 to 17
            /// with Num = 18, so it can size and index an array. A code maps to its slot by name;
            /// for example, RemainderRunning is 53 in AlarmCorrection and 10 here. A member added
            /// to one enum needs the same place in the other.
            /// </summary>
            TransError,                                                     // 転送エラー
            TypeError,                                                      // 機種エラー
            SystemError,                                                    // システムエラー
            SensorChange,                                                   // センサ接続エラー
            WarningOffset,                                                  // 残留電位警告(オフセット不良)
            WarningEeprom,                                                  // 残留電位警告(EEPROM不良)
            WarningDischarge,                                               // 残留電位警告(放電停止中)
            TypeMiss,                                                       // 機種不正
            DataError,                                                      // データ異常
            WriteProtect,                                                   // 書込み禁止
            RemainderRunning,                                               // 残留電位補正実行中
            RemainderOverRangeError,                                        // 残留電位補正設定レンジエラー
            RemainderTimeOverError,                                         // 残留電位補正時間オーバーエラー
            RemainderMaxOverError,                                          // 残留電位補正最大値オーバーエラー
            RemainderParameterError,                                        // 残留電位補正パラメータエラー
            RemainderNotApplicable,                                         // 残留電位補正対象外エラー
            RemainderAlarmOn,                                               // 残留電位補正中止(インターロック)
            RemainderSetBeforeStart,                                        // 残留電位補正中止(各設定未実行)
            Num
        }
        // アラーム情報表示の基本構造体
        public struct AlarmInfomation
        {
            /// <summary>
            /// Pairs a numeric alarm code with its English text. default(AlarmInfomation) has code
            /// 0 and null text. Being a struct, assigning it copies the code and the string
            /// reference.
            /// </summary>
            public int alarm_correction_no;
            public string alarm_string_Eng;
            public AlarmInfomation(int alarm_correction_no, string alarm_string_Eng)
            {
                this.alarm_correction_no    = alarm_correction_no;
                this.alarm_string_Eng       = alarm_string_Eng;
            }
        }



        // 機種、言語、なでデリゲート宣言
        private delegate void TypeDisplaySetOnlyDelegate(string data);                                  // TypeDisplaySetOnly      用デリゲート宣言
        /// <summary>
        /// TypeDisplayChangeDelegate carries a string plus a flag, and LanguageChangeDelegate takes
        /// the language as an int rather than as LANGUAGE_NO.
        /// </summary>
        private delegate void TypeDisplayChangeDelegate(string data, bool bool_data);                   // TypeDisplayChange       用デリゲート宣言
        private delegate void TypeDisplayLanguageChangeDelegate();                                      // TypeDisplayLanguageChange    用デリゲート宣言
        private delegate void LanguageChangeDelegate(int language_data);                                // LanguageChange          用デリゲート宣言

        // 各種読み込み利用デリゲート宣言
        private delegate void ReadCheckOutDelegate(string data);                                        // ReadCheckOut             用デリゲート宣言
        private delegate void ReadPortLabelChengeDelegate(SerialTransmit.CommandData command_data, string data);    // ReadPortLabelChenge用デリゲート宣言
        private delegate void ReadIonizerBeforeMonitorDelegate(bool bool_stay_flow);                    // ReadIonizerBeforeMonitor 用デリゲート宣言
        private delegate void ReadIonizerTotalTypeDelegate(string data);                                // ReadIonizerTotalType     用デリゲート宣言
        /// <summary>
        /// ReadErrorHistoryDataDelegate takes its string before its int, while
        /// ParameterReceiveDataDelegate takes the int first. Their arguments are not in matching
        /// order, and a method fitting one does not fit the other.
        /// </summary>
        private delegate void ReadErrorHistoryDataDelegate(string data, int operand_data);              // ErrorHistoryDataChenge   用デリゲート宣言

        // データ表示変更利用デリゲート宣言
        private delegate void TransmitBarChangeDelegate(bool data);                                     // TransmitBarChenge          用デリゲート宣言
        private delegate void SensorDataLabelChengeDelegate(SerialTransmit.CommandData command_data, string data);  // SensorDataLabelChenge用デリゲート宣言

        // 各パラメータ設定利用デリゲート宣言
        private delegate void ParameterEnableChangeDelegate(string data);                               // ParameterEnableChange     用デリゲート宣言
        private delegate void ParameterDisplayChangeDelegate(bool bool_data);                           // ParameterDisplayChange    用デリゲート宣言
        private delegate void ParameterReceiveDataDelegate(int operand_data, string data);              // ParameterReceiveData      用デリゲート宣言

        // 残留電位補正モード表示利用デリゲート宣言
        private delegate void CorrectionDisplayDelegate(CommonData.select_type_sensor type_data, CommonData.correction_stetas stetas_data);     // CorrectionDisplay用デリゲート宣言
        /// <summary>
        /// CorrectionFlowDisplayDelegate and CorrectionMojiDelegate have identical signatures but
        /// are distinct delegate types, so an instance of one can't be passed where the other is
        /// expected.
        /// </summary>
        private delegate void CorrectionFlowDisplayDelegate(CommonData.correction_moji enum_data);      // 点滅変更用のデリゲード宣言
        private delegate void CorrectionBaseDisplayDelegate(CommonData.correction_display enum_data, string data);      // 基本データ表示用のデリゲード宣言
        private delegate void CorrectionMojiDelegate(CommonData.correction_moji enum_data);             // 移動文字のデリゲード宣言

        // タブ、ボタンの有効無効デリゲート宣言
        private delegate void AllEnabedTimingDelegate(CommonData.enaled_timing enum_data, bool bool_data);        // クリック負荷による有効変更覗く全てのタイミング放電停止、連続送信、通信開始処理に利用するデリゲート宣言
        private delegate void TabEnableChangeDelegate(string data);                                     // TabEnableChange用

        // エラーメッセージの表示デリゲート宣言
        private delegate void ErrorMessageDelegate(string data);                                        // ErrorMessage用のデリゲイト宣言
        // 放電時間の表示デリゲート
        private delegate void DischrageTimeLabelDelegate(string data);                                  // DischrageTimeData用のデリゲイト宣言

        // モニタータイマーの値表示デリゲート宣言
        private delegate void MonitorTimerOnOffDelegate(bool bool_data);                                // MonitorTimerOnOff用のデリゲイト宣言

        //確認用モニタータイマーの値表示デリゲート宣言
        private delegate void ConfirmMonitorTimerOnOffDelegate(bool bool_data);

    }
}
