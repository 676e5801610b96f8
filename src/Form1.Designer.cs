using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace IonizerSupportSoftware {
    partial class Form1 {
		//-----------------------------------
		//　TextLabelLanguageの行番号
		//-----------------------------------
		private const int IONIZER_SELECT_TYPE1 = (int)TextLabel.Label_IonizerType_1;
		private const int IONIZER_SELECT_TYPE2 = (int)TextLabel.Label_IonizerType_2;
		private const int IONIZER_SELECT_TYPE_CLASS_T = (int)TextLabel.Label_IonizerType_3;
		private const int COM_SET = (int)TextLabel.Label_ComSet;
		private const int IONIZER_SELECT = (int)TextLabel.Label_TypeSelect;
		private const int ERROR_LOG = (int)TextLabel.Label_ErrorTitle;
		private const int ERROR_MESSAGE = (int)TextLabel.Label_ErrorMessage;
		private const int MENU_FILE = (int)TextLabel.Menu_File;
		private const int MENU_NEW = (int)TextLabel.Menu_New;
		private const int MENU_OPEN = (int)TextLabel.Menu_Open;
		private const int MENU_SAVE = (int)TextLabel.Menu_Save;
		private const int MENU_EXIT = (int)TextLabel.Menu_Exit;
		private const int MENU_SELECT_LANGUAGE = (int)TextLabel.Menu_SelectLanguage;
		private const int MENU_HELP = (int)TextLabel.Menu_Help;
		private const int MENU_VER = (int)TextLabel.Menu_Version;
		private const int COM_NO = (int)TextLabel.statusStrip_Com;
		private const int CONECTION = (int)TextLabel.Menu_ComNotTransmit;
		private const int TITLE_DESCHARGE_MONITOR = (int)TextLabel.TabPage_Monitor;
		private const int TITLE_ERROR_HISTORY = (int)TextLabel.TabPage_ErrorHistory;
		private const int TITLE_DETAIL_CHANGE = (int)TextLabel.TabPage_ConfirmationMonitor;
		private const int TITLE_PARAMETER_SELECT = (int)TextLabel.TabPage_NormalSetting;
		private const int TITLE_CORRECTION_EXECUTION = (int)TextLabel.TabPage_AdjustMode;
		private const int UNIT = (int)TextLabel.ParameterGrid_InputUnit;
		private const int PARAM_SEND = (int)TextLabel.Button_Parameter_Send;
		private const int PARAM_RD = (int)TextLabel.Button_Parameter_Receive;
		private const int PARAM_INIT = (int)TextLabel.Button_Parameter_Init;
		private const int PARAM_CHANGE = (int)TextLabel.Button_Parameter_ChangeMonitor;
		private const int PARAM_DISTANCE = (int)TextLabel.RadioButton_ParameterDistance;
		private const int PARAM_TIME = (int)TextLabel.RadioButton_ParameterTime;
		private const int DISCHRAGE_TIME = (int)TextLabel.Label_DischrageTimeTitle;
		private const int TIME_CLEAR = (int)TextLabel.Button_DischrageTimeClear;
		private const int CHARGING_VOLTAGE = (int)TextLabel.GroupBox_ChargingVoltage;
		private const int SENSOR1 = (int)TextLabel.Label_Sensor1Name;
		private const int SENSOR2 = (int)TextLabel.Label_Sensor2Name;
		private const int SENSOR3 = (int)TextLabel.Label_Sensor3Name;
		private const int IO_INPUT_OUTPUT = (int)TextLabel.GroupBox_IoPortIO;
		private const int IO_INPUT_SW = (int)TextLabel.GroupBox_IoPortPianoSwitch;
		private const int IO_STATUS = (int)TextLabel.GroupBox_IoPortLedStetas;
		private const int SIGNAL_EXT = (int)TextLabel.Label_IoPortCheckName;
		private const int SIGNAL_ALARM = (int)TextLabel.Label_IoPortAlarmName;
		private const int SIGNAL_OUT = (int)TextLabel.Label_IoPortSigOutName;
		private const int SIGNAL_OFF = (int)TextLabel.Label_IoPortHvoffName;
		private const int SIGNAL_RES = (int)TextLabel.Label_IoPortResetSwitchName;
		private const int SIGNAL_SW1 = (int)TextLabel.Label_IoPortSwitch1Name;
		private const int SIGNAL_SW2 = (int)TextLabel.Label_IoPortSwitch2Name;
		private const int SIGNAL_SW3 = (int)TextLabel.Label_IoPortSwitch3Name;
		private const int SIGNAL_SW4 = (int)TextLabel.Label_IoPortSwitch4Name;
		private const int SIGNAL_LED1 = (int)TextLabel.Label_IoPortLedBlueName;
		private const int SIGNAL_LED2 = (int)TextLabel.Label_IoPortLedYellowName;
		private const int SIGNAL_LED3 = (int)TextLabel.Label_IoPortLedRedName;
		private const int ERROR_HISTORY_WRITE = (int)TextLabel.Button_ErrorHistoryInit;
		private const int ERROR_HISTORY_READ = (int)TextLabel.Button_ErrorHistoryRead;
		private const int BEFORE_READ = (int)TextLabel.TextBox_ErrorHistory;
		private const int ERROR_HISTORY_INSTRUCTION = (int)TextLabel.Label_ErrorHistoryInstruction;
		private const int SENSOR_SETTING = (int)TextLabel.Button_CorrectionReadSensorType;
		private const int CORRECTION_PREPARATION_MESSAGE1 = (int)TextLabel.Label_CorrectionPreparationMessage1;
		private const int CORRECTION_PREPARATION_MESSAGE2 = (int)TextLabel.Label_CorrectionPreparationMessage2;
		private const int CORRECTION_PREPARATION_MESSAGE3 = (int)TextLabel.Label_CorrectionPreparationMessage3;
		private const int CORRECTION_TITLE = (int)TextLabel.GroupBox_CorrectionTitle;
		private const int CORRECTION1_TITLE = (int)TextLabel.Label_Correction1Title;
		private const int CORRECTION2_TITLE = (int)TextLabel.Label_Correction2Title;
		private const int CORRECTION3_TITLE = (int)TextLabel.Label_Correction3Title;
		private const int CORRECTION_ACTION = (int)TextLabel.GroupBox_CorrectionAction;
		private const int CORRECTION_DISPLAY = (int)TextLabel.GroupBox_CorrectionDisplay;
		private const int PARAMETER_CHECK = (int)TextLabel.Button_CorrectionParameterCheck;
		private const int CALIBRATION_START_BUTTON = (int)TextLabel.Button_CorrectionStart;
		private const int CALIBRATION_FORCED_END_BUTTON = (int)TextLabel.Button_CorrectionForcedTermination;
		private const int CALIBRATION_INITIALIZE_BUTTON = (int)TextLabel.Button_CorrectionInitial;
		private const int RESIDUAL_DISCHARGE_BUTTON = (int)TextLabel.Button_CorrectionResidualVoltage;
		private const int RESIDUAL_INPUT_FRAME = (int)TextLabel.TextBox_CorrectionResidualVoltage;
		private const int VOLTAGE_UNIT = (int)TextLabel.Label_CorrectionResidualVoltage;
		private const int CORRECTION_VOLTAGE_INPUT = (int)TextLabel.Label_CorrectionProgress2;
		private const int CORRECTION_VOLTAGE_CORRECTION = (int)TextLabel.Label_CorrectionProgress3;
		private const int CORRECTION_VOLTAGE_INSPECTION = (int)TextLabel.Label_CorrectionProgress4;
		private const int CORRECTION_VOLTAGE_CONFIRMATION = (int)TextLabel.Label_CorrectionProgress5;
		private const int CORRECTION_PROGRESS = (int)TextLabel.Label_CorrectionProgressArrow;
		private const int CORRECTION_CHARGING1 = (int)TextLabel.Label_CorrectionRunMessage1;
		private const int CORRECTION_VOLTAGE_CHECK1 = (int)TextLabel.Label_CorrectionRunMessage2;
		private const int CORRECTION_TERMINAL = (int)TextLabel.Label_CorrectionRunMessage3;
		private const int CORRECTION_VOLTAGE_INPUT1 = (int)TextLabel.Label_CorrectionRunMessage4;
		private const int CORRECTION_VOLTAGE_CORRECTION1 = (int)TextLabel.Label_CorrectionRunMessage5;
		private const int CORRECTION_VOLTAGE_WAIT = (int)TextLabel.Label_CorrectionRunMessage6;
		private const int CORRECTION_VOLTAGE_INSPECTION1 = (int)TextLabel.Label_CorrectionRunMessage7;
		private const int CORRECTION_VOLTAGE_CONFIRMATION1 = (int)TextLabel.Label_CorrectionRunMessage8;
		private const int DATA_CHANGE = (int)TextLabel.GroupBox_CorrectionParameterEntiret;
		private const int MEASURED_VALUE = (int)TextLabel.GroupBox_CorrectionRead;
		private const int RESIDUAL_VOLTAGE_AT_DISCHRAGING = (int)TextLabel.Label_CorrectionReadVoltageLabel;
		private const int INIT_VALUE = (int)TextLabel.Label_CorrectionReadVoltageData;
		private const int BASED_DUTY_VALUE = (int)TextLabel.Label_CorrectionReadDutyLabel;
		private const int READ_CORRECTION_DATA = (int)TextLabel.Button_CorrectionReadBaseVoltage;
		private const int COLLECTION_DATA_SENDING = (int)TextLabel.Button_CorrectionReadBaseDuty;
		private const int SELECT_PARAMETER = (int)TextLabel.Label_DetailParameterMessage;
		private const int PARAMETER_TABLE = (int)TextLabel.TabPage_DetailSetting;
		private const int GRID_HEADER_NO = (int)TextLabel.ParameterGrid_No;
		private const int GRID_HEADER_NOW_VALUE = (int)TextLabel.ParameterGrid_NowData;
		private const int GRID_HEADER_UNIT = (int)TextLabel.ParameterGrid_Value;
		private const int GRID_HEADER_INITIAL_VALUE = (int)TextLabel.ParameterGrid_Initial;
		private const int GRID_HEADER_INPUT_UNIT = (int)TextLabel.ParameterGrid_InputUnit;
		private const int GRID_HEADER_INPUT_RANGE = (int)TextLabel.ParameterGrid_Range;
		private const int GRID_HEADER_ITEM = (int)TextLabel.ParameterGrid_Item;
		private const int LANGUAGE_ENGLISH = (int)LANGUAGE_NO.ENGLISH;
		private const int LANGUAGE_JAPANESE = (int)LANGUAGE_NO.JAPANESE;
		private const int LANGUAGE_CHINESE = (int)LANGUAGE_NO.CHINESE;
		private const int TAB_MAX = (int)TabPageIndex.Num;

		//-----------------------------------
		//　使用中のリソース(タイマー、シリアルポート)の解放
		//-----------------------------------
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//-----------------------------------
		//　デザイナ部品の生成
		//-----------------------------------
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.EnglishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.JapaneseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ChineseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.serial_send_timer = new System.Windows.Forms.Timer(this.components);
			this.monitor_timer = new System.Windows.Forms.Timer(this.components);
			this.confirm_monitor_timer = new System.Windows.Forms.Timer(this.components);
			this.serial_receive_timer = new System.Windows.Forms.Timer(this.components);
			this.port_check_timer = new System.Windows.Forms.Timer(this.components);
			this.timeout_timer = new System.Windows.Forms.Timer(this.components);
			this.bar_timer = new System.Windows.Forms.Timer(this.components);
			//
			// メニュー
			//
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.newToolStripMenuItem, this.openToolStripMenuItem, this.saveToolStripMenuItem, this.exitToolStripMenuItem});
			this.selectLanguageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.EnglishToolStripMenuItem, this.JapaneseToolStripMenuItem, this.ChineseToolStripMenuItem});
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.versionToolStripMenuItem});
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem, this.selectLanguageToolStripMenuItem, this.helpToolStripMenuItem});
			this.menuStrip.Name = "menuStrip";
			this.EnglishToolStripMenuItem.Text = "English";
			this.EnglishToolStripMenuItem.Checked = true;
			this.EnglishToolStripMenuItem.Enabled = false;
			this.JapaneseToolStripMenuItem.Text = "日本語";
			this.ChineseToolStripMenuItem.Text = "中文";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			this.EnglishToolStripMenuItem.Click += new System.EventHandler(this.EnglishToolStripMenuItem_Click);
			this.JapaneseToolStripMenuItem.Click += new System.EventHandler(this.JapaneseToolStripMenuItem_Click);
			this.ChineseToolStripMenuItem.Click += new System.EventHandler(this.ChineseToolStripMenuItem_Click);
			this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
			this.statusStrip.Name = "statusStrip";
			//
			// タイマー
			//
			this.serial_send_timer.Tick += new System.EventHandler(this.serial_send_timer_Tick);
			this.monitor_timer.Tick += new System.EventHandler(this.monitor_timer_Tick);
			this.confirm_monitor_timer.Tick += new System.EventHandler(this.confirm_monitor_timer_Tick);
			this.serial_receive_timer.Tick += new System.EventHandler(this.serial_receive_timer_Tick);
			this.port_check_timer.Tick += new System.EventHandler(this.port_check_timer_Tick);
			this.timeout_timer.Tick += new System.EventHandler(this.timeout_timer_Tick);
			this.bar_timer.Tick += new System.EventHandler(this.bar_timer_Tick);
			//
			// フォーム
			//
			this.ClientSize = new System.Drawing.Size(885, 560);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "Form1";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
		}

        //-----------------------------------
		//　全体大きさ・設定
		//-----------------------------------
	    private void Form1Initilize(bool first_display) {
			int i;
			int parameter_pos_X = 0;
			int parameter_pos_Y = 0;
			//
			set_language = common_data.GetLanguage();				//--- 使用言語(0:English, 1:日本語) ---
			numeric_data_font = common_data.GetNumericFontName();	//--- 表示に使うフォント名 ---
			//
			int parameter_max_num = parameter.GetParameterMaxNum();	// パラメータ最大数
			//
			cleaning_timer_prmno		  = parameter.GetCleaningTimerPrmNo();				// クリーニングタイマー
			basis_duty_prmno			  = parameter.GetBasisDutyPrmNo();					// 基準DUTY
			basis_voltage_prmno			  = parameter.GetBasisVoltagePrmNo();				// 基準電圧
			control_ionizer_distance_prmno    = parameter.GetControlToIonizerDistancePrmNo();	// 制御対象－除電器距離
			control_jadgement_distance_prmno  = parameter.GetControlToJadgementDistancePrmNo();	// 制御対象－判定対象距離
			control_ionizer_time_prmno		  = parameter.GetControlToIonizerTimePrmNo();		// 制御対象－除電器通過時間
			control_jadgement_time_prmno	  = parameter.GetControlToJadgementTimePrmNo();		// 制御対象－判定対象通過時間
			distance_or_time_prmno			  = parameter.GetDistanceOrTimePrmNo();				// 制御項目（距離or時間）
			//
			if(first_display) {
				// 通信設定ボタン・コンボボックス
		        this.SettingSelectButton = new System.Windows.Forms.Button();
		        this.MonitorSelectButton = new System.Windows.Forms.Button();
		        this.ConfigSelectButton  = new System.Windows.Forms.Button();
				this.ComSetLabel         = new System.Windows.Forms.Label();
				this.ComSetButton        = new System.Windows.Forms.Button();
				this.ComSetComboBox      = new System.Windows.Forms.ComboBox();
				// 機種選択
		        this.TypeSelectLabel    = new System.Windows.Forms.Label();
		        this.TypeSelectComboBox = new System.Windows.Forms.ComboBox();
		        // エラー表示
				this.ErrorPanel		 = new System.Windows.Forms.Panel();
				this.ErrorTitleLabel = new System.Windows.Forms.Label();
				this.ErrorMessageLabel   = new System.Windows.Forms.Label();
		        // 放電時間表示
				this.DischrageTimePanel  = new System.Windows.Forms.Panel();
				this.DischrageTimeTitleLabel = new System.Windows.Forms.Label();
				this.DischrageTimeTimerLabel = new System.Windows.Forms.Label();
				this.DischrageTimeClearButton = new System.Windows.Forms.Button();
		        // 電圧表示
		        this.ChargingVoltageGroupBox = new System.Windows.Forms.GroupBox();
				this.Sensor1Panel = new System.Windows.Forms.Panel();
				this.Sensor1NameLabel   = new System.Windows.Forms.Label();
				this.Sensor1SignLabel   = new System.Windows.Forms.Label();
				this.Sensor1DataLabel   = new System.Windows.Forms.Label();
				this.Sensor1UnitLabel   = new System.Windows.Forms.Label();
				this.Sensor2Panel = new System.Windows.Forms.Panel();
				this.Sensor2NameLabel   = new System.Windows.Forms.Label();
				this.Sensor2SignLabel   = new System.Windows.Forms.Label();
				this.Sensor2DataLabel   = new System.Windows.Forms.Label();
				this.Sensor2UnitLabel   = new System.Windows.Forms.Label();
				this.Sensor3Panel = new System.Windows.Forms.Panel();
				this.Sensor3NameLabel   = new System.Windows.Forms.Label();
				this.Sensor3SignLabel   = new System.Windows.Forms.Label();
				this.Sensor3DataLabel   = new System.Windows.Forms.Label();
				this.Sensor3UnitLabel   = new System.Windows.Forms.Label();
		        // 信号パネル
		        this.IoPortIOGroupBox = new System.Windows.Forms.GroupBox();		// 信号出力エリア
		        this.IoPortPianoSwitchGroupBox = new System.Windows.Forms.GroupBox();	// ピアノ式スイッチ状態
		        this.IoPortLedStetasGroupBox = new System.Windows.Forms.GroupBox();	// ステータスLED
		        this.IoPortCheckNameLabel = new System.Windows.Forms.Label();			// Checkラベル
		        this.IoPortAlarmNameLabel = new System.Windows.Forms.Label();			// Alarmラベル
		        this.IoPortSigOutNameLabel = new System.Windows.Forms.Label();			// 除電ラベル
		        this.IoPortHvoffNameLabel = new System.Windows.Forms.Label();			// 除電ステータスラベル
		        this.IoPortResetSwitchNameLabel = new System.Windows.Forms.Label();		// レスポンスラベル	
		        this.IoPortSwitch1NameLabel = new System.Windows.Forms.Label();			// SW1ラベル
		        this.IoPortSwitch2NameLabel = new System.Windows.Forms.Label();			// SW2ラベル
		        this.IoPortSwitch3NameLabel = new System.Windows.Forms.Label();			// SW3ラベル
		        this.IoPortSwitch4NameLabel = new System.Windows.Forms.Label();			// SW4ラベル
		        this.IoPortLedBlueNameLabel = new System.Windows.Forms.Label();			// LED1ラベル
		        this.IoPortLedYellowNameLabel = new System.Windows.Forms.Label();		// LED2ラベル
		        this.IoPortLedRedNameLabel = new System.Windows.Forms.Label();			// LED3ラベル
		        this.IoPortCheckOnRadioButton = new System.Windows.Forms.RadioButton();		// 外部からのCheck ON
		        this.IoPortCheckOffRadioButton = new System.Windows.Forms.RadioButton();		// 外部からのCheck OFF
		        this.IoPortCheckNormalRadioButton = new System.Windows.Forms.RadioButton();	// 外部からのCheck NORMAL
		        this.IoPortAlarmOnRadioButton = new System.Windows.Forms.RadioButton();		// アラームステータスON
		        this.IoPortAlarmOffRadioButton = new System.Windows.Forms.RadioButton();		// アラームステータスOFF
		        this.IoPortAlarmNormalRadioButton = new System.Windows.Forms.RadioButton();	// アラームステータスNORMAL
		        this.IoPortSigOutOnRadioButton = new System.Windows.Forms.RadioButton();		// 除電ON
		        this.IoPortSigOutOffRadioButton = new System.Windows.Forms.RadioButton();		// 除電OFF
		        this.IoPortSigOutNormalRadioButton = new System.Windows.Forms.RadioButton();	// 除電NORMAL
		        this.IoPortHvoffOnRadioButton = new System.Windows.Forms.RadioButton();		// 除電ステータスON
		        this.IoPortHvoffOffRadioButton = new System.Windows.Forms.RadioButton();		// 除電ステータスOFF
		        this.IoPortHvoffNormalRadioButton = new System.Windows.Forms.RadioButton();	// 除電ステータスNORMAL
		        this.IoPortCheckNameGroupBox = new System.Windows.Forms.GroupBox();
		        this.IoPortAlarmNameGroupBox = new System.Windows.Forms.GroupBox();
		        this.IoPortSigOutNameGroupBox = new System.Windows.Forms.GroupBox();
		        this.IoPortHvoffNameGroupBox = new System.Windows.Forms.GroupBox();
				// エラー履歴（表示パネル）
				this.ErrorHistoryInitButton = new System.Windows.Forms.Button();
				this.ErrorHistoryReadButton = new System.Windows.Forms.Button();
				this.ErrorHistoryTextBox = new System.Windows.Forms.TextBox();
				this.ErrorHistoryInstructionLabel = new System.Windows.Forms.Label();

				// 補正実行
				this.CorrectionActionGroupBox = new System.Windows.Forms.GroupBox();
				this.CorrectionDisplayGroupBox = new System.Windows.Forms.GroupBox();
				this.CorrectionParameterCheckButton = new System.Windows.Forms.Button();
				this.CorrectionStartButton = new System.Windows.Forms.Button();
				this.CorrectionForcedTerminationButton = new System.Windows.Forms.Button();
				this.CorrectionInitialButton = new System.Windows.Forms.Button();
				this.DetailParameterMessageLabel = new System.Windows.Forms.Label();
				this.CorrectionReadSensorTypeButton = new System.Windows.Forms.Button();
				//
				this.CorrectionPreparationMessage1Label = new System.Windows.Forms.Label();
				this.CorrectionPreparationMessage2Label = new System.Windows.Forms.Label();
				this.CorrectionPreparationMessage3Label = new System.Windows.Forms.Label();
				//
				this.CorrectionProgress1Label = new System.Windows.Forms.Label();
				this.CorrectionProgress2Label = new System.Windows.Forms.Label();
				this.CorrectionProgress3Label = new System.Windows.Forms.Label();
				this.CorrectionProgress4Label = new System.Windows.Forms.Label();
				this.CorrectionProgress5Label = new System.Windows.Forms.Label();
				this.CorrectionProgress1_2Label = new System.Windows.Forms.Label();
				this.CorrectionProgress2_3Label = new System.Windows.Forms.Label();
				this.CorrectionProgress3_4Label = new System.Windows.Forms.Label();
				this.CorrectionProgress4_5Label = new System.Windows.Forms.Label();
				//
				this.CorrectionRunMessage1Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage2Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage3Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage4Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage5Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage6Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage7Label = new System.Windows.Forms.Label();
				this.CorrectionRunMessage8Label = new System.Windows.Forms.Label();
				//
				this.CorrectionTitleGroupBox = new System.Windows.Forms.GroupBox();
				this.Correction1TitleLabel = new System.Windows.Forms.Label();
				this.Correction2TitleLabel = new System.Windows.Forms.Label();
				this.Correction3TitleLabel = new System.Windows.Forms.Label();
				
				// 残留電圧入力
				this.CorrectionResidualVoltageTextBox = new System.Windows.Forms.TextBox();
				this.CorrectionResidualVoltageButton = new System.Windows.Forms.Button();
				this.CorrectionResidualVoltageLabel = new System.Windows.Forms.Label();

				// 計測値表示
				this.CorrectionReadGroupBox = new System.Windows.Forms.GroupBox();
				this.CorrectionReadVoltageLabelLabel = new System.Windows.Forms.Label();
				this.CorrectionReadVoltageLabelData = new System.Windows.Forms.Label();
				this.CorrectionReadVoltageLabelUnit = new System.Windows.Forms.Label();
				this.CorrectionReadDutyLabelLabel = new System.Windows.Forms.Label();
				this.CorrectionReadDutyLabelData = new System.Windows.Forms.Label();
				this.CorrectionReadRevisionDataButton = new System.Windows.Forms.Button();
				this.CorrectionWriteRevisionDataButton = new System.Windows.Forms.Button();
				//
				this.CorrectionParameterEntirety_GroupBox = new System.Windows.Forms.GroupBox();
				this.CorrectionParameter_Data = new System.Windows.Forms.TextBox[parameter_max_num];
				this.CorrectionParameter_Unit = new System.Windows.Forms.Label[parameter_max_num];
				this.CorrectionParameter_Range = new System.Windows.Forms.Label[parameter_max_num];
				this.CorrectionParameter_GroupBox = new System.Windows.Forms.GroupBox[parameter_max_num];
				for(i = 0;i < parameter_max_num;i++) {
					this.CorrectionParameter_Data[i] = new System.Windows.Forms.TextBox();
					this.CorrectionParameter_Unit[i] = new System.Windows.Forms.Label();
					this.CorrectionParameter_Range[i] = new System.Windows.Forms.Label();
					this.CorrectionParameter_GroupBox[i] = new System.Windows.Forms.GroupBox();
				}
		        // ステータスバー
		        this.status_com = new System.Windows.Forms.ToolStripStatusLabel();
		        this.status_port = new System.Windows.Forms.ToolStripStatusLabel();
		        this.status_transmit = new System.Windows.Forms.ToolStripProgressBar();
		        this.status_time = new System.Windows.Forms.ToolStripStatusLabel();
		    
		        // タブコントロール
		        this.tabControl = new System.Windows.Forms.TabControl();
		        this.tabPage = new System.Windows.Forms.TabPage[TAB_MAX];
				for (i = 0; i < tabPage.Length; i++) this.tabPage[i] = new System.Windows.Forms.TabPage();
				// パラメータ
				this.Parameter_No = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_Name = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_Data = new System.Windows.Forms.TextBox[parameter_max_num];
				this.Parameter_Init = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_Range = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_Unit = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_InputUnit = new System.Windows.Forms.Label[parameter_max_num];
				this.Parameter_GroupBox = new System.Windows.Forms.GroupBox[parameter_max_num];
				this.ParameterData_GroupBox = new System.Windows.Forms.GroupBox();
				this.ParameterSendButton = new System.Windows.Forms.Button();
				this.ParameterReceiveButton = new System.Windows.Forms.Button();
				this.ParameterInitButton = new System.Windows.Forms.Button();
				this.ParameterChangeButton = new System.Windows.Forms.Button();
				this.ParameterDistance_RadioButton = new System.Windows.Forms.RadioButton();
				this.ParameterTime_RadioButton = new System.Windows.Forms.RadioButton();
				for (i = 0; i < parameter_max_num; i++) {
					this.Parameter_No[i] = new System.Windows.Forms.Label();
					this.Parameter_Name[i] = new System.Windows.Forms.Label();
					this.Parameter_Data[i] = new System.Windows.Forms.TextBox();
					this.Parameter_Init[i] = new System.Windows.Forms.Label();
					this.Parameter_Range[i] = new System.Windows.Forms.Label();
					this.Parameter_Unit[i] = new System.Windows.Forms.Label();
					this.Parameter_InputUnit[i] = new System.Windows.Forms.Label();
					this.Parameter_GroupBox[i] = new System.Windows.Forms.GroupBox();
				}
				this.ParameterGrid = new System.Windows.Forms.DataGridView();
				this.DetailParameterSendButton = new System.Windows.Forms.Button();
				this.DetailParameterReceiveButton = new System.Windows.Forms.Button();
				this.DetailParameterInitButton = new System.Windows.Forms.Button();
				this.DetailParameterChangeButton = new System.Windows.Forms.Button();
				//
				this.KeyPreview = true;
				this.KeyUp += new System.Windows.Forms.KeyEventHandler(Form1_KeyUp);
				// フォーム自体
				this.Text = IonizerSoftTitle;
			}

			IonizerType_1	  = TextLabelLanguage[IONIZER_SELECT_TYPE1, set_language];				// 機種選択(タイプ1)
			IonizerType_2	  = TextLabelLanguage[IONIZER_SELECT_TYPE2, set_language];				// 機種選択(タイプ2)
			IonizerType_3	  = TextLabelLanguage[IONIZER_SELECT_TYPE_CLASS_T, set_language];		// 機種選択(T_Class)


			//-----------------------------------
			// COMポート・通信設定
			//-----------------------------------
			this.ComSetLabel.Text = TextLabelLanguage[COM_SET, set_language];
			this.ComSetLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			//
			if(first_display) {
				this.ComSetLabel.Name = "ComSetLabel";
				this.ComSetLabel.Location = new System.Drawing.Point(650, 33);
				this.ComSetLabel.AutoSize = true;
				this.Controls.Add(this.ComSetLabel);
			}
			//--- COM接続ボタン ---
			if(first_display) {
				this.ComSetButton.Tag = "Open";
				this.ComSetButton.Name = "ComSetButton";
				this.ComSetButton.Location = new System.Drawing.Point(780, 30);
				this.ComSetButton.Size = new System.Drawing.Size(95, 25);
				this.ComSetButton.BackColor = Color.LightGray;
				this.ComSetButton.Click += new System.EventHandler(this.ComSetButton_Click);
				this.ComSetButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComSetButton_KeyUp);
				this.Controls.Add(this.ComSetButton);
			}
			//--- COM選択 ---
			port_analyzer();
			this.ComSetComboBox.Font = new Font(numeric_data_font, 9, FontStyle.Regular);
			if(first_display) {
				this.ComSetComboBox.Text = "";
				this.ComSetComboBox.Name = "ComSetComboBox";
				this.ComSetComboBox.Location = new System.Drawing.Point(690, 30);
				this.ComSetComboBox.Size = new System.Drawing.Size(80, 36);
				this.Controls.Add(this.ComSetComboBox);
			}
			//
			//-----------------------------------
	    	// 機種切替
			//-----------------------------------
			TypeSelectLabel.Text = TextLabelLanguage[IONIZER_SELECT, set_language];
			TypeSelectLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 9 ,FontStyle.Regular);
			if(first_display) {
				TypeSelectLabel.Name = "TypeSelectLabel";
				TypeSelectLabel.AutoSize = false;
				TypeSelectLabel.TextAlign = ContentAlignment.TopRight;
				TypeSelectLabel.Location = new System.Drawing.Point(20 , 35);
				TypeSelectLabel.Size = new System.Drawing.Size(200, 40);
				this.Controls.Add(TypeSelectLabel);
			}
			//
			TypeSelectComboBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 9 ,FontStyle.Regular);
	    	if (first_display) {
				TypeSelectComboBox.Name = "TypeSelectComboBox";
				TypeSelectComboBox.Location = new System.Drawing.Point(240 , 30);
				TypeSelectComboBox.Size = new System.Drawing.Size(360, 40);
				TypeSelectComboBox.Items.Add(IonizerType_Non);
				TypeSelectComboBox.Items.Add(IonizerType_1);
				TypeSelectComboBox.Items.Add(IonizerType_2);
				TypeSelectComboBox.Items.Add(IonizerType_3);
				TypeSelectComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
				TypeSelectComboBox.Text = IonizerType_Non;
				//
				TypeSelectComboBox.SelectionChangeCommitted += new System.EventHandler(this.TypeSelectComboBox_SelectedValueChanged);
				//
				this.Controls.Add(TypeSelectComboBox);
			}
			//-----------------------------------
			// エラーメッセージ表示
			//-----------------------------------
			ErrorPanel.BackColor = Color.WhiteSmoke;
			if (first_display) {
				ErrorPanel.Name = "ErrorPanel";
				ErrorPanel.BorderStyle = BorderStyle.FixedSingle;
			}
			//--- エラーログ ---
			ErrorTitleLabel.Text = TextLabelLanguage[ERROR_LOG, set_language];
			ErrorTitleLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 11, FontStyle.Regular);
			//--- エラーメッセージ ---
			ErrorMessageLabel.Text = TextLabelLanguage[ERROR_MESSAGE, set_language];
			ErrorMessageLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 11, FontStyle.Regular);
			//
			if(first_display) {
				ErrorTitleLabel.Name = "ErrorTitleLabel";
				ErrorMessageLabel.Name = "ErrorMessageLabel";
				this.Controls.Add(ErrorMessageLabel);
				this.Controls.Add(ErrorTitleLabel);
			}
			//
			ErrorTitleLabel.AutoSize = false;
			ErrorTitleLabel.Size = new System.Drawing.Size(300 , 30);
			ErrorTitleLabel.TextAlign = ContentAlignment.MiddleRight;
			ErrorTitleLabel.Location = new System.Drawing.Point(220, 75);
			// 
			ErrorMessageLabel.AutoSize = false;
			ErrorMessageLabel.Size = new System.Drawing.Size(350 , 30);
			ErrorMessageLabel.TextAlign = ContentAlignment.MiddleLeft;
			ErrorMessageLabel.Location = new System.Drawing.Point(ErrorTitleLabel.Location.X + ErrorTitleLabel.Size.Width , 75);
			ErrorMessageLabel.BackColor = Color.WhiteSmoke;
			ErrorMessageLabel.BorderStyle = BorderStyle.FixedSingle;
			//-----------------------------------
			// メニューバー文字変更
			//-----------------------------------
			fileToolStripMenuItem.Text = TextLabelLanguage[MENU_FILE, set_language];
			fileToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			newToolStripMenuItem.Text = TextLabelLanguage[MENU_NEW, set_language];
			newToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			openToolStripMenuItem.Text = TextLabelLanguage[MENU_OPEN, set_language];
			openToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			saveToolStripMenuItem.Text = TextLabelLanguage[MENU_SAVE, set_language];
			saveToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			exitToolStripMenuItem.Text = TextLabelLanguage[MENU_EXIT, set_language];
			exitToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			selectLanguageToolStripMenuItem.Text = TextLabelLanguage[MENU_SELECT_LANGUAGE, set_language];
			selectLanguageToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			selectLanguageToolStripMenuItem.Visible = true;
			helpToolStripMenuItem.Text = TextLabelLanguage[MENU_HELP, set_language];
			helpToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			versionToolStripMenuItem.Text = TextLabelLanguage[MENU_VER, set_language];
			versionToolStripMenuItem.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			//
			this.status_port.Text = TextLabelLanguage[COM_NO, set_language];
			this.status_port.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11,FontStyle.Regular);
			if(first_display) {
				this.status_port.AutoSize = false;
				this.status_port.BorderSides = ToolStripStatusLabelBorderSides.Right;
				this.status_port.TextAlign = ContentAlignment.MiddleCenter;
				this.status_port.Name = "status_port";
				this.status_port.BackColor = SystemColors.Control;
				this.status_port.Size = new System.Drawing.Size(80, 25);
			}
			//
			this.status_com.Font = new Font(numeric_data_font,11,FontStyle.Regular);
			this.status_com.Text = TextLabelLanguage[CONECTION, set_language];
			if(first_display) {
				this.status_com.AutoSize = false;
				this.status_com.BorderSides = ToolStripStatusLabelBorderSides.Right;
				this.status_com.TextAlign = ContentAlignment.MiddleCenter;
				this.status_com.Name = "status_com";
				this.status_com.BackColor = SystemColors.Control;
				this.status_com.Size = new System.Drawing.Size(140, 25);
			}
			//
			if(first_display) {
		  		this.status_transmit.Style = ProgressBarStyle.Blocks;
		  		this.status_transmit.Step = 1;
		  		this.status_transmit.Value = 0;
		  		this.status_transmit.Maximum = 100;
				this.status_transmit.Name = "status_transmit";
				this.status_transmit.BackColor = SystemColors.Control;
				this.status_transmit.Size = new System.Drawing.Size(380, 25);
			}
			//
			this.status_time.Font = new Font(numeric_data_font,11, FontStyle.Regular);
			if (first_display) {
		      	this.status_time.AutoSize = false;
		      	this.status_time.BorderSides = ToolStripStatusLabelBorderSides.Left;
		      	this.status_time.TextAlign = ContentAlignment.MiddleLeft;
		      	this.status_time.Text = "";
				this.status_time.Name = "status_port";
				this.status_time.BackColor = SystemColors.Control;
				this.status_time.Size = new System.Drawing.Size(125, 25);
			}
			//
			if(first_display) {
				// ステータスバー追加
				System.Windows.Forms.ToolStripStatusLabel[] status_com_ = { this.status_port, this.status_com };
				this.statusStrip.Items.AddRange(status_com_);
				//
  				System.Windows.Forms.ToolStripProgressBar[] status_transmit_ = { this.status_transmit };
				this.statusStrip.Items.AddRange(status_transmit_);
				//
				System.Windows.Forms.ToolStripStatusLabel[] status_time_ = {this.status_time};
				this.statusStrip.Items.AddRange(status_time_);
			}
     	 	//
			//-----------------------------------
			// タブコントロールによるメニュー表示
			//-----------------------------------
			if(first_display) {
				this.tabControl.Name = "tabControl";
				this.tabControl.BackColor = Color.White;	//フォーム色変更
				this.tabControl.Location = new System.Drawing.Point(5, 110);
				this.tabControl.Size = new System.Drawing.Size(875, 420);
				this.tabControl.TabStop = true;
			}
			this.tabPage[(int)TabPageIndex.Monitor].Text = TextLabelLanguage[TITLE_DESCHARGE_MONITOR, set_language];
			this.tabPage[(int)TabPageIndex.Monitor].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			this.tabPage[(int)TabPageIndex.NormalSetting].Text = TextLabelLanguage[TITLE_PARAMETER_SELECT, set_language];
			this.tabPage[(int)TabPageIndex.NormalSetting].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			this.tabPage[(int)TabPageIndex.AdjustMode].Text = TextLabelLanguage[TITLE_CORRECTION_EXECUTION, set_language];
			this.tabPage[(int)TabPageIndex.AdjustMode].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			this.tabPage[(int)TabPageIndex.DetailSetting].Text = TextLabelLanguage[(int)TextLabel.TabPage_DetailSetting, set_language];
			this.tabPage[(int)TabPageIndex.DetailSetting].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			this.tabPage[(int)TabPageIndex.ErrorHistory].Text = TextLabelLanguage[TITLE_ERROR_HISTORY, set_language];
			this.tabPage[(int)TabPageIndex.ErrorHistory].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			this.tabPage[(int)TabPageIndex.ConfirmationMonitor].Text = TextLabelLanguage[TITLE_DETAIL_CHANGE, set_language];
			this.tabPage[(int)TabPageIndex.ConfirmationMonitor].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
			//
			for(i = 0;i < TAB_MAX;i++) { 
				this.tabPage[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9,FontStyle.Regular);
				if (first_display) { 
					if(i != (int)TabPageIndex.DetailSetting) {
			      		this.tabControl.Controls.Add(this.tabPage[i]);
						this.tabPage[i].BackColor = System.Drawing.Color.White;
					}
				}
			}
			if(first_display) {
				this.Controls.Add(this.tabControl);
				this.tabControl.Selecting += new TabControlCancelEventHandler(tabControl_Selecting);
				this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			}
			//-----------------------------------
			// タブ（パラメータ選択）
			//-----------------------------------
			string units = TextLabelLanguage[UNIT, set_language];
			//
			parameter_pos_Y = 1;
			//
			this.ParameterSendButton.Text = TextLabelLanguage[PARAM_SEND, set_language];
			this.ParameterReceiveButton.Text = TextLabelLanguage[PARAM_RD, set_language];
			this.ParameterInitButton.Text = TextLabelLanguage[PARAM_INIT, set_language];
			this.ParameterChangeButton.Text = TextLabelLanguage[PARAM_CHANGE, set_language];
			this.ParameterDistance_RadioButton.Text = TextLabelLanguage[PARAM_DISTANCE, set_language];
			this.ParameterTime_RadioButton.Text = TextLabelLanguage[PARAM_TIME, set_language];
			//
			if(first_display) {
				this.ParameterSendButton.Name = "ParameterSendButton";
				this.ParameterSendButton.Size = new System.Drawing.Size(150, 30);
				this.ParameterSendButton.Location = new System.Drawing.Point(20, 10);
				this.ParameterSendButton.BackColor = System.Drawing.Color.LightGray;
				this.ParameterSendButton.Enabled = false;
				this.ParameterSendButton.Click += new System.EventHandler(this.ParameterSendButton_Click);
				//
				this.ParameterReceiveButton.Name = "ParameterSendButton";
				this.ParameterReceiveButton.Size = new System.Drawing.Size(150, 30);
				this.ParameterReceiveButton.Location = new System.Drawing.Point(210, 10);
				this.ParameterReceiveButton.BackColor = System.Drawing.Color.LightGray;
				this.ParameterReceiveButton.Click += new System.EventHandler(this.ParameterReceiveButton_Click);
				this.ParameterReceiveButton.Enabled = false;
				//
				this.ParameterInitButton.Name = "ParameterSendButton";
				this.ParameterInitButton.Size = new System.Drawing.Size(150, 30);
				this.ParameterInitButton.Location = new System.Drawing.Point(400, 10);
				this.ParameterInitButton.BackColor = System.Drawing.Color.LightGray;
				this.ParameterInitButton.Click += new System.EventHandler(this.ParameterInitButton_Click);
				this.ParameterInitButton.Enabled = false;
				//
				this.ParameterChangeButton.Name = "ParameterChangeButton";
				this.ParameterChangeButton.Size = new System.Drawing.Size(150, 30);
				this.ParameterChangeButton.Location = new System.Drawing.Point(600, 10);
				this.ParameterChangeButton.BackColor = System.Drawing.Color.LightGray;
				this.ParameterChangeButton.Click += new System.EventHandler(this.ParameterChangeButton_Click);
				this.ParameterChangeButton.Enabled = true;
				//
				this.ParameterDistance_RadioButton.Name = "ParameterDistanceRadioButton";
				this.ParameterDistance_RadioButton.AutoSize = true;
				this.ParameterDistance_RadioButton.Location = new System.Drawing.Point(50, 25);
				this.ParameterDistance_RadioButton.BackColor = System.Drawing.Color.Wheat;
				this.ParameterDistance_RadioButton.Click += new System.EventHandler(this.ParameterDistanceRadioButton_Click);
				//
				this.ParameterTime_RadioButton.Name = "ParameterTimeRadioButton";
				this.ParameterTime_RadioButton.AutoSize = true;
				this.ParameterTime_RadioButton.Location = new System.Drawing.Point(150, 25);
				this.ParameterTime_RadioButton.BackColor = System.Drawing.Color.Wheat;
				this.ParameterTime_RadioButton.Click += new System.EventHandler(this.ParameterTimeRadioButton_Click);
				//
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.ParameterSendButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.ParameterReceiveButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.ParameterInitButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.ParameterChangeButton);
			}
			//
			for(i = 0;i < parameter_max_num;i++) {
				switch(set_language) {
				case LANGUAGE_ENGLISH:
					this.Parameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.Parameter_Name[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.Parameter_Unit[i].Text = parameter.infomation[i].units_Eng;
					if(parameter.infomation[i].caserange) {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Eng) + "    " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Eng);
					} else {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				case LANGUAGE_JAPANESE:
					this.Parameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Jp;
					this.Parameter_Name[i].Text = parameter.infomation[i].toolTipText_Jp;
					this.Parameter_Unit[i].Text = parameter.infomation[i].units_Jp;
					if(parameter.infomation[i].caserange) {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Jp) + "    " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Jp);
					} else {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				case LANGUAGE_CHINESE:
					this.Parameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Ch;
					this.Parameter_Name[i].Text = parameter.infomation[i].toolTipText_Ch;
					this.Parameter_Unit[i].Text = parameter.infomation[i].units_Ch;
					if(parameter.infomation[i].caserange) {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Ch) + "    " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Ch);
					} else {
						this.Parameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				default:
					this.Parameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.Parameter_Name[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.Parameter_Unit[i].Text = parameter.infomation[i].units_Eng;
					break;
				}
				this.Parameter_No[i].Text = Convert.ToString(parameter.infomation[i].prmno);
				this.Parameter_Data[i].Text = Convert.ToString(parameter.infomation[i].initial_value);
				this.Parameter_Init[i].Text = open_parentheses + Convert.ToString(parameter.infomation[i].initial_value) + close_parentheses;
				if( ! parameter.infomation[i].caserange ) this.Parameter_InputUnit[i].Text = "[" + units + ": " + Convert.ToString(parameter.infomation[i].input_unit) + "]";
				// フォント設定
				this.Parameter_No[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.Parameter_GroupBox[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.Parameter_Name[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.Parameter_Data[i].Font = new Font(numeric_data_font,9, FontStyle.Regular);
				this.Parameter_Init[i].Font = new Font(numeric_data_font,9, FontStyle.Regular);
				this.Parameter_Unit[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.Parameter_InputUnit[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.Parameter_Range[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				//
				this.ParameterSendButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.ParameterReceiveButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.ParameterInitButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.ParameterChangeButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.ParameterDistance_RadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				this.ParameterTime_RadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
				//
				// ファーストコンタクト時
				if(first_display) { 
					this.Parameter_No[i].Name = "Parameter_No" + Convert.ToString(i);
					this.Parameter_No[i].Size = new System.Drawing.Size(30, 20);
					this.Parameter_GroupBox[i].Name = "Parameter_GroupBox" + Convert.ToString(i);
					this.Parameter_GroupBox[i].Size = new System.Drawing.Size(275, 75);
					this.Parameter_Name[i].Name = "Parameter_Name" + Convert.ToString(i);
					this.Parameter_Name[i].Size = new System.Drawing.Size(200, 20);
					this.Parameter_Data[i].Name = "Parameter_Data" + Convert.ToString(i);
					this.Parameter_Data[i].Size = new System.Drawing.Size(50, 20);
					this.Parameter_Data[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
					this.Parameter_Data[i].TabIndex = i;
					this.Parameter_Data[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Parameter_Data_KeyPress);
					this.Parameter_Data[i].TextChanged += new System.EventHandler(this.Parameter_Data_TextChanged);
					this.Parameter_Init[i].Name = "Parameter_Init" + Convert.ToString(i);
					this.Parameter_Init[i].Size = new System.Drawing.Size(50, 20);
					this.Parameter_Unit[i].Name = "Parameter_Unit" + Convert.ToString(i);
					this.Parameter_Unit[i].Size = new System.Drawing.Size(50, 20);
					this.Parameter_InputUnit[i].Name = "Parameter_InputUnit" + Convert.ToString(i);
					this.Parameter_InputUnit[i].Size = new System.Drawing.Size(100, 20);
					this.Parameter_Range[i].Name = "Parameter_Range" + Convert.ToString(i);
					this.Parameter_Range[i].Size = new System.Drawing.Size(180, 20);
					//
					if(parameter.infomation[i].selectdisplayenable) {
						this.Parameter_GroupBox[i].Location = new System.Drawing.Point(15 + parameter_pos_X, -10 + parameter_pos_Y * 80);
						this.Parameter_Data[i].Location = new System.Drawing.Point(50, 25);
						this.Parameter_Unit[i].Location = new System.Drawing.Point(100, 30);
						this.Parameter_InputUnit[i].Location = new System.Drawing.Point(150, 30);
						this.Parameter_Init[i].Location = new System.Drawing.Point(10, 50);
						this.Parameter_Range[i].Location = new System.Drawing.Point(80, 50);
	        			this.Parameter_GroupBox[i].BackColor = Color.Wheat;
						tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.Parameter_GroupBox[i]);
						this.Parameter_GroupBox[i].Controls.Add(this.Parameter_Data[i]);
						this.Parameter_GroupBox[i].Controls.Add(this.Parameter_Init[i]);
						this.Parameter_GroupBox[i].Controls.Add(this.Parameter_Unit[i]);
						this.Parameter_GroupBox[i].Controls.Add(this.Parameter_InputUnit[i]);
						this.Parameter_GroupBox[i].Controls.Add(this.Parameter_Range[i]);
						//----- 該当パラメータ対応番号格納 -----
						// 制御対象－除電器距離
						if(this.Parameter_No[i].Text == Convert.ToString(control_ionizer_distance_prmno)) {
							control_ionizer_distance_prmno_i = i;
						}
						// 制御対象－判定対象距離
						if(this.Parameter_No[i].Text == Convert.ToString(control_jadgement_distance_prmno)) {
							control_jadgement_distance_prmno_i = i;
						}
						// 制御対象－除電器通過時間
						if(this.Parameter_No[i].Text == Convert.ToString(control_ionizer_time_prmno)) {
							control_ionizer_time_prmno_i = i;
							this.Parameter_GroupBox[control_ionizer_time_prmno_i].Visible = false;
						}
						// 制御対象－判定対象通過時間
						if(this.Parameter_No[i].Text == Convert.ToString(control_jadgement_time_prmno)) {
							control_jadgement_time_prmno_i = i;
							this.Parameter_GroupBox[control_jadgement_time_prmno_i].Visible = false;
						}
						// 制御項目（距離or時間）
						if(this.Parameter_No[i].Text == Convert.ToString(distance_or_time_prmno)) {
							this.Parameter_Data[i].Visible = false;
							this.Parameter_Unit[i].Visible = false;
							this.Parameter_InputUnit[i].Visible = false;
							this.Parameter_Range[i].Visible = false;
							this.Parameter_GroupBox[i].Controls.Add(this.ParameterDistance_RadioButton);
							this.Parameter_GroupBox[i].Controls.Add(this.ParameterTime_RadioButton);
							distance_or_time_prmno_i = i;
							this.ParameterDistance_RadioButton.Checked = true;
						}
						//
						parameter_pos_Y++;
						if(parameter_pos_Y == 5) {
							parameter_pos_X += 285;
							parameter_pos_Y = 1;
						}
					}
				}
			}
			//-----------------------------------
			// 放電ロング# パネル表示
			//-----------------------------------
			DischrageTimePanel.BackColor = Color.WhiteSmoke;
			if(first_display) {
				DischrageTimePanel.Name = "DischrageTimePanel";
				DischrageTimePanel.BorderStyle = BorderStyle.FixedSingle;
			}
			//
			DischrageTimeTitleLabel.Text = TextLabelLanguage[DISCHRAGE_TIME, set_language];
			DischrageTimeTitleLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],14,FontStyle.Italic);
			DischrageTimeTimerLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],14,FontStyle.Italic);
			DischrageTimeClearButton.Text = TextLabelLanguage[TIME_CLEAR, set_language];
			DischrageTimeClearButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11,FontStyle.Regular);	//ボタン表示文字切替
			if(first_display) {
				DischrageTimeTitleLabel.Name = "DischrageTimeTitleLabel";
				DischrageTimeTitleLabel.AutoSize = true;
				DischrageTimeTimerLabel.Name = "DischrageTimeTimerLabel";
				DischrageTimeTimerLabel.Text = "  0000:00:00";
				DischrageTimeTimerLabel.AutoSize = true;
				DischrageTimeClearButton.Name = "DischrageTimeClearButton";
				DischrageTimeClearButton.AutoSize = true;
				DischrageTimeClearButton.Enabled = false;
				//
				tabPage[(int)TabPageIndex.Monitor].Controls.Add(DischrageTimePanel);
				tabPage[(int)TabPageIndex.Monitor].Controls.Add(DischrageTimeClearButton);
				DischrageTimePanel.Controls.Add(DischrageTimeTitleLabel);
				DischrageTimePanel.Controls.Add(DischrageTimeTimerLabel);
				//
				DischrageTimeClearButton.Click += new System.EventHandler(this.DischrageTimeClearButton_Click);
			}
			DischrageTimeTitleLabel.Location = new System.Drawing.Point(0 , 3);
			DischrageTimeTimerLabel.Location = new System.Drawing.Point(DischrageTimeTitleLabel.Size.Width , 3);
			DischrageTimePanel.Location = new System.Drawing.Point(300 , 20);
			DischrageTimePanel.Size = new System.Drawing.Size(DischrageTimeTitleLabel.Size.Width + DischrageTimeTimerLabel.Size.Width , 30);
			DischrageTimeClearButton.Location = new System.Drawing.Point(330 + DischrageTimeTitleLabel.Size.Width + DischrageTimeTimerLabel.Size.Width , 20);
			DischrageTimeClearButton.BackColor = Color.LightGray;
			//-----------------------------------
			//　電圧表示
			//-----------------------------------
			ChargingVoltageGroupBox.Text = TextLabelLanguage[CHARGING_VOLTAGE, set_language];
			ChargingVoltageGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Regular);
			if(first_display) {
				ChargingVoltageGroupBox.Name = "DischrageVoltageGroupBox";
				ChargingVoltageGroupBox.Location = new System.Drawing.Point(10 , 80);
				ChargingVoltageGroupBox.Size = new System.Drawing.Size(845, 120);
				//
				tabPage[(int)TabPageIndex.Monitor].Controls.Add(ChargingVoltageGroupBox);
			}
			//
			Sensor1Panel.BackColor = Color.Salmon;
			Sensor2Panel.BackColor = Color.Salmon;
			Sensor3Panel.BackColor = Color.Salmon;
			if(first_display) {
				Sensor1Panel.Name = "Sensor1Panel";
				Sensor1Panel.BorderStyle = BorderStyle.FixedSingle;
				Sensor2Panel.Name = "Sensor2Panel";
				Sensor2Panel.BorderStyle = BorderStyle.FixedSingle;
				Sensor3Panel.Name = "Sensor3Panel";
				Sensor3Panel.BorderStyle = BorderStyle.FixedSingle;
			}
			//
			Sensor1NameLabel.Text = TextLabelLanguage[SENSOR1, set_language];
			Sensor1NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],14,FontStyle.Regular);
			Sensor2NameLabel.Text = TextLabelLanguage[SENSOR2, set_language];
			Sensor2NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],14,FontStyle.Regular);
			Sensor3NameLabel.Text = TextLabelLanguage[SENSOR3, set_language];
			Sensor3NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],14,FontStyle.Regular);
			//
			if(first_display) {
				//
				int font_height = 45;
				int signsize_width = 30;
				int numsize_width = 130;
				int unitsize_width = 70;
				int unitsize_height = 50;
				int nameposition_y = 20;
				int sensor_width = 35;
				//
				this.Sensor1NameLabel.Name = "Sensor1NameLabel";
				this.Sensor1NameLabel.AutoSize = true;
				this.Sensor2NameLabel.Name = "Sensor2NameLabel";
				this.Sensor2NameLabel.AutoSize = true;
				this.Sensor3NameLabel.Name = "Sensor3NameLabel";
				this.Sensor3NameLabel.AutoSize = true;
				//
				this.Sensor1SignLabel.Name = "Sensor1SignLabel";
				this.Sensor1SignLabel.Text = no_sign;
				this.Sensor1SignLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor1SignLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Sensor1DataLabel.Name = "Sensor1DataLabel";
				this.Sensor1DataLabel.Text = no_sensor;
				this.Sensor1DataLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor1DataLabel.TextAlign = ContentAlignment.MiddleRight;
				this.Sensor1UnitLabel.Name = "Sensor1UnitLabel";
				this.Sensor1UnitLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.Sensor1UnitLabel.Text = volt_unit;
				this.Sensor1UnitLabel.Font = new Font(numeric_data_font,18, FontStyle.Bold);
				//
				this.Sensor2SignLabel.Name = "Sensor2SignLabel";
				this.Sensor2SignLabel.Text = no_sign;
				this.Sensor2SignLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor2SignLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Sensor2DataLabel.Name = "Sensor2DataLabel";
				this.Sensor2DataLabel.Text = no_sensor;
				this.Sensor2DataLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor2DataLabel.TextAlign = ContentAlignment.MiddleRight;
				this.Sensor2UnitLabel.Name = "Sensor2UnitLabel";
				this.Sensor2UnitLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.Sensor2UnitLabel.Text = volt_unit;
				this.Sensor2UnitLabel.Font = new Font(numeric_data_font,18, FontStyle.Bold);
				//
				this.Sensor3SignLabel.Name = "Sensor3SignLabel";
				this.Sensor3SignLabel.Text = no_sign;
				this.Sensor3SignLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor3SignLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Sensor3DataLabel.Name = "Sensor3DataLabel";
				this.Sensor3DataLabel.Text = no_sensor;
				this.Sensor3DataLabel.Font = new Font(numeric_data_font,24, FontStyle.Bold);
				this.Sensor3DataLabel.TextAlign = ContentAlignment.MiddleRight;
				this.Sensor3UnitLabel.Name = "Sensor3UnitLabel";
				this.Sensor3UnitLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.Sensor3UnitLabel.Text = volt_unit;
				this.Sensor3UnitLabel.Font = new Font(numeric_data_font,18, FontStyle.Bold);
				//
				this.Sensor1SignLabel.Location = new System.Drawing.Point(0 , 0);
				this.Sensor1SignLabel.Size = new System.Drawing.Size(signsize_width , font_height);
				this.Sensor1DataLabel.Location = new System.Drawing.Point(signsize_width , 0);
				this.Sensor1DataLabel.Size = new System.Drawing.Size(numsize_width, font_height);
				this.Sensor1Panel.Location = new System.Drawing.Point(unitsize_width , unitsize_height);
				this.Sensor1Panel.Size = new System.Drawing.Size(Sensor1SignLabel.Size.Width + Sensor1DataLabel.Size.Width , font_height);
				this.Sensor1UnitLabel.Location = new System.Drawing.Point(Sensor1Panel.Location.X + Sensor1Panel.Size.Width , unitsize_height + 5);
				this.Sensor1UnitLabel.Size = new System.Drawing.Size(unitsize_width , font_height);
				//
				this.Sensor2SignLabel.Location = new System.Drawing.Point(0 , 0);
				this.Sensor2SignLabel.Size = new System.Drawing.Size(signsize_width , font_height);
				this.Sensor2DataLabel.Location = new System.Drawing.Point(signsize_width , 0);
				this.Sensor2DataLabel.Size = new System.Drawing.Size(numsize_width, font_height);
				this.Sensor2Panel.Location = new System.Drawing.Point(Sensor1UnitLabel.Location.X + Sensor1UnitLabel.Size.Width + sensor_width , unitsize_height);
				this.Sensor2Panel.Size = new System.Drawing.Size(Sensor2SignLabel.Size.Width + Sensor2DataLabel.Size.Width , font_height);
				this.Sensor2UnitLabel.Location = new System.Drawing.Point(Sensor2Panel.Location.X + Sensor2Panel.Size.Width , unitsize_height + 5);
				this.Sensor2UnitLabel.Size = new System.Drawing.Size(unitsize_width , font_height);
				//
				this.Sensor3SignLabel.Location = new System.Drawing.Point(0 , 0);
				this.Sensor3SignLabel.Size = new System.Drawing.Size(signsize_width , font_height);
				this.Sensor3DataLabel.Location = new System.Drawing.Point(signsize_width , 0);
				this.Sensor3DataLabel.Size = new System.Drawing.Size(numsize_width, font_height);
				this.Sensor3Panel.Location = new System.Drawing.Point(Sensor2UnitLabel.Location.X + Sensor2UnitLabel.Size.Width + sensor_width , unitsize_height);
				this.Sensor3Panel.Size = new System.Drawing.Size(Sensor3SignLabel.Size.Width + Sensor3DataLabel.Size.Width , font_height);
				this.Sensor3UnitLabel.Location = new System.Drawing.Point(Sensor3Panel.Location.X + Sensor3Panel.Size.Width , unitsize_height + 5);
				this.Sensor3UnitLabel.Size = new System.Drawing.Size(unitsize_width , font_height);
				//
				this.Sensor1NameLabel.Location = new System.Drawing.Point(Sensor1Panel.Location.X - signsize_width , nameposition_y);
				this.Sensor2NameLabel.Location = new System.Drawing.Point(Sensor2Panel.Location.X - signsize_width , nameposition_y);
				this.Sensor3NameLabel.Location = new System.Drawing.Point(Sensor3Panel.Location.X - signsize_width , nameposition_y);
				//
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor1NameLabel);
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor2NameLabel);
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor3NameLabel);
				//
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor1Panel);
				this.Sensor1Panel.Controls.Add(this.Sensor1SignLabel);
				this.Sensor1Panel.Controls.Add(this.Sensor1DataLabel);
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor1UnitLabel);
				//
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor2Panel);
				this.Sensor2Panel.Controls.Add(this.Sensor2SignLabel);
				this.Sensor2Panel.Controls.Add(this.Sensor2DataLabel);
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor2UnitLabel);
				//
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor3Panel);
				this.Sensor3Panel.Controls.Add(this.Sensor3SignLabel);
				this.Sensor3Panel.Controls.Add(this.Sensor3DataLabel);
				this.ChargingVoltageGroupBox.Controls.Add(this.Sensor3UnitLabel);
			}
			//-----------------------------------
			// 信号状態表示
			//-----------------------------------
			IoPortPianoSwitchGroupBox.Text = TextLabelLanguage[IO_INPUT_SW, set_language];
			IoPortPianoSwitchGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Regular);
			IoPortLedStetasGroupBox.Text = TextLabelLanguage[IO_STATUS, set_language];
			IoPortLedStetasGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Regular);
			IoPortIOGroupBox.Text = TextLabelLanguage[IO_INPUT_OUTPUT, set_language];
			IoPortIOGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Regular);
			if (first_display) {
				this.IoPortPianoSwitchGroupBox.Name = "IoPortPianoSwitchGroupBox";
				this.IoPortPianoSwitchGroupBox.Location = new System.Drawing.Point(40, 10);
				this.IoPortPianoSwitchGroupBox.Size = new System.Drawing.Size(780, 70);
				//
				this.IoPortLedStetasGroupBox.Name = "IoPortLedStetasGroupBox";
				this.IoPortLedStetasGroupBox.Location = new System.Drawing.Point(40, 110);
				this.IoPortLedStetasGroupBox.Size = new System.Drawing.Size(780, 70);
				//
				this.IoPortIOGroupBox.Name = "IoPortIOGroupBox";
				this.IoPortIOGroupBox.Location = new System.Drawing.Point(40, 210);
				this.IoPortIOGroupBox.Size = new System.Drawing.Size(780, 170);
				//
				this.IoPortCheckNameGroupBox.Name = "IoPortCheckNameGroupBox";
				this.IoPortCheckNameGroupBox.Location = new System.Drawing.Point(30, 60);
	            this.IoPortCheckNameGroupBox.Size = new System.Drawing.Size(150, 100);
				//
				this.IoPortAlarmNameGroupBox.Name = "IoPortAlarmNameGroupBox";
				this.IoPortAlarmNameGroupBox.Location = new System.Drawing.Point(180, 60);
	            this.IoPortAlarmNameGroupBox.Size = new System.Drawing.Size(150, 100);
				//
				this.IoPortSigOutNameGroupBox.Name = "IoPortSigOutNameGroupBox";
				this.IoPortSigOutNameGroupBox.Location = new System.Drawing.Point(330, 60);
	            this.IoPortSigOutNameGroupBox.Size = new System.Drawing.Size(150, 100);
				//
				this.IoPortHvoffNameGroupBox.Name = "IoPortHvoffNameGroupBox";
				this.IoPortHvoffNameGroupBox.Location = new System.Drawing.Point(480, 60);
	            this.IoPortHvoffNameGroupBox.Size = new System.Drawing.Size(150, 100);
				//
				tabPage[(int)TabPageIndex.ConfirmationMonitor].Controls.Add(this.IoPortPianoSwitchGroupBox);
				tabPage[(int)TabPageIndex.ConfirmationMonitor].Controls.Add(this.IoPortLedStetasGroupBox);
				tabPage[(int)TabPageIndex.ConfirmationMonitor].Controls.Add(this.IoPortIOGroupBox);
				//
				this.IoPortIOGroupBox.Controls.Add(this.IoPortCheckNameGroupBox);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortAlarmNameGroupBox);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortSigOutNameGroupBox);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortHvoffNameGroupBox);
			}
			//--- 信号状態 ---
			this.IoPortSwitch1NameLabel.Text = TextLabelLanguage[SIGNAL_SW1, set_language];
			this.IoPortSwitch1NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortSwitch2NameLabel.Text = TextLabelLanguage[SIGNAL_SW2, set_language];
			this.IoPortSwitch2NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortSwitch3NameLabel.Text = TextLabelLanguage[SIGNAL_SW3, set_language];
			this.IoPortSwitch3NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortSwitch4NameLabel.Text = TextLabelLanguage[SIGNAL_SW4, set_language];
			this.IoPortSwitch4NameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortResetSwitchNameLabel.Text = TextLabelLanguage[SIGNAL_RES, set_language];
			this.IoPortResetSwitchNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortLedBlueNameLabel.Text = TextLabelLanguage[SIGNAL_LED1, set_language];
			this.IoPortLedBlueNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortLedYellowNameLabel.Text = TextLabelLanguage[SIGNAL_LED2, set_language];
			this.IoPortLedYellowNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortLedRedNameLabel.Text = TextLabelLanguage[SIGNAL_LED3, set_language];
			this.IoPortLedRedNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortCheckNameLabel.Text = TextLabelLanguage[SIGNAL_EXT, set_language];
			this.IoPortCheckNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortAlarmNameLabel.Text = TextLabelLanguage[SIGNAL_ALARM, set_language];
			this.IoPortAlarmNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortSigOutNameLabel.Text = TextLabelLanguage[SIGNAL_OUT, set_language];
			this.IoPortSigOutNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortHvoffNameLabel.Text = TextLabelLanguage[SIGNAL_OFF, set_language];
			this.IoPortHvoffNameLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],11, FontStyle.Regular);
			this.IoPortCheckOnRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortCheckOn, set_language];
			this.IoPortCheckOnRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortCheckOffRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortCheckOff, set_language];
			this.IoPortCheckOffRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortCheckNormalRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortCheckNormal, set_language];
			this.IoPortCheckNormalRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortAlarmOnRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortAlarmOn, set_language];
			this.IoPortAlarmOnRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortAlarmOffRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortAlarmOff, set_language];
			this.IoPortAlarmOffRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortAlarmNormalRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortAlarmNormal, set_language];
			this.IoPortAlarmNormalRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortSigOutOnRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortSigOutOn, set_language];
			this.IoPortSigOutOnRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortSigOutOffRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortSigOutOff, set_language];
			this.IoPortSigOutOffRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortSigOutNormalRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortSigOutNormal, set_language];
			this.IoPortSigOutNormalRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortHvoffOnRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortHvoffOn, set_language];
			this.IoPortHvoffOnRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortHvoffOffRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortHvoffOff, set_language];
			this.IoPortHvoffOffRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.IoPortHvoffNormalRadioButton.Text = TextLabelLanguage[(int)TextLabel.RadioButton_IoPortHvoffNormal, set_language];
			this.IoPortHvoffNormalRadioButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//
			if(first_display) {
				int nameside_x = 50;
				int nameside_y = 30;
				int nameside2_x = 50;
				int nameside2_y = 30;
				int nameside3_x = 50;
				int nameside3_y = 30;
				int radiobutton_x = 10;
				int radiobutton_y = 15;
				int pianonamesize_width = 100;
				int pianonamesize_height = 25;
				int ledstatusnamesize_width = 100;
				int ledstatusnamesize_height = 25;
				int ioportnamesize_width = 100;
				int ioportnamesize_height = 25;
				int radiosize_width = 130;
				int radiosize_height = 20;
				this.IoPortSwitch1NameLabel.Name = "IoPortSwitch1NameLabel";
				this.IoPortSwitch1NameLabel.Location = new System.Drawing.Point(nameside_x, nameside_y);
				this.IoPortSwitch1NameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortSwitch1NameLabel.Size = new System.Drawing.Size(pianonamesize_width, pianonamesize_height);
				this.IoPortSwitch1NameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortSwitch1NameLabel.BackColor = SystemColors.Control;
				this.IoPortSwitch2NameLabel.Name = "IoPortSwitch2NameLabel";
				this.IoPortSwitch2NameLabel.Location = new System.Drawing.Point(nameside_x + 150, nameside_y);
				this.IoPortSwitch2NameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortSwitch2NameLabel.Size = new System.Drawing.Size(pianonamesize_width, pianonamesize_height);
				this.IoPortSwitch2NameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortSwitch2NameLabel.BackColor = SystemColors.Control;
				this.IoPortSwitch3NameLabel.Name = "IoPortSwitch3NameLabel";
				this.IoPortSwitch3NameLabel.Location = new System.Drawing.Point(nameside_x + 300, nameside_y);
				this.IoPortSwitch3NameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortSwitch3NameLabel.Size = new System.Drawing.Size(pianonamesize_width, pianonamesize_height);
				this.IoPortSwitch3NameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortSwitch3NameLabel.BackColor = SystemColors.Control;
				this.IoPortSwitch4NameLabel.Name = "IoPortSwitch4NameLabel";
				this.IoPortSwitch4NameLabel.Location = new System.Drawing.Point(nameside_x + 450, nameside_y);
				this.IoPortSwitch4NameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortSwitch4NameLabel.Size = new System.Drawing.Size(pianonamesize_width, pianonamesize_height);
				this.IoPortSwitch4NameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortSwitch4NameLabel.BackColor = SystemColors.Control;
				this.IoPortResetSwitchNameLabel.Name = "IoPortResetSwitchNameLabel";
				this.IoPortResetSwitchNameLabel.Location = new System.Drawing.Point(nameside_x + 600, nameside_y);
				this.IoPortResetSwitchNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortResetSwitchNameLabel.Size = new System.Drawing.Size(pianonamesize_width, pianonamesize_height);
				this.IoPortResetSwitchNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortResetSwitchNameLabel.BackColor = SystemColors.Control;
				this.IoPortLedBlueNameLabel.Name = "IoPortLedBlueNameLabel";
				this.IoPortLedBlueNameLabel.Location = new System.Drawing.Point(nameside2_x, nameside2_y);
				this.IoPortLedBlueNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortLedBlueNameLabel.Size = new System.Drawing.Size(ledstatusnamesize_width, ledstatusnamesize_height);
				this.IoPortLedBlueNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortLedBlueNameLabel.BackColor = SystemColors.Control;
				this.IoPortLedYellowNameLabel.Name = "IoPortLedYellowNameLabel";
				this.IoPortLedYellowNameLabel.Location = new System.Drawing.Point(nameside2_x + 150, nameside2_y);
				this.IoPortLedYellowNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortLedYellowNameLabel.Size = new System.Drawing.Size(ledstatusnamesize_width, ledstatusnamesize_height);
				this.IoPortLedYellowNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortLedYellowNameLabel.BackColor = SystemColors.Control;
				this.IoPortLedRedNameLabel.Name = "IoPortLedRedNameLabel";
				this.IoPortLedRedNameLabel.Location = new System.Drawing.Point(nameside2_x + 300, nameside2_y);
				this.IoPortLedRedNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortLedRedNameLabel.Size = new System.Drawing.Size(ledstatusnamesize_width, ledstatusnamesize_height);
				this.IoPortLedRedNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortLedRedNameLabel.BackColor = SystemColors.Control;
				this.IoPortCheckNameLabel.Name = "IoPortCheckNameLabel";
				this.IoPortCheckNameLabel.Location = new System.Drawing.Point(nameside3_x, nameside3_y);
				this.IoPortCheckNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortCheckNameLabel.Size = new System.Drawing.Size(ioportnamesize_width, ioportnamesize_height);
				this.IoPortCheckNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortCheckNameLabel.BackColor = SystemColors.Control;
				this.IoPortAlarmNameLabel.Name = "IoPortAlarmNameLabel";
				this.IoPortAlarmNameLabel.Location = new System.Drawing.Point(nameside3_x + 150, nameside3_y);
				this.IoPortAlarmNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortAlarmNameLabel.Size = new System.Drawing.Size(ioportnamesize_width, ioportnamesize_height);
				this.IoPortAlarmNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortAlarmNameLabel.BackColor = SystemColors.Control;
				this.IoPortSigOutNameLabel.Name = "IoPortSigOutNameLabel";
				this.IoPortSigOutNameLabel.Location = new System.Drawing.Point(nameside3_x + 300, nameside3_y);
				this.IoPortSigOutNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortSigOutNameLabel.Size = new System.Drawing.Size(ioportnamesize_width, ioportnamesize_height);
				this.IoPortSigOutNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortSigOutNameLabel.BackColor = SystemColors.Control;
				this.IoPortHvoffNameLabel.Name = "IoPortHvoffNameLabel";
				this.IoPortHvoffNameLabel.Location = new System.Drawing.Point(nameside3_x + 450, nameside3_y);
				this.IoPortHvoffNameLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.IoPortHvoffNameLabel.Size = new System.Drawing.Size(ioportnamesize_width, ioportnamesize_height);
				this.IoPortHvoffNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
				this.IoPortHvoffNameLabel.BackColor = SystemColors.Control;
				this.IoPortCheckOnRadioButton.Name = "IoPortCheckOnRadioButton";
				this.IoPortCheckOnRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y);
	            this.IoPortCheckOnRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortCheckOnRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortCheckOnRadioButton.Enabled = false;
				this.IoPortCheckOffRadioButton.Name = "IoPortCheckOffRadioButton";
				this.IoPortCheckOffRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 30);
	            this.IoPortCheckOffRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortCheckOffRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortCheckOffRadioButton.Enabled = false;
				this.IoPortCheckNormalRadioButton.Name = "IoPortCheckNormalRadioButton";
				this.IoPortCheckNormalRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 60);
	            this.IoPortCheckNormalRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortCheckNormalRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortCheckNormalRadioButton.Enabled = false;
				this.IoPortCheckNormalRadioButton.Checked = true;
				this.IoPortAlarmOnRadioButton.Name = "IoPortAlarmOnRadioButton";
				this.IoPortAlarmOnRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y);
	            this.IoPortAlarmOnRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortAlarmOnRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortAlarmOnRadioButton.Enabled = false;
				this.IoPortAlarmOffRadioButton.Name = "IoPortAlarmOffRadioButton";
				this.IoPortAlarmOffRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 30);
	            this.IoPortAlarmOffRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortAlarmOffRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortAlarmOffRadioButton.Enabled = false;
				this.IoPortAlarmNormalRadioButton.Name = "IoPortAlarmNormalRadioButton";
				this.IoPortAlarmNormalRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 60);
	            this.IoPortAlarmNormalRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortAlarmNormalRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortAlarmNormalRadioButton.Enabled = false;
				this.IoPortAlarmNormalRadioButton.Checked = true;
				this.IoPortSigOutOnRadioButton.Name = "IoPortSigOutOnRadioButton";
				this.IoPortSigOutOnRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y);
	            this.IoPortSigOutOnRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortSigOutOnRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortSigOutOnRadioButton.Enabled = false;
				this.IoPortSigOutOffRadioButton.Name = "IoPortSigOutOffRadioButton";
				this.IoPortSigOutOffRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 30);
	            this.IoPortSigOutOffRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortSigOutOffRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortSigOutOffRadioButton.Enabled = false;
				this.IoPortSigOutNormalRadioButton.Name = "IoPortSigOutNormalRadioButton";
				this.IoPortSigOutNormalRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 60);
	            this.IoPortSigOutNormalRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortSigOutNormalRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortSigOutNormalRadioButton.Enabled = false;
				this.IoPortSigOutNormalRadioButton.Checked = true;
				this.IoPortHvoffOnRadioButton.Name = "IoPortHvoffOnRadioButton";
				this.IoPortHvoffOnRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y);
	            this.IoPortHvoffOnRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortHvoffOnRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortHvoffOnRadioButton.Enabled = false;
				this.IoPortHvoffOffRadioButton.Name = "IoPortHvoffOffRadioButton";
				this.IoPortHvoffOffRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 30);
	            this.IoPortHvoffOffRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortHvoffOffRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortHvoffOffRadioButton.Enabled = false;
				this.IoPortHvoffNormalRadioButton.Name = "IoPortHvoffNormalRadioButton";
				this.IoPortHvoffNormalRadioButton.Location = new System.Drawing.Point(radiobutton_x, radiobutton_y + 60);
	            this.IoPortHvoffNormalRadioButton.Size = new System.Drawing.Size(radiosize_width, radiosize_height);
	            this.IoPortHvoffNormalRadioButton.BackColor = System.Drawing.SystemColors.Control;
				this.IoPortHvoffNormalRadioButton.Enabled = false;
				this.IoPortHvoffNormalRadioButton.Checked = true;
				//
				this.IoPortPianoSwitchGroupBox.Controls.Add(this.IoPortSwitch1NameLabel);
				this.IoPortPianoSwitchGroupBox.Controls.Add(this.IoPortSwitch2NameLabel);
				this.IoPortPianoSwitchGroupBox.Controls.Add(this.IoPortSwitch3NameLabel);
				this.IoPortPianoSwitchGroupBox.Controls.Add(this.IoPortSwitch4NameLabel);
				this.IoPortPianoSwitchGroupBox.Controls.Add(this.IoPortResetSwitchNameLabel);
				//
				this.IoPortLedStetasGroupBox.Controls.Add(this.IoPortLedBlueNameLabel);
				this.IoPortLedStetasGroupBox.Controls.Add(this.IoPortLedYellowNameLabel);
				this.IoPortLedStetasGroupBox.Controls.Add(this.IoPortLedRedNameLabel);
				//
				this.IoPortIOGroupBox.Controls.Add(this.IoPortCheckNameLabel);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortAlarmNameLabel);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortSigOutNameLabel);
				this.IoPortIOGroupBox.Controls.Add(this.IoPortHvoffNameLabel);
				//
				this.IoPortCheckNameGroupBox.Controls.Add(this.IoPortCheckOnRadioButton);
				this.IoPortCheckNameGroupBox.Controls.Add(this.IoPortCheckOffRadioButton);
				this.IoPortCheckNameGroupBox.Controls.Add(this.IoPortCheckNormalRadioButton);
				this.IoPortAlarmNameGroupBox.Controls.Add(this.IoPortAlarmOnRadioButton);
				this.IoPortAlarmNameGroupBox.Controls.Add(this.IoPortAlarmOffRadioButton);
				this.IoPortAlarmNameGroupBox.Controls.Add(this.IoPortAlarmNormalRadioButton);
				this.IoPortSigOutNameGroupBox.Controls.Add(this.IoPortSigOutOnRadioButton);
				this.IoPortSigOutNameGroupBox.Controls.Add(this.IoPortSigOutOffRadioButton);
				this.IoPortSigOutNameGroupBox.Controls.Add(this.IoPortSigOutNormalRadioButton);
				this.IoPortHvoffNameGroupBox.Controls.Add(this.IoPortHvoffOnRadioButton);
				this.IoPortHvoffNameGroupBox.Controls.Add(this.IoPortHvoffOffRadioButton);
				this.IoPortHvoffNameGroupBox.Controls.Add(this.IoPortHvoffNormalRadioButton);
				//
				this.IoPortCheckOnRadioButton.Click += new System.EventHandler(this.IoPortCheckOnRadioButton_Click);
				this.IoPortCheckOffRadioButton.Click += new System.EventHandler(this.IoPortCheckOffRadioButton_Click);
				this.IoPortCheckNormalRadioButton.Click += new System.EventHandler(this.IoPortCheckNormalRadioButton_Click);
				this.IoPortAlarmOnRadioButton.Click += new System.EventHandler(this.IoPortAlarmOnRadioButton_Click);
				this.IoPortAlarmOffRadioButton.Click += new System.EventHandler(this.IoPortAlarmOffRadioButton_Click);
				this.IoPortAlarmNormalRadioButton.Click += new System.EventHandler(this.IoPortAlarmNormalRadioButton_Click);
				this.IoPortSigOutOnRadioButton.Click += new System.EventHandler(this.IoPortSigOutOnRadioButton_Click);
				this.IoPortSigOutOffRadioButton.Click += new System.EventHandler(this.IoPortSigOutOffRadioButton_Click);
				this.IoPortSigOutNormalRadioButton.Click += new System.EventHandler(this.IoPortSigOutNormalRadioButton_Click);
				this.IoPortHvoffOnRadioButton.Click += new System.EventHandler(this.IoPortHvoffOnRadioButton_Click);
				this.IoPortHvoffOffRadioButton.Click += new System.EventHandler(this.IoPortHvoffOffRadioButton_Click);
				this.IoPortHvoffNormalRadioButton.Click += new System.EventHandler(this.IoPortHvoffNormalRadioButton_Click);
			}
			//-----------------------------------
			// タブ（エラー履歴表示）
			//-----------------------------------
			//--- エラー履歴（表示パネル） ---
			this.ErrorHistoryInitButton.Text = TextLabelLanguage[ERROR_HISTORY_WRITE, set_language];
			this.ErrorHistoryInitButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.ErrorHistoryReadButton.Text = TextLabelLanguage[ERROR_HISTORY_READ, set_language];
			this.ErrorHistoryReadButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.ErrorHistoryTextBox.Text = TextLabelLanguage[BEFORE_READ, set_language];
			this.ErrorHistoryTextBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Regular);
			this.ErrorHistoryInstructionLabel.Text = TextLabelLanguage[ERROR_HISTORY_INSTRUCTION, set_language];
			this.ErrorHistoryInstructionLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],12, FontStyle.Bold);
			if(first_display) {
				int buttonsize_x = 150;
				int buttonsize_y = 30;
				int buttonpoint_x = 30;
				int buttonpoint_y = 40;
				int buttonspace_y = 30;
				int textbox_x = 280;
				int textbox_y = 90;
				int textboxsize_x = 300;
				int textboxsize_y = 280;
				int howtoposition_y = 30;
				this.ErrorHistoryReadButton.Name = "ErrorHistoryReadButton";
				this.ErrorHistoryReadButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.ErrorHistoryReadButton.Location = new System.Drawing.Point(buttonpoint_x, buttonpoint_y);
				this.ErrorHistoryReadButton.BackColor = Color.LightGray;
				this.ErrorHistoryReadButton.Enabled = false;
				this.ErrorHistoryInitButton.Name = "ErrorHistoryInitButton";
				this.ErrorHistoryInitButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.ErrorHistoryInitButton.Location = new System.Drawing.Point(buttonpoint_x, ErrorHistoryReadButton.Location.Y + buttonspace_y + buttonsize_y);
				this.ErrorHistoryInitButton.BackColor = Color.LightGray;
				this.ErrorHistoryInitButton.Enabled = false;
				this.ErrorHistoryTextBox.Name = "ErrorHistoryTextBox";
				this.ErrorHistoryTextBox.Location = new System.Drawing.Point(textbox_x, textbox_y);
	            this.ErrorHistoryTextBox.Size = new System.Drawing.Size(textboxsize_x, textboxsize_y);
				this.ErrorHistoryTextBox.Multiline = true;
				this.ErrorHistoryTextBox.ScrollBars = ScrollBars.Vertical;
				this.ErrorHistoryInstructionLabel.Name = "ErrorHistoryInstructionLabel";
				this.ErrorHistoryInstructionLabel.Size = new System.Drawing.Size(tabControl.Size.Width - 10 , 20);
				this.ErrorHistoryInstructionLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.ErrorHistoryInstructionLabel.Location = new System.Drawing.Point(5 , howtoposition_y);
				//
				tabPage[(int)TabPageIndex.ErrorHistory].Controls.Add(this.ErrorHistoryInitButton);
				tabPage[(int)TabPageIndex.ErrorHistory].Controls.Add(this.ErrorHistoryReadButton);
				tabPage[(int)TabPageIndex.ErrorHistory].Controls.Add(this.ErrorHistoryTextBox);
				tabPage[(int)TabPageIndex.ErrorHistory].Controls.Add(this.ErrorHistoryInstructionLabel);
				//
				this.ErrorHistoryInitButton.Click += new System.EventHandler(this.ErrorHistoryInitButton_Click);
				this.ErrorHistoryReadButton.Click += new System.EventHandler(this.ErrorHistoryReadButton_Click);
			}
			//-----------------------------------
			// タブ（補正実行）
			//-----------------------------------
			//--- 残留電圧測定センサ種類選択ボタン ---
			this.CorrectionReadSensorTypeButton.Text = TextLabelLanguage[SENSOR_SETTING, set_language];
			this.CorrectionReadSensorTypeButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 補正準備メッセージ ---
			this.CorrectionPreparationMessage1Label.Text = TextLabelLanguage[CORRECTION_PREPARATION_MESSAGE1, set_language];
			this.CorrectionPreparationMessage1Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.CorrectionPreparationMessage2Label.Text = TextLabelLanguage[CORRECTION_PREPARATION_MESSAGE2, set_language];
			this.CorrectionPreparationMessage2Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.CorrectionPreparationMessage3Label.Text = TextLabelLanguage[CORRECTION_PREPARATION_MESSAGE3, set_language];
			this.CorrectionPreparationMessage3Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 実行メッセージ ---
			this.CorrectionRunMessage1Label.Text = TextLabelLanguage[CORRECTION_CHARGING1, set_language];
			this.CorrectionRunMessage1Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 補正結果欄 ---
			this.CorrectionTitleGroupBox.Text = TextLabelLanguage[CORRECTION_TITLE, set_language];
			this.CorrectionTitleGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.Correction1TitleLabel.Text = TextLabelLanguage[CORRECTION1_TITLE, set_language];
			this.Correction1TitleLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
			this.Correction2TitleLabel.Text = TextLabelLanguage[CORRECTION2_TITLE, set_language];
			this.Correction2TitleLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
			this.Correction3TitleLabel.Text = TextLabelLanguage[CORRECTION3_TITLE, set_language];
			this.Correction3TitleLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
			if(first_display) {
				int messege_x = 10;
				int messege_y  = 20;
				int title_x = 10;
				int title_y = 20;
				this.CorrectionPreparationMessage1Label.Name = "CorrectionPreparationMessage1Label";
				this.CorrectionPreparationMessage1Label.Location = new System.Drawing.Point(messege_x + 20, messege_y);
				this.CorrectionPreparationMessage1Label.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionPreparationMessage1Label.AutoSize = true;
				this.CorrectionPreparationMessage2Label.Name = "CorrectionPreparationMessage2Label";
				this.CorrectionPreparationMessage2Label.Location = new System.Drawing.Point(messege_x, messege_y + 20);
				this.CorrectionPreparationMessage2Label.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionPreparationMessage2Label.AutoSize = true;
				this.CorrectionReadSensorTypeButton.Name = "CorrectionReadSensorTypeButton";
				this.CorrectionReadSensorTypeButton.Location = new System.Drawing.Point(messege_x + 250, messege_y + 15);
				this.CorrectionReadSensorTypeButton.Size = new System.Drawing.Size(170, 25);
				this.CorrectionReadSensorTypeButton.BackColor = Color.LightGray;
				this.Correction1TitleLabel.Name = "Correction1TitleLabel";
				this.Correction1TitleLabel.Location = new System.Drawing.Point(title_x, title_y);
				this.Correction1TitleLabel.BorderStyle = BorderStyle.FixedSingle;
				this.Correction1TitleLabel.BackColor = Color.WhiteSmoke;
				this.Correction1TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Correction1TitleLabel.Size = new System.Drawing.Size(110 , 25);
				this.Correction2TitleLabel.Name = "Correction2TitleLabel";
				this.Correction2TitleLabel.Location = new System.Drawing.Point(title_x + 120, title_y);
				this.Correction2TitleLabel.BorderStyle = BorderStyle.FixedSingle;
				this.Correction2TitleLabel.BackColor = Color.WhiteSmoke;
				this.Correction2TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Correction2TitleLabel.Size = new System.Drawing.Size(110 , 25);
				this.Correction3TitleLabel.Name = "Correction3TitleLabel";
				this.Correction3TitleLabel.Location = new System.Drawing.Point(title_x + 240, title_y);
				this.Correction3TitleLabel.BorderStyle = BorderStyle.FixedSingle;
				this.Correction3TitleLabel.BackColor = Color.WhiteSmoke;
				this.Correction3TitleLabel.TextAlign = ContentAlignment.MiddleCenter;
				this.Correction3TitleLabel.Size = new System.Drawing.Size(110 , 25);
				this.CorrectionTitleGroupBox.Name = "CorrectionTitleGroupBox";
				this.CorrectionTitleGroupBox.Location = new System.Drawing.Point(title_x + 450, title_y - 5);
				this.CorrectionTitleGroupBox.Size = new System.Drawing.Size(370 , 55);
				this.CorrectionPreparationMessage3Label.Name = "CorrectionPreparationMessage3Label";
				this.CorrectionPreparationMessage3Label.Location = new System.Drawing.Point(messege_x, messege_y + 55);
				this.CorrectionPreparationMessage3Label.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionPreparationMessage3Label.AutoSize = true;
				//
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionReadSensorTypeButton);
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionPreparationMessage1Label);
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionPreparationMessage2Label);
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionPreparationMessage3Label);
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionTitleGroupBox);
				//
				this.CorrectionTitleGroupBox.Controls.Add(this.Correction1TitleLabel);
				this.CorrectionTitleGroupBox.Controls.Add(this.Correction2TitleLabel);
				this.CorrectionTitleGroupBox.Controls.Add(this.Correction3TitleLabel);
				//
				this.CorrectionReadSensorTypeButton.Click += new System.EventHandler(this.CorrectionReadSensorTypeButton_Click);
			}
			//-----------------------------------
			// タブ（補正実行）
			//-----------------------------------
			this.CorrectionActionGroupBox.Text = TextLabelLanguage[CORRECTION_ACTION, set_language];
			this.CorrectionActionGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.CorrectionDisplayGroupBox.Text = TextLabelLanguage[CORRECTION_DISPLAY, set_language];
			this.CorrectionDisplayGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			if (first_display) {
				this.CorrectionActionGroupBox.Name = "CorrectionActionGroupBox";
	            this.CorrectionActionGroupBox.Location = new System.Drawing.Point(10, 110);
	            this.CorrectionActionGroupBox.Size = new System.Drawing.Size(650, 280);
				this.CorrectionDisplayGroupBox.Name = "CorrectionActionGroupBox";
	            this.CorrectionDisplayGroupBox.Location = new System.Drawing.Point(10, 110);
	            this.CorrectionDisplayGroupBox.Size = new System.Drawing.Size(630, 160);
				//
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionActionGroupBox);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionDisplayGroupBox);
			}
			//--- パラメータチェックボタン ---
			this.CorrectionParameterCheckButton.Text = TextLabelLanguage[PARAMETER_CHECK, set_language];
			this.CorrectionParameterCheckButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 補正開始ボタン ---
			this.CorrectionStartButton.Text = TextLabelLanguage[CALIBRATION_START_BUTTON, set_language];
			this.CorrectionStartButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 補正強制終了ボタン ---
			this.CorrectionForcedTerminationButton.Text = TextLabelLanguage[CALIBRATION_FORCED_END_BUTTON, set_language];
			this.CorrectionForcedTerminationButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 除電ボタン ---
			this.CorrectionResidualVoltageButton.Text = TextLabelLanguage[RESIDUAL_DISCHARGE_BUTTON, set_language];
			this.CorrectionResidualVoltageButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 残留電圧入力欄 ---
			this.CorrectionResidualVoltageTextBox.Text = TextLabelLanguage[RESIDUAL_INPUT_FRAME, set_language];
			this.CorrectionResidualVoltageTextBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],10, FontStyle.Regular);
			this.CorrectionResidualVoltageLabel.Text = TextLabelLanguage[VOLTAGE_UNIT, set_language];
			this.CorrectionResidualVoltageLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],10, FontStyle.Regular);
			//--- 初期化ボタン ---
			this.CorrectionInitialButton.Text = TextLabelLanguage[CALIBRATION_INITIALIZE_BUTTON, set_language];
			this.CorrectionInitialButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 実行経過表示 ---
			this.CorrectionProgress1Label.Text = TextLabelLanguage[(int)TextLabel.Label_CorrectionProgress1, set_language];
			this.CorrectionProgress1Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			this.CorrectionProgress2Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_INPUT, set_language];
			this.CorrectionProgress2Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			this.CorrectionProgress3Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_CORRECTION, set_language];
			this.CorrectionProgress3Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			this.CorrectionProgress4Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_INSPECTION, set_language];
			this.CorrectionProgress4Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			this.CorrectionProgress5Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_CONFIRMATION, set_language];
			this.CorrectionProgress5Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			this.CorrectionProgress1_2Label.Text = TextLabelLanguage[CORRECTION_PROGRESS, set_language];
			this.CorrectionProgress1_2Label.Font = new Font(numeric_data_font, 12, FontStyle.Bold);
			this.CorrectionProgress2_3Label.Text = TextLabelLanguage[CORRECTION_PROGRESS, set_language];
			this.CorrectionProgress2_3Label.Font = new Font(numeric_data_font, 12, FontStyle.Bold);
			this.CorrectionProgress3_4Label.Text = TextLabelLanguage[CORRECTION_PROGRESS, set_language];
			this.CorrectionProgress3_4Label.Font = new Font(numeric_data_font, 12, FontStyle.Bold);
			this.CorrectionProgress4_5Label.Text = TextLabelLanguage[CORRECTION_PROGRESS, set_language];
			this.CorrectionProgress4_5Label.Font = new Font(numeric_data_font, 12, FontStyle.Bold);
			//--- 実行メッセージ ---
			this.CorrectionRunMessage1Label.Text = TextLabelLanguage[CORRECTION_CHARGING1, set_language];
			this.CorrectionRunMessage1Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage2Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_CHECK1, set_language];
			this.CorrectionRunMessage2Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage3Label.Text = TextLabelLanguage[CORRECTION_TERMINAL, set_language];
			this.CorrectionRunMessage3Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage4Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_INPUT1, set_language];
			this.CorrectionRunMessage4Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage5Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_CORRECTION1, set_language];
			this.CorrectionRunMessage5Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage6Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_WAIT, set_language];
			this.CorrectionRunMessage6Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage7Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_INSPECTION1, set_language];
			this.CorrectionRunMessage7Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
			this.CorrectionRunMessage8Label.Text = TextLabelLanguage[CORRECTION_VOLTAGE_CONFIRMATION1, set_language];
			this.CorrectionRunMessage8Label.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 10, FontStyle.Bold);
	        //
	        if(first_display) {
				int buttonsize_x = 100;
				int buttonsize_y = 40;
				int	buttonposition_x = 40;
				int buttonposition_y = 30;
				int buttonspace_x = 20;
				int progresslistposition_x = 10;
				int progresslistposition_y = 72;
				int progresslistSec_x = 580;
				int progresslistSec_y = 80;
				int progresslistvisiblesize_x = 50;
				int progresslistvisiblesize_y = 50;
				int progresslistvisiblespace_x = 80;
				int progresslistvisiblespace_y = 20;
				int progressvisiblespace_x = 50;
				this.CorrectionParameterCheckButton.Name = "CorrectionParameterCheckButton";
	            this.CorrectionParameterCheckButton.Location = new System.Drawing.Point(buttonposition_x, buttonposition_y);
	            this.CorrectionParameterCheckButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.CorrectionParameterCheckButton.BackColor = Color.LightGray;
				this.CorrectionParameterCheckButton.Enabled = false;
				this.CorrectionParameterCheckButton.Click += new System.EventHandler(this.CorrectionParameterCheckButton_Click);
				this.CorrectionStartButton.Name = "CorrectionStartButton";
	            this.CorrectionStartButton.Location = new System.Drawing.Point(CorrectionParameterCheckButton.Location.X + buttonsize_x + buttonspace_x , buttonposition_y);
	            this.CorrectionStartButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.CorrectionStartButton.BackColor = Color.LightGray;
				this.CorrectionStartButton.Enabled = false;
				this.CorrectionStartButton.Click += new System.EventHandler(this.CorrectionStartButton_Click);
				this.CorrectionForcedTerminationButton.Name = "CorrectionForcedTerminationButton";
	            this.CorrectionForcedTerminationButton.Location = new System.Drawing.Point(CorrectionStartButton.Location.X + buttonsize_x + buttonspace_x , buttonposition_y);
	            this.CorrectionForcedTerminationButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.CorrectionForcedTerminationButton.BackColor = Color.LightGray;
				this.CorrectionForcedTerminationButton.Click += new System.EventHandler(this.CorrectionForcedTerminationButton_Click);
				this.CorrectionForcedTerminationButton.Enabled = false;
				this.CorrectionResidualVoltageButton.Name = "CorrectionResidualVoltageButton";
	            this.CorrectionResidualVoltageButton.Location = new System.Drawing.Point(CorrectionForcedTerminationButton.Location.X + buttonsize_x + buttonspace_x , buttonposition_y);
	            this.CorrectionResidualVoltageButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.CorrectionResidualVoltageButton.BackColor = Color.LightGray;
				this.CorrectionResidualVoltageButton.Click += new System.EventHandler(this.CorrectionResidualVoltageButton_Click);
				this.CorrectionResidualVoltageButton.Enabled = false;
				this.CorrectionResidualVoltageTextBox.Name = "CorrectionResidualVoltageTextBox";
	            this.CorrectionResidualVoltageTextBox.Location = new System.Drawing.Point(CorrectionForcedTerminationButton.Location.X + buttonsize_x + buttonspace_x , buttonposition_y + 50);
	            this.CorrectionResidualVoltageTextBox.Size = new System.Drawing.Size(70, 25);
				this.CorrectionResidualVoltageTextBox.Enabled = false;
				this.CorrectionResidualVoltageTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CorrectionResidualVoltageTextBox_KeyPress);
				this.CorrectionResidualVoltageLabel.Name = "CorrectionResidualVoltageLabel";
	            this.CorrectionResidualVoltageLabel.Location = new System.Drawing.Point(CorrectionForcedTerminationButton.Location.X + buttonsize_x + buttonspace_x + 70 , buttonposition_y + 50);
				this.CorrectionResidualVoltageLabel.AutoSize = true;
				this.CorrectionResidualVoltageLabel.Enabled = true;
				this.CorrectionInitialButton.Name = "CorrectionInitialButton";
	            this.CorrectionInitialButton.Location = new System.Drawing.Point(CorrectionResidualVoltageButton.Location.X + buttonsize_x + buttonspace_x , buttonposition_y);
	            this.CorrectionInitialButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.CorrectionInitialButton.BackColor = Color.LightGray;
				this.CorrectionInitialButton.Click += new System.EventHandler(this.CorrectionInitialButton_Click);
				this.CorrectionInitialButton.Enabled = false;
				this.CorrectionProgress1Label.Name = "CorrectionProgress1Label";
				this.CorrectionProgress1Label.Location = new System.Drawing.Point(progresslistvisiblespace_x, progresslistvisiblespace_y);
				this.CorrectionProgress1Label.TextAlign = ContentAlignment.MiddleCenter;
				this.CorrectionProgress1Label.BackColor = Color.WhiteSmoke;
				this.CorrectionProgress1Label.BorderStyle = BorderStyle.Fixed3D;
				this.CorrectionProgress1Label.AutoSize = false;
				this.CorrectionProgress1Label.Size = new System.Drawing.Size(progresslistvisiblesize_x, progresslistvisiblesize_y);
				this.CorrectionProgress2Label.Name = "CorrectionProgress2Label";
				this.CorrectionProgress2Label.Location = new System.Drawing.Point(CorrectionProgress1Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x , progresslistvisiblespace_y);
				this.CorrectionProgress2Label.TextAlign = ContentAlignment.MiddleCenter;
				this.CorrectionProgress2Label.BackColor = Color.WhiteSmoke;
				this.CorrectionProgress2Label.BorderStyle = BorderStyle.Fixed3D;
				this.CorrectionProgress2Label.AutoSize = false;
				this.CorrectionProgress2Label.Size = new System.Drawing.Size(progresslistvisiblesize_x, progresslistvisiblesize_y);
				this.CorrectionProgress3Label.Name = "CorrectionProgress3Label";
				this.CorrectionProgress3Label.Location = new System.Drawing.Point(CorrectionProgress2Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x , progresslistvisiblespace_y);
				this.CorrectionProgress3Label.TextAlign = ContentAlignment.MiddleCenter;
				this.CorrectionProgress3Label.BackColor = Color.WhiteSmoke;
				this.CorrectionProgress3Label.AutoSize = false;
				this.CorrectionProgress3Label.BorderStyle = BorderStyle.Fixed3D;
				this.CorrectionProgress3Label.Size = new System.Drawing.Size(progresslistvisiblesize_x, progresslistvisiblesize_y);
				this.CorrectionProgress4Label.Name = "CorrectionProgress4Label";
				this.CorrectionProgress4Label.Location = new System.Drawing.Point(CorrectionProgress3Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x , progresslistvisiblespace_y);
				this.CorrectionProgress4Label.TextAlign = ContentAlignment.MiddleCenter;
				this.CorrectionProgress4Label.BackColor = Color.WhiteSmoke;
				this.CorrectionProgress4Label.AutoSize = false;
				this.CorrectionProgress4Label.BorderStyle = BorderStyle.Fixed3D;
				this.CorrectionProgress4Label.Size = new System.Drawing.Size(progresslistvisiblesize_x, progresslistvisiblesize_y);
				this.CorrectionProgress5Label.Name = "CorrectionProgress5Label";
				this.CorrectionProgress5Label.Location = new System.Drawing.Point(CorrectionProgress4Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x , progresslistvisiblespace_y);
				this.CorrectionProgress5Label.TextAlign = ContentAlignment.MiddleCenter;
				this.CorrectionProgress5Label.BackColor = Color.WhiteSmoke;
				this.CorrectionProgress5Label.AutoSize = false;
				this.CorrectionProgress5Label.BorderStyle = BorderStyle.Fixed3D;
				this.CorrectionProgress5Label.Size = new System.Drawing.Size(progresslistvisiblesize_x, progresslistvisiblesize_y);
				this.CorrectionProgress1_2Label.Name = "CorrectionProgress1_2Label";
				this.CorrectionProgress1_2Label.Location = new System.Drawing.Point(CorrectionProgress1Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x / 10 , progresslistvisiblespace_y + progresslistvisiblesize_y / 3);
				this.CorrectionProgress1_2Label.AutoSize = true;
				this.CorrectionProgress2_3Label.Name = "CorrectionProgress2_3Label";
				this.CorrectionProgress2_3Label.Location = new System.Drawing.Point(CorrectionProgress2Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x / 10 , progresslistvisiblespace_y + progresslistvisiblesize_y / 3);
				this.CorrectionProgress2_3Label.AutoSize = true;
				this.CorrectionProgress3_4Label.Name = "CorrectionProgress3_4Label";
				this.CorrectionProgress3_4Label.Location = new System.Drawing.Point(CorrectionProgress3Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x / 10 , progresslistvisiblespace_y + progresslistvisiblesize_y / 3);
				this.CorrectionProgress3_4Label.AutoSize = true;
				this.CorrectionProgress4_5Label.Name = "CorrectionProgress4_5Label";
				this.CorrectionProgress4_5Label.Location = new System.Drawing.Point(CorrectionProgress4Label.Location.X + progresslistvisiblesize_x + progressvisiblespace_x / 10 , progresslistvisiblespace_y + progresslistvisiblesize_y / 3);
				this.CorrectionProgress4_5Label.AutoSize = true;
				this.CorrectionRunMessage1Label.Name = "CorrectionRunMessage1Label";
				this.CorrectionRunMessage1Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage1Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage1Label.AutoSize = false;
				this.CorrectionRunMessage1Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage1Label.Visible = true;
				this.CorrectionRunMessage2Label.Name = "CorrectionRunMessage2Label";
				this.CorrectionRunMessage2Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage2Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage2Label.AutoSize = false;
				this.CorrectionRunMessage2Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage2Label.Visible = false;
				this.CorrectionRunMessage3Label.Name = "CorrectionRunMessage3Label";
				this.CorrectionRunMessage3Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage3Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage3Label.AutoSize = false;
				this.CorrectionRunMessage3Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage3Label.Visible = false;
				this.CorrectionRunMessage4Label.Name = "CorrectionRunMessage4Label";
				this.CorrectionRunMessage4Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage4Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage4Label.AutoSize = false;
				this.CorrectionRunMessage4Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage4Label.Visible = false;
				this.CorrectionRunMessage5Label.Name = "CorrectionRunMessage5Label";
				this.CorrectionRunMessage5Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage5Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage5Label.AutoSize = false;
				this.CorrectionRunMessage5Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage5Label.Visible = false;
				this.CorrectionRunMessage6Label.Name = "CorrectionRunMessage6Label";
				this.CorrectionRunMessage6Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage6Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage6Label.AutoSize = false;
				this.CorrectionRunMessage6Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage6Label.Visible = false;
				this.CorrectionRunMessage7Label.Name = "CorrectionRunMessage7Label";
				this.CorrectionRunMessage7Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage7Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage7Label.AutoSize = false;
				this.CorrectionRunMessage7Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage7Label.Visible = false;
				this.CorrectionRunMessage8Label.Name = "CorrectionRunMessage8Label";
				this.CorrectionRunMessage8Label.Location = new System.Drawing.Point(progresslistposition_x , progresslistposition_y);
				this.CorrectionRunMessage8Label.TextAlign = ContentAlignment.TopCenter;
				this.CorrectionRunMessage8Label.AutoSize = false;
				this.CorrectionRunMessage8Label.Size = new System.Drawing.Size(progresslistSec_x , progresslistSec_y);
				this.CorrectionRunMessage8Label.Visible = false;
				//
				// 補正実行をボタンを追加
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionParameterCheckButton);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionStartButton);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionForcedTerminationButton);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionResidualVoltageTextBox);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionResidualVoltageButton);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionResidualVoltageLabel);
				this.CorrectionActionGroupBox.Controls.Add(this.CorrectionInitialButton);
				//
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress1Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress2Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress3Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress4Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress5Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress1_2Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress2_3Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress3_4Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionProgress4_5Label);
				//
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage1Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage2Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage3Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage4Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage5Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage6Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage7Label);
				this.CorrectionDisplayGroupBox.Controls.Add(this.CorrectionRunMessage8Label);
			}
			//-----------------------------------
			// タブ（補正実行）
			//-----------------------------------
			this.CorrectionParameterEntirety_GroupBox.Text = TextLabelLanguage[DATA_CHANGE, set_language];
			this.CorrectionParameterEntirety_GroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
			if(first_display) {
				this.CorrectionParameterEntirety_GroupBox.Name = "CorrectionParameterEntirety_GroupBox";
				this.CorrectionParameterEntirety_GroupBox.Size = new System.Drawing.Size(290, 390);
				this.CorrectionParameterEntirety_GroupBox.Location = new System.Drawing.Point(570, 5);
				this.CorrectionParameterEntirety_GroupBox.Visible = false;
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionParameterEntirety_GroupBox);
			}
	        //
			parameter_pos_Y = 1;
			for(i = 0;i < parameter_max_num;i++) {
				switch(set_language) {
				case LANGUAGE_ENGLISH:
					this.CorrectionParameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.CorrectionParameter_Unit[i].Text = parameter.infomation[i].units_Eng;
					if(parameter.infomation[i].caserange) {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Eng) + "  " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Eng);
					} else {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				case LANGUAGE_JAPANESE:
					this.CorrectionParameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Jp;
					this.CorrectionParameter_Unit[i].Text = parameter.infomation[i].units_Jp;
					if(parameter.infomation[i].caserange) {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Jp) + "  " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Jp);
					} else {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				case LANGUAGE_CHINESE:
					this.CorrectionParameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Ch;
					this.CorrectionParameter_Unit[i].Text = parameter.infomation[i].units_Ch;
					if(parameter.infomation[i].caserange) {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Ch) + "  " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Ch);
					} else {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
					}
					break;
				default:
					this.CorrectionParameter_GroupBox[i].Text = parameter.infomation[i].toolTipText_Eng;
					this.CorrectionParameter_Unit[i].Text = parameter.infomation[i].units_Eng;
					if(parameter.infomation[i].caserange) {
						this.CorrectionParameter_Range[i].Text = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range1_Eng) + "  " +
															Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
															Convert.ToString(parameter.infomation[i].range2_Eng);
					}
					break;
				}
				this.CorrectionParameter_Data[i].Text = Convert.ToString(parameter.infomation[i].initial_value);
				//
				this.CorrectionParameter_GroupBox[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
				this.CorrectionParameter_Data[i].Font = new Font(numeric_data_font,8, FontStyle.Regular);
				this.CorrectionParameter_Unit[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
				this.CorrectionParameter_Range[i].Font = new Font(common_data.TextLabelLanguageFontName[set_language],8, FontStyle.Regular);
				// ファーストコンタクト時
				if(first_display) { 
					this.CorrectionParameter_GroupBox[i].Name = "CorrectionParameter_GroupBox" + Convert.ToString(i);
					this.CorrectionParameter_GroupBox[i].Size = new System.Drawing.Size(270 , 40);
					this.CorrectionParameter_GroupBox[i].BackColor = Color.WhiteSmoke;
					this.CorrectionParameter_Data[i].Name = "CorrectionParameter_Data" + Convert.ToString(i);
					this.CorrectionParameter_Data[i].Size = new System.Drawing.Size(50, 15);
					this.CorrectionParameter_Data[i].TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
					this.CorrectionParameter_Data[i].Enabled = false;
					this.CorrectionParameter_Unit[i].Name = "CorrectionParameter_Unit" + Convert.ToString(i);
					this.CorrectionParameter_Unit[i].Size = new System.Drawing.Size(50, 15);
					this.CorrectionParameter_Range[i].Name = "CorrectionParameter_Unit" + Convert.ToString(i);
					this.CorrectionParameter_Range[i].Size = new System.Drawing.Size(50, 15);
					//
					if(parameter.infomation[i].adjustdisplayenable) {
						this.CorrectionParameter_GroupBox[i].Location = new System.Drawing.Point(10, -25 + parameter_pos_Y * 41);
						this.CorrectionParameter_Data[i].Location = new System.Drawing.Point(50, 15);
						this.CorrectionParameter_Unit[i].Location = new System.Drawing.Point(100, 20);
						this.CorrectionParameter_Range[i].Location = new System.Drawing.Point(150, 20);
						this.CorrectionParameterEntirety_GroupBox.Controls.Add(this.CorrectionParameter_GroupBox[i]);
						this.CorrectionParameter_GroupBox[i].Controls.Add(this.CorrectionParameter_Data[i]);
						this.CorrectionParameter_GroupBox[i].Controls.Add(this.CorrectionParameter_Unit[i]);
						this.CorrectionParameter_GroupBox[i].Controls.Add(this.CorrectionParameter_Range[i]);
				        //
						parameter_pos_Y++;
					}
			    }
			}
			//-----------------------------------
			// 計測値表示
			//-----------------------------------
			this.CorrectionReadGroupBox.Text = TextLabelLanguage[MEASURED_VALUE, set_language];
			this.CorrectionReadGroupBox.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			if(first_display) {
				this.CorrectionReadGroupBox.Name = "CorrectionReadGroupBox";
				this.CorrectionReadGroupBox.Location = new System.Drawing.Point(670, 150);
				this.CorrectionReadGroupBox.Size = new System.Drawing.Size(170, 190);
				tabPage[(int)TabPageIndex.AdjustMode].Controls.Add(this.CorrectionReadGroupBox);
			}
			//--- 放電時の残留電圧 ---
			this.CorrectionReadVoltageLabelLabel.Text = TextLabelLanguage[RESIDUAL_VOLTAGE_AT_DISCHRAGING, set_language];
			this.CorrectionReadVoltageLabelLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.CorrectionReadVoltageLabelData.Text = TextLabelLanguage[INIT_VALUE, set_language];
			this.CorrectionReadVoltageLabelData.Font = new Font(numeric_data_font,9, FontStyle.Regular);
			this.CorrectionReadVoltageLabelUnit.Text = TextLabelLanguage[(int)TextLabel.Label_CorrectionReadVoltageUnit, set_language];
			this.CorrectionReadVoltageLabelUnit.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 基準DUTY値 ---
			this.CorrectionReadDutyLabelLabel.Text = TextLabelLanguage[BASED_DUTY_VALUE, set_language];
			this.CorrectionReadDutyLabelLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.CorrectionReadDutyLabelData.Text = TextLabelLanguage[(int)TextLabel.Label_CorrectionReadDutyData, set_language];
			this.CorrectionReadDutyLabelData.Font = new Font(numeric_data_font,9, FontStyle.Regular);
			//--- 補正データ読込ボタン ---
			this.CorrectionReadRevisionDataButton.Text = TextLabelLanguage[READ_CORRECTION_DATA, set_language];
			this.CorrectionReadRevisionDataButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//--- 補正データ送信ボタン ---
			this.CorrectionWriteRevisionDataButton.Text = TextLabelLanguage[COLLECTION_DATA_SENDING, set_language];
			this.CorrectionWriteRevisionDataButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//
			if(first_display) {
				int messege_x = 10;
				int messege_y = 80;
				int readgroup_x = 60;
				int readgroup_y = 20;
				int all_height = 10;
				int readvisiblesize_x = 70;
				int readvisiblesize_y = 40;
				this.CorrectionReadVoltageLabelLabel.Name = "CorrectionReadVoltageLabelLabel";
				this.CorrectionReadVoltageLabelLabel.Location = new System.Drawing.Point(messege_x , messege_y);
				this.CorrectionReadVoltageLabelLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionReadVoltageLabelLabel.AutoSize = true;

				this.CorrectionReadVoltageLabelData.Name = "CorrectionReadVoltageLabelData";
				this.CorrectionReadVoltageLabelData.Location = new System.Drawing.Point(messege_x + 10, messege_y + 25);
				this.CorrectionReadVoltageLabelData.TextAlign = ContentAlignment.MiddleRight;
				this.CorrectionReadVoltageLabelData.AutoSize = false;
				this.CorrectionReadVoltageLabelData.Size = new System.Drawing.Size(readgroup_x , readgroup_y);
				this.CorrectionReadVoltageLabelData.BackColor = Color.Salmon;
				this.CorrectionReadVoltageLabelUnit.Name = "CorrectionReadVoltageLabelUnit";
				this.CorrectionReadVoltageLabelUnit.Location = new System.Drawing.Point(messege_x + 70, messege_y + 30);
				this.CorrectionReadVoltageLabelUnit.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionReadVoltageLabelUnit.AutoSize = true;
				this.CorrectionReadDutyLabelLabel.Name = "CorrectionReadDutyLabelLabel";
				this.CorrectionReadDutyLabelLabel.Location = new System.Drawing.Point(messege_x, messege_y + 50);
				this.CorrectionReadDutyLabelLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.CorrectionReadDutyLabelLabel.AutoSize = true;
				this.CorrectionReadDutyLabelData.Name = "CorrectionReadDutyLabelData";
				this.CorrectionReadDutyLabelData.Location = new System.Drawing.Point(messege_x + 10, messege_y + 75);
				this.CorrectionReadDutyLabelData.TextAlign = ContentAlignment.MiddleRight;
				this.CorrectionReadDutyLabelData.AutoSize = false;
				this.CorrectionReadDutyLabelData.Size = new System.Drawing.Size(readgroup_x, readgroup_y);
				this.CorrectionReadDutyLabelData.BackColor = Color.Salmon;
				this.CorrectionReadRevisionDataButton.Name = "CorrectionReadRevisionDataButton";
				this.CorrectionReadRevisionDataButton.Location = new System.Drawing.Point(all_height, readgroup_y);
				this.CorrectionReadRevisionDataButton.Size = new System.Drawing.Size(readvisiblesize_x, readvisiblesize_y);
				this.CorrectionReadRevisionDataButton.BackColor = Color.LightGray;
				this.CorrectionWriteRevisionDataButton.Name = "CorrectionWriteRevisionDataButton";
				this.CorrectionWriteRevisionDataButton.Location = new System.Drawing.Point(all_height + 80, readgroup_y);
				this.CorrectionWriteRevisionDataButton.Size = new System.Drawing.Size(readvisiblesize_x, readvisiblesize_y);
				this.CorrectionWriteRevisionDataButton.BackColor = Color.LightGray;
				//
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadVoltageLabelLabel);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadVoltageLabelData);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadVoltageLabelUnit);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadDutyLabelLabel);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadDutyLabelData);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionReadRevisionDataButton);
				this.CorrectionReadGroupBox.Controls.Add(this.CorrectionWriteRevisionDataButton);
				//
				this.CorrectionReadRevisionDataButton.Click += new System.EventHandler(this.CorrectionReadRevisionDataButton_Click);
				this.CorrectionWriteRevisionDataButton.Click += new System.EventHandler(this.CorrectionWriteRevisionDataButton_Click);
			}
			//-----------------------------------
			// 電気条件パラメータ設定
			//-----------------------------------
			this.DetailParameterSendButton.Text = TextLabelLanguage[PARAM_SEND, set_language];
			this.DetailParameterSendButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.DetailParameterReceiveButton.Text = TextLabelLanguage[PARAM_RD, set_language];
			this.DetailParameterReceiveButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.DetailParameterInitButton.Text = TextLabelLanguage[PARAM_INIT, set_language];
			this.DetailParameterInitButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			this.DetailParameterChangeButton.Text = TextLabelLanguage[(int)TextLabel.Button_DetailParameter_ChangeMonitor, set_language];
			this.DetailParameterChangeButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			//
			if(first_display) {
				int buttonsize_x = 150;
				int buttonsize_y = 30;
				int	buttonposition_x = 20;
				int buttonposition_y = 10;
				//
				int buttonreceive_x = buttonposition_x + 190;
				int buttoninit_x = buttonreceive_x + 190;
				int buttonchange_x = buttoninit_x + 200;
				this.DetailParameterSendButton.Name = "DetailParameterSendButton";
				this.DetailParameterSendButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.DetailParameterSendButton.Location = new System.Drawing.Point(buttonposition_x, buttonposition_y);
				this.DetailParameterSendButton.BackColor = Color.LightGray;
				this.DetailParameterSendButton.Visible = false;
				this.DetailParameterSendButton.Enabled = false;
				this.DetailParameterSendButton.Click += new System.EventHandler(this.DetailParameterSendButton_Click);
				this.DetailParameterReceiveButton.Name = "DetailParameterSendButton";
				this.DetailParameterReceiveButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.DetailParameterReceiveButton.Location = new System.Drawing.Point(buttonreceive_x, buttonposition_y);
				this.DetailParameterReceiveButton.BackColor = Color.LightGray;
				this.DetailParameterReceiveButton.Visible = false;
				this.DetailParameterReceiveButton.Enabled = false;
				this.DetailParameterReceiveButton.Click += new System.EventHandler(this.DetailParameterReceiveButton_Click);
				this.DetailParameterInitButton.Name = "DetailParameterSendButton";
				this.DetailParameterInitButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.DetailParameterInitButton.Location = new System.Drawing.Point(buttoninit_x, buttonposition_y);
				this.DetailParameterInitButton.BackColor = Color.LightGray;
				this.DetailParameterInitButton.Visible = false;
				this.DetailParameterInitButton.Enabled = false;
				this.DetailParameterInitButton.Click += new System.EventHandler(this.DetailParameterInitButton_Click);
				this.DetailParameterChangeButton.Name = "ParameterChangeButton";
				this.DetailParameterChangeButton.Size = new System.Drawing.Size(buttonsize_x, buttonsize_y);
				this.DetailParameterChangeButton.Location = new System.Drawing.Point(buttonchange_x, buttonposition_y);
				this.DetailParameterChangeButton.BackColor = Color.LightGray;
				this.DetailParameterChangeButton.Click += new System.EventHandler(this.DetailParameterChangeButton_Click);
				this.DetailParameterChangeButton.Visible = false;
				this.DetailParameterChangeButton.Enabled = true;
				//
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.DetailParameterSendButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.DetailParameterReceiveButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.DetailParameterInitButton);
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.DetailParameterChangeButton);
			}
			this.DetailParameterMessageLabel.Text = TextLabelLanguage[SELECT_PARAMETER, set_language];
			this.DetailParameterMessageLabel.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 11, FontStyle.Bold);
			if(first_display) {
				this.DetailParameterMessageLabel.Name = "DetailParameterMessageLabel";
				this.DetailParameterMessageLabel.Location = new System.Drawing.Point(120, 50);
				this.DetailParameterMessageLabel.TextAlign = ContentAlignment.MiddleLeft;
				this.DetailParameterMessageLabel.AutoSize = true;
				this.DetailParameterMessageLabel.Visible = false;
				//
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.DetailParameterMessageLabel);
			}
			//
			//-----------------------------------
			// グリッドコントロール有効化
			//-----------------------------------
			int allselect_pos_Y = 0;
			this.ParameterGrid.Text = TextLabelLanguage[PARAMETER_TABLE, set_language];
			this.ParameterGrid.Font = new Font(common_data.TextLabelLanguageFontName[set_language],9, FontStyle.Regular);
			if(first_display) {
	            this.ParameterGrid.Name = "ParameterGrid";
				this.ParameterGrid.Visible = false;
	            this.ParameterGrid.Location = new System.Drawing.Point(80, 85);
	            this.ParameterGrid.ScrollBars = ScrollBars.Vertical;
				this.ParameterGrid.AllowUserToAddRows = false;
				//
				this.ParameterGrid.Columns.Add("NoColumns", "");
				this.ParameterGrid.Columns.Add("NowDataColumns", "");
				this.ParameterGrid.Columns.Add("ValueColumns", "");
				this.ParameterGrid.Columns.Add("InitialColumns", "");
				this.ParameterGrid.Columns.Add("InputUnitColumns", "");
				this.ParameterGrid.Columns.Add("RangeColumns", "");
				this.ParameterGrid.Columns.Add("ItemColumns", "");
				for(i = 0;i < parameter_max_num;i++) {
					if(parameter.infomation[i].alldisplayenable) {
						this.ParameterGrid.Rows.Add();
					}
				}
				//
				allselect_pos_Y=0;
				for(i = 0;i < parameter_max_num;i++) {
					if(parameter.infomation[i].alldisplayenable) {
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.No].Value = parameter.infomation[i].prmno;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.NowData].Value = parameter.infomation[i].initial_value;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Initial].Value = parameter.infomation[i].initial_value;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.InputUnit].Value = parameter.infomation[i].input_unit;
						allselect_pos_Y++;
					}
				}
				//
				this.ParameterGrid.RowHeadersVisible = false;
				tabPage[(int)TabPageIndex.NormalSetting].Controls.Add(this.ParameterGrid);
				//
	            foreach (DataGridViewColumn c in this.ParameterGrid.Columns) 
					c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;	//ソート禁止
				this.ParameterGrid.AllowUserToResizeColumns = false;
				this.ParameterGrid.AllowUserToResizeRows = false;
				this.ParameterGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				this.ParameterGrid.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				//
				this.ParameterGrid.Columns["NoColumns"].ReadOnly = true;
				this.ParameterGrid.Columns["ValueColumns"].ReadOnly = true;
				this.ParameterGrid.Columns["InitialColumns"].ReadOnly = true;
				this.ParameterGrid.Columns["InputUnitColumns"].ReadOnly = true;
				this.ParameterGrid.Columns["RangeColumns"].ReadOnly = true;
				this.ParameterGrid.Columns["ItemColumns"].ReadOnly = true;
				//
				this.ParameterGrid.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(ParameterGrid_EditingControlShowing);
				//
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.No].DefaultCellStyle.BackColor = Color.Wheat;
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.Value].DefaultCellStyle.BackColor = Color.Wheat;
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.Initial].DefaultCellStyle.BackColor = Color.Wheat;
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.InputUnit].DefaultCellStyle.BackColor = Color.Wheat;
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.Range].DefaultCellStyle.BackColor = Color.Wheat;
				this.ParameterGrid.Columns[(int)GRID_COLUMNS.Item].DefaultCellStyle.BackColor = Color.Wheat;
	        }
			//
			allselect_pos_Y = 0;
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.No].HeaderText = TextLabelLanguage[GRID_HEADER_NO, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.NowData].HeaderText = TextLabelLanguage[GRID_HEADER_NOW_VALUE, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.Value].HeaderText = TextLabelLanguage[GRID_HEADER_UNIT, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.Initial].HeaderText = TextLabelLanguage[GRID_HEADER_INITIAL_VALUE, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.InputUnit].HeaderText = TextLabelLanguage[GRID_HEADER_INPUT_UNIT, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.Range].HeaderText = TextLabelLanguage[GRID_HEADER_INPUT_RANGE, set_language];
			this.ParameterGrid.Columns[(int)GRID_COLUMNS.Item].HeaderText = TextLabelLanguage[GRID_HEADER_ITEM, set_language];
			for(i = 0;i < parameter_max_num;i++) {
				if(parameter.infomation[i].alldisplayenable) {
					switch(set_language) {
					case LANGUAGE_ENGLISH:
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Value].Value = parameter.infomation[i].units_Eng;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Item].Value = parameter.infomation[i].toolTipText_Eng;
						if(parameter.infomation[i].caserange) {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range1_Eng) + "    " +
																				Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range2_Eng);
						} else {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
						}
						break;
					case LANGUAGE_JAPANESE:
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Value].Value = parameter.infomation[i].units_Jp;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Item].Value = parameter.infomation[i].toolTipText_Jp;
						if(parameter.infomation[i].caserange) {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range1_Jp) + "    " +
																				Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range2_Jp);
						} else {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
						}
						break;
					case LANGUAGE_CHINESE:
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Value].Value = parameter.infomation[i].units_Ch;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Item].Value = parameter.infomation[i].toolTipText_Ch;
						if(parameter.infomation[i].caserange) {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range1_Ch) + "    " +
																				Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range2_Ch);
						} else {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
						}
						break;
					default:
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Value].Value = parameter.infomation[i].units_Eng;
						this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Item].Value = parameter.infomation[i].toolTipText_Eng;
						if(parameter.infomation[i].caserange) {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range1_Eng) + "    " +
																				Convert.ToString(parameter.infomation[i].maximum_value) + " : " + 
																				Convert.ToString(parameter.infomation[i].range2_Eng);
						} else {
							this.ParameterGrid.Rows[allselect_pos_Y].Cells[(int)GRID_COLUMNS.Range].Value = Convert.ToString(parameter.infomation[i].minimum_value) + " - " + Convert.ToString(parameter.infomation[i].maximum_value);
						}
						break;
					}
					allselect_pos_Y++;
				}
			}
			//-----------------------------------
			// データグリッドにパラメータ情報登録
			//-----------------------------------
			ParameterGridInitilize();
			//-----------------------------------
	    	// モニタ選択のボタン
			//-----------------------------------
			MonitorSelectButton.Text = TextLabelLanguage[PARAMETER_TABLE, set_language];
			MonitorSelectButton.Font = new Font(common_data.TextLabelLanguageFontName[set_language], 12, FontStyle.Bold);
			MonitorSelectButton.Visible = false;	// 初めは見えないように
			if(first_display) {
				MonitorSelectButton.Name = "MonitorSelectButton";
				MonitorSelectButton.Location = new System.Drawing.Point(100 , 10);
				MonitorSelectButton.Size = new System.Drawing.Size(130 , 50);
				MonitorSelectButton.BackColor = Color.Orange;
				MonitorSelectButton.Click += new System.EventHandler(MonitorSelectButton_Click);
				this.Controls.Add(MonitorSelectButton);
			}
			//-----------------------------------
			// フォーム背景色
			//-----------------------------------
			this.BackColor = System.Drawing.Color.White;
		}
	}
}
