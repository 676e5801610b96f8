/*
 * Holds the main window's startup sequence, its working state and the fixed text it shows, as one
 * part of the partial Form1 class. The constructor runs its setup steps in a fixed order inside
 * one try block and then clears the per-tab cancel flags outside it. The version field is read
 * from the running assembly's metadata when the form object is created. TextLabelLanguage and
 * MessageSelectLanguage are two-dimensional tables read as [row, language], where column 0 is
 * English, column 1 is Japanese and column 2 is Chinese. Several rows are blank in all three
 * columns, and the forced-output ON, OFF and Cancel rows appear three times in a row. The alarm
 * table pairs each numeric alarm code with an English description only, so that table has no
 * per-language columns.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.IO.Ports;
using System.Reflection;

namespace IonizerSupportSoftware
{
    /* ----------------------------------------------------------------
     * メインはこのウィンドウ
     * ---------------------------------------------------------------- */
    public partial class Form1 : System.Windows.Forms.Form
    {
        /* ----------------------------------------------------------------
         * このソフトのバージョン情報
         * ---------------------------------------------------------------- */
        private Version ver = Assembly.GetExecutingAssembly().GetName().Version;

        /* ----------------------------------------------------------------
         * 
         * コンストラクタ
         * 
         * ---------------------------------------------------------------- */
        public Form1()
        {
            // A single try covers every setup step, so a throw at any step skips all the steps
            // after it. For example, if the call to Form1Initilize throws, parameter_max_num keeps
            // its default of 0 and sensor_type keeps its enum default. The form is still
            // constructed in that case. InitializeComponent is called first, so the designer-built
            // controls exist before the calls that follow it run.
            try
            {
                //画面の初期化
                InitializeComponent();

                //Form1の初期化
                Form1Initilize(true);

                //タイマーの初期化
                TimerInitilize();

                //パラメータの最大数の検索
                parameter_max_num = parameter.GetParameterMaxNum();

                //イオナイザータイプの初期化
                sensor_type = CommonData.select_type_sensor.TypeAnalyzerSensorType_000;
            }
            catch (Exception ex)
            {
                // The exception is swallowed and only its message is written to debug output, so
                // the user sees no error. Debug.WriteLine is marked Conditional("DEBUG"), so in a
                // release build nothing about the failure is recorded at all.
                Debug.WriteLine(ex.Message);
            }

            //補正キャンセル用
            for (GridScanIndex = 0; GridScanIndex < TAB_MAX; GridScanIndex++)
            {
                // This loop sits outside the try block, so the tab cancel flags are cleared even
                // when setup has failed. The loop counter GridScanIndex is a class member, not a
                // local variable. When the loop ends it holds TAB_MAX, for example 4 if TAB_MAX
                // were 4, and any code that later reads it sees that value. Every entry from 0 to
                // TAB_MAX-1 ends up false.
                tab_cancel[GridScanIndex] = false;
            }
        }
        //変数---------------------------------
        private bool user_working;
        /// <summary>
        /// None of these flags is assigned in the constructor, so each one starts at the bool
        /// default of false.
        /// </summary>
        private bool transmit_set_ng_data;
        private bool normal_next_ng_display;
        private bool outv_next_ng_display;
        /// <summary>
        /// A counter that starts at zero. Being an int, it can go negative or wrap at int.MaxValue
        /// unless the code that changes it keeps it within bounds.
        /// </summary>
        private int transmit_retry = 0;
        /// <summary>
        /// The four *_start flags for initializing, writing and the correction steps below also
        /// begin false and are not touched at construction.
        /// </summary>
        private bool init_prm_start;
        private bool write_prm_start;
        private bool init_correction_start;
        private bool next_correction_start;
        private bool end_correction_start;
        private bool write_correction_start;
        //絞り用
        bool read_revision_data_success = false;
        /// <summary>
        /// Starts false, in the same way as read_revision_data_success above.
        /// </summary>
        bool message_output = false;
        
        //補正キャンセル用
        private bool[] tab_cancel = new bool[TAB_MAX];

        /* ----------------------------------------------------------------
         * 
         * パラメタ設定画面での参照位置
         * チャンネル番号（和平の設定値）
         * 
         * ---------------------------------------------------------------- */
        private bool first_parameter_grid_size = false;

        /* ----------------------------------------------------------------
         * 
         * シリアルポートコントロールのインスタンス
         * 
         * ---------------------------------------------------------------- */
        private SerialTransmit serial_transmit = new SerialTransmit();
        /// <summary>
        /// Declared with no access modifier, so it is private to Form1. It starts null, and nothing
        /// in the constructor assigns it.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Outputs and inputs use the same pair of colours. "Off" is SystemColors.Control, the
        /// standard control background, and "on" is yellow.
        /// </summary>
        private Color power_output_off = System.Drawing.SystemColors.Control;
        private Color power_output_on = System.Drawing.Color.Yellow;
        /// <summary>
        /// These two input colours match the output pair above, so an active input looks the same
        /// as an active output.
        /// </summary>
        private Color port_input_off = System.Drawing.SystemColors.Control;
        private Color port_input_on = System.Drawing.Color.Yellow;
        /// <summary>
        /// The character array is sized by the constant BUFFER_VALUE when the form is created, and
        /// its size is fixed from then on.
        /// </summary>
        private char[] receiveBuffer = new char[BUFFER_VALUE];
        /// <summary>
        /// Holds up to LINE_VALUE strings, with each slot null until it is assigned.
        /// </summary>
        private string[] receiveDataLine = new string[LINE_VALUE];
        /// <summary>
        /// Each receive array has a start counter and an index counter. All four counters are uint
        /// and are zero at construction. Because they are unsigned, decrementing one below zero
        /// wraps it to 4294967295 instead of making it negative.
        /// </summary>
        private uint receiveBufferStart = 0;
        private uint receiveBufferIndex = 0;
        /// <summary>
        /// These line counters relate to receiveDataLine in the same way that the buffer counters
        /// above relate to receiveBuffer.
        /// </summary>
        private uint receiveDataLineStart = 0;
        private uint receiveDataLineIndex = 0;

        /* ----------------------------------------------------------------
         * 
         * CSVファイルの定義
         * 
         * ---------------------------------------------------------------- */
        //CSVタイトル
        private string SaveDataCsvTitle = "DTY-BX01";
        //通信ポート
        private string port_open_tag = "open";
        /// <summary>
        /// Paired with port_open_tag, this gives the two fixed strings "open" and "close". Any code
        /// that compares against them must match their case exactly.
        /// </summary>
        private string port_close_tag = "close";
        //プレーンテキスト送信用定型文
        private string no_sensor = " - - - - ";
        //ダイアログファイル名
        private string dialog_file_name = "IonizerParameter";
        /// <summary>
        /// The verbatim string keeps the backslash literal, so the value is the root of drive C.
        /// </summary>
        private string dialog_start_folder = @"C:\";
        /// <summary>
        /// Both an upper-case and a lower-case extension are kept, so a check can accept ".csv" and
        /// ".CSV" without changing the case first.
        /// </summary>
        private string filter_csv1 = ".csv";
        private string filter_csv2 = ".CSV";
        /// <summary>
        /// The unit text is appended to voltage values, so a value of 1.5 would read "1.5kV" unless
        /// a space is added.
        /// </summary>
        private string volt_unit = "kV";
        private string no_sign = "";
        /// <summary>
        /// minus_sign supplies a leading "-", and no_sign above is its counterpart for when no sign
        /// is wanted.
        /// </summary>
        private string minus_sign = "-";
        /// <summary>
        /// "+OVER" and "-OVER" tell the two overrange directions apart. The display form below
        /// drops the sign.
        /// </summary>
        private string p_over_sensor = "+OVER";
        private string m_over_sensor = "-OVER";
        /// <summary>
        /// This is the sign-less "OVER" text, used where no direction is shown.
        /// </summary>
        private string display_over_sensor = "OVER";
        /// <summary>
        /// A carriage return followed by a line feed. This is the same line break that is written
        /// as \r\n inside the language tables.
        /// </summary>
        private string crlf = "\r\n";
        /// <summary>
        /// The bracket and space strings below are small building blocks for assembling text, such
        /// as a unit wrapped in "(" and ")".
        /// </summary>
        private string open_parentheses = "(";
        private string close_parentheses = ")";
        private string space_once = " ";
        /// <summary>
        /// Contains exactly three spaces, unlike space_once, which contains one.
        /// </summary>
        private string space_three = "   ";

        /* ----------------------------------------------------------------
         * 
         * 画面に表示する文字
         * 
         * ---------------------------------------------------------------- */
        //「イオナイザーサポートソフトウエア」
        private string IonizerSoftTitle = "DTY-BX01 Series Support Software";
        //イオナイザータイプ
        private string IonizerType_Non = "0: No device ";
        //通信ポートステータス
        private string IonizerType_PortClose = "PortClose";
        /// <summary>
        /// Unlike the UI texts, this value is an identifier-like string with no spaces, not a
        /// sentence shown to the user.
        /// </summary>
        private string PortCloseTabStay = "PortCloseTabStay";
        /// <summary>
        /// "OK" and "NG" are fixed and are not taken from the language tables, so they stay the
        /// same whichever language is selected.
        /// </summary>
        private string OKMessage = "OK";
        private string NGMessage = "NG";
        /// <summary>
        /// The three correction step labels, START, NEXT and END, are fixed English words for every
        /// language.
        /// </summary>
        private string CorrectionStart = "START";
        private string CorrectionNext = "NEXT";
        private string CorrectionEnd = "END";
        /// <summary>
        /// "SV:" and "SD:" are short prefixes put in front of a base voltage value and a base duty
        /// value. For example, a base voltage of 100 would read "SV:100".
        /// </summary>
        private string CorrectionBaseVoltage = "SV:";
        private string CorrectionBaseDuty = "SD:";

        /* ----------------------------------------------------------------
         * 
         * 支持言語
         * TextLabelLanguage[TextLabelLanguage, Language]
         * Language : 0 = ENGLISH,
         *            1 = JAPNESE,
         *            2 = CHINA,
         *            3 = MAX
         * ---------------------------------------------------------------- */
        //各国語情報
        private string[,] TextLabelLanguage = new string[,] {
{"csvfile |*.csv|allfiles|*.* ",							"csvファイル|*.csv|すべてのファイル|*.*",									"csv文件|*.csv|所有文件|*.*"},
{"Please select a save destination for this file.",	"保存先のファイルを選択してください",		"請選擇一個目的地文件"},
{"csvfile|*.csv", 										"csvファイル|*.csv", 									"csv文件|*.csv"},
{"Please select a file", 								"ファイルを選択してください", 							"請選擇一個文件"},
{"Parameter settings", 									"パラメータ設定", 										"參數設置"},
{"Monitor", 											"モニター", 											"顯示器"},
{"Communication settings", 								"通信設定", 											"通訊設定"},
{"Connect", 											"接続", 												"连接"},
{"Disconnect", 											"切断", 												"解除"},
{"Reset timer", 										"タイマーリセット", 									"重置時間"},
{"Transmit parameters", 								"パラメータ送信", 										"參數傳遞"},
{"Receive parameters", 									"パラメータ受信", 										"接收參數"},
{"Initialize parameters", 								"パラメータ初期化", 									"參數初始化"},
{"Advanced settings", 									"パラメータ詳細設定表示", 								"參數設定畫面的細節"},
{"Standard settings", 									"パラメータ標準設定表示", 								"標準參數設定畫面"},
{"Confirm parameters", 									"パラメータ確認", 										"參數確認"},
{"Start correction", 									"補正開始", 											"校正運行"},
{"Forced termination", 									"補正強制終了", 										"校正強制終止"},
{"Correction initialize", 								"補正状態初期化", 										"修正狀態初始化"},
{"Check sensor connection", 							"センサ接続状態取得", 									"傳感器連接狀態採集"},
{"Set residual voltage", 								"除電残電圧設定", 										"中和殘留的電壓設置"},
{"Receive", 											"受信", 												"獲得"},
{"Transmit", 											"送信", 												"傳輸"},
{"Initialize error history", 							"エラー履歴初期化", 									"錯誤歷史初始化"},
{"Receive error history", 								"エラー履歴受信", 										"錯誤歷史收購"},
{"", 													"", 													""},
{"", 													"", 													""},
{"1: DTY-BX01* / DTY-BX01*-F / DTY-BX01*-L", 			"1: DTY-BX01□ / DTY-BX01□-F / DTY-BX01□-L", 			"1: DTY-BX01□ / DTY-BX01□-F / DTY-BX01□-L"},
{"2: DTY-BX01*-B / DTY-BX01*-FB / DTY-BX01*-LB", 		"2: DTY-BX01□-B / DTY-BX01□-FB / DTY-BX01□-LB", 		"2: DTY-BX01□-B / DTY-BX01□-FB / DTY-BX01□-LB"},
{"3: DTY-BX01*-N", 										"3: DTY-BX01□-N", 										"3: DTY-BX01□-N"},
{"COM", 												"COM", 													"COM"},
{"", 													"", 													""},
{"Ionizer type", 										"イオナイザータイプ", 									"靜電消除器類型的選擇"},
{"", 													"", 													""},
{"", 													"", 													""},
{"Error message : ", 									"エラーメッセージ :", 									"錯誤消息 :"},
{"", 													"", 													""},
{"", 													"", 													""},
{"Discharge time", 										"放電時間", 											"放電時間"},
{"", 													"", 													""},
{"The latest error history is displayed at the top of the screen.", "一番上が最新のエラー履歴になります。", 		"頂部是最近的錯誤歷史。"},
{"Charged voltage", 									"取得帯電電圧", 										"得到的充電電壓"},
{"Potential sensor (sen.1)", 							"電位センサ(sen.1)", 									"傳感器(sen.1)"},
{"Potential sensor (sen.2)", 							"電位センサ(sen.2)", 									"傳感器(sen.2)"},
{"Built-in sensor", 									"内蔵センサ", 											"內置傳感器"},
//補正モード開始前用
{"Confirm IO input/output", 							"IO入出力確認", 										"I / O 確認"},
{"Confirm status of SETTING Switch / RESET Switch ", 	"SETTINGスイッチ・RESETスイッチ状態確認", 				"SETTING開關·RESET開關狀態檢查"},
{"Confirm status of LED output", 						"LED出力状態確認", 										"LED輸出狀態確認"},
{"Forced output ON", 									"強制出力ON", 											"對強制輸出"},
{"Forced output OFF", 									"強制出力OFF", 											"強制輸出關閉"},
{"Cancel", 												"強制出力解除", 										"強制輸出發布"},
{"Forced output ON", 									"強制出力ON", 											"對強制輸出"},
{"Forced output OFF", 									"強制出力OFF", 											"強制輸出關閉"},
{"Cancel", 												"強制出力解除", 										"強制輸出發布"},
{"Forced output ON", 									"強制出力ON", 											"對強制輸出"},
{"Forced output OFF", 									"強制出力OFF", 											"強制輸出關閉"},
{"Cancel", 												"強制出力解除", 										"強制輸出發布"},
{"Forced input ON", 									"強制入力ON", 											"對強制進入"},
{"Forced input OFF", 									"強制入力OFF", 											"強制進入關閉"},
{"Cancel", 												"強制入力解除", 										"強制進入發布"},
{"", 													"", 													""},
{"", 													"", 													""},
{"", 													"", 													""},
{"", 													"", 													""},
{"CHECK", 												"CHECK", 												"CHECK"},
{"ALARM", 												"ALARM", 												"ALARM"},
{"SIG.OUT", 											"SIG.OUT", 												"SIG.OUT"},
{"H.V.OFF", 											"H.V.OFF", 												"H.V.OFF"},
{"Reset", 												"Reset", 												"Reset"},
{"Switch 1", 											"Switch 1", 											"Switch 1"},
{"Switch 2", 											"Switch 2", 											"Switch 2"},
{"Switch 3", 											"Switch 3", 											"Switch 3"},
{"Switch 4", 											"Switch 4", 											"Switch 4"},
{"Blue", 												"Blue", 												"Blue"},
{"Yellow", 												"Yellow", 												"Yellow"},
{"Red", 												"Red", 													"Red"},
{"<Confirmation before starting correction mode>", 		"＜補正モード実行前確認＞", 							"＜補正モード実行前確認＞"},
{"1. Status of sensor connection.", 					"１．現在のセンサ接続状態を取得します。", 				"１．我得到的傳感器連接當前狀態。"},
{"2. Please confirm the current status of the parameter settings. If there are no problems, please prepare a work piece for correction. \r\n     If you are ready, press the [Start correction] button. (To initialize a correction status, press the [Initialize corrected status] button.)",
																						"２．現在のパラメータ設定状態を確認してください。設定に問題が無い場合は、補正を行なうワークを準備してください。\r\n      準備ができましたら、「補正開始」ボタンを押してください。（補正状態を初期化する場合は、「補正状態初期化」ボタンを押してください。）",
																						"２．請檢查當前狀態的參數設置。如果在該組沒有問題，請準備的校正工作。\r\n    一旦我們準備好了，請按“修正開始”按鈕。 （如果你想要初始化校正狀態，請按“修正狀態初始化”按鈕。）"},
{"1", 													"1", 													"1"},
{"2", 													"2", 													"2"},
{"3", 													"3", 													"3"},
{"4", 													"4", 													"4"},
{"5", 													"5", 													"5"},
{"--->", 												"--->", 												"--->"},
{"Confirm the sensor connection status.", 				"センサ接続状態確認を行ってください", 					"請進行傳感器連接狀態檢查"},
{"Correction is unnecessary for this type.", 			"補正不要なタイプです。", 								"所需的校正的類型。"},
{"If you are ready, press the [Start correction] button.", "準備ができましたら、補正開始ボタンを押してください。", 			"一旦我們準備好了，請按“修正開始”按鈕。"},
{"Detection is in standby for the correction of the target work piece.", "補正対象ワーク検知待ち中。", 				"我等校正目標物體檢測。"},
{"Correction mode now running.", 						"補正モード実行中。", 									"校正模式下運行。"},
{"Correction mode is now running. \r\nAfter charge removal, measure the charged voltage of the work piece. \r\nThen input the measurement result in [Result of residual voltage] the input box, and press [Settings of residual voltage]. \r\nTo cancel your correction, press the [Forced termination of correction] button.",
																						"補正モード実行中。 \r\n除電完了後、ワークの帯電電圧を測定してください。 \r\n測定結果を「除電残電圧結果」欄に入力し、「除電残電圧設定」ボタンを押してください。\r\n 補正を中止する場合は「補正強制終了」ボタンを押してください。",
																						"校正模式下運行。\r\n中和完成後，請測量工作的充電電壓。\r\n進入“中和殘餘電壓的結果”一欄的測量結果，\r\n請按“中和殘留的電壓設置”按鈕。\r\n請按“修正強制終了“按鈕來取消校正。"},
{"Correction error", 									"補正エラー", 											"糾錯"},
{"Correction completed", 								"補正完了", 											"修正結束"},
//入力状態確認用
{"Result of input status", 								"入力状態確認結果", 									"輸入狀態檢查結果"},
{"Sensor 1 Only", 										"センサ１のみ", 										"僅在傳感器1"},
{"Sensor 1, 2", 										"センサ１・２", 										"傳感器1和2"},
{"Not corrected", 										"補正対象外", 											"修正排除"},
{"V", 													"V", 													"V"},
{"Correction data input box", 							"補正データ欄", 										"修正數據列"},
{"Reference voltage", 									"基準電圧", 											"參考電壓"},
{"", 													"", 													""},
{"V", 													"V", 													"V"},
{"Correction value", 									"補正値", 												"修正值"},
{"", 													"", 													""},
{"Parameter", 											"パラメータ", 											"參數"},
{"0: Distance", 										"0:距離", 												"0:距離"},
{"1: Time", 											"1:時間", 												"1:時間"},
{"Start correction", 									"補正実行", 											"校正運行"},
{"Progress of correction", 								"補正進行状況", 										"修正進度"},
{"Please set up while being aware of the parameter settings.", 	"パラメータ仕様に注意して設定してください。", 			"請將小心的參數規格。"},
{"File(&F)", 											"ファイル(&F)", 										"文件(&F)"},
{"New(&N)", 											"新規作成(&N)", 										"新(&N)"},
{"Open(&O)", 											"開く(&O)", 											"開(&O)"},
{"Save(&S)", 											"保存(&S)", 											"節省(&S)"},
{"Close(&E)", 											"閉じる(&E)", 											"關閉(&E)"},
{"Select language(&A)", 								"言語選択(&A)", 										"選擇語言(&A)"},
{"Help(&H)", 											"ヘルプ(&H)", 											"幫助(&H)"},
{"Version(&V)", 										"バージョン(&V)", 										"版本(&V)"},
{"Connecting", 											"接続", 												"连接"},
{"Disconnected", 										"未接続", 												"沒有連接"},
{"COM set", 											"COM設定", 												"COM設置"},
{"COM ", 												"COM ", 												"COM "},
{"", 													"", 													""},
{"", 													"", 													""},
{"Parameter settings", 									"パラメータ設定", 										"參數設置"},
{"Monitor", 											"モニター", 											"顯示器"},
{"Correction mode", 									"補正モード", 											"校正模式"},
{"Advanced parameter settings", 						"パラメータ詳細設定", 									"高級參數"},
{"Display error history screen", 						"エラー履歴表示画面", 									"錯誤履歷顯示畫面"},
{"Confirm input/output", 								"入出力確認", 											"輸入和輸出驗證"},
{"No.", 												"No.", 													"No."},
{"Set value", 											"設定値", 												"環境"},
{"Unit", 												"単位", 												"單位"},
{"Initial value", 										"初期値", 												"初始值"},
{"Range", 												"範囲", 												"範圍"},
{"Input Unit", 											"入力単位", 											"輸入單元"},
{"Contents", 											"内容", 												"內容"},
};

        /* ----------------------------------------------------------------
         * 
         * メッセージボックスの支持言語
         * メッセージ内容は複数行となる場合があるので
         * この用を作成してください
         * 
         * ---------------------------------------------------------------- */
        //メッセージ情報
        private string[,] MessageSelectLanguage = new string[,] {
{"Save",                            "保存",             "節省"},
{"Will you save the parameter data?",    "パラメータデータを保存しますか？", "您確定要保存參數數據？"},
{"Could not save",                      "保存できませんでした", "無法保存"},
{"Saved",                               "保存しました",	"保存"},
{"New",                                 "新規作成",         "新"},
{"Will you clear the displayed parameter?",    "新規作成しますか？",       "或創建一個新的？"},
{"Completed",                           "完了しました",     "已完成"},
{"Open",                                "開く",             "節省"},
{"Will you open the parameter data?",    "パラメータデータを開きますか？", "您確定要保存參數數據？"},
{"Not able to open the file. \r\nConfirm Saved data. ",      "ファイルを開けませんでした。 \r\n保存データを確認してください。",        "我沒有打開該文件。\r\n請檢查存儲的數據。"},
{"Complete",                            "完了しました",     "已完成"},
{"Error",                               "エラー",           "錯誤"},
{"Cannot open COM port.",                      "COMポートが開けません。",        "COM端口未打開"},
{"The port name is blank.",                     "ポート名が空です。",  "端口名稱為空"},
{"Communication cannot be verified.",                    "通信が確認できません。",    "無法溝通確認"},
{"Version",                             "バージョン",       "Version"},
{"Ionizer Ver.",                        "イオナイザー Ver.", "Ionizer Ver."},
{"Support Soft Ware Ver.",              "サポートソフト Ver.", "SupportSoftwere Ver."},
{"Confirm",                             "確認",             "確認"},
{"Will you transmit the parameter?",    "パラメータ送信しますか？", "Parameter transmit ?"},
{"Will you initialize the parameter?",  "パラメータ初期化しますか？", "Parameter initilize?"},
{"Will you receive the parameter?",     "パラメータ受信しますか？", "Parameter receive?"},
{"Complete",                            "完了",             "完了"},
{"Transmission completed",              "送信完了しました", "Transmitted complete."},
{"Initialization complete",             "初期化完了しました", "initialized complete."},
{"Reception complete",                  "受信完了しました", "Received complete."},
{"Error",                               "エラー",            "Error"},
{"Data error",                           "データエラーです。", "Data Error."},
{"Confirm data",                         "データを確認してください。", "check the data."},
{"Data error",                           " データエラーです。", "Data Error."},
{"Error has occurred!",                  "異常発生！", "Error occurs!"},
{"Transmit data is blank.",                    "送信データが空欄です。",           "傳輸的數據是空白。"},
{"Communication will be temporary disconnected. \r\nIs it OK?",     "一度通信を切断します。 \r\nよろしいですか？",            "有一次，我斷開通信。你確定嗎？"},
{"Would you like to initialize the error history?",    "エラー履歴初期化しますか？", "Error history initilize?"},
{"Would you like to receive the error history?",     "エラー履歴受信しますか？", "Error history receive?"},
{"Will you reset the timer?",                 "タイマーリセットしますか？",       "你想重置計時器？"},
{"Correction",                         "補正",                                      "更正"},
{"End correction mode.",                     "補正モードを終了します。",                  "會終校正模式。"},
{"Continue correction. \r\nIf ready, press the [Start correction] button.",     "続けて補正を行ないます。 \r\n準備ができましたら、補正実行ボタンを押してください。",  "使校正成一排。一旦我們準備好了，請按下按鈕校正運行。"},
{"Correction has been completed.",                    "補正完了しました",                      "修正結束"},
{"An error has occurred when starting or during correction.", "補正開始時、または補正中にエラーが発生しました", "同時糾正糾正發生在啟動或錯誤"},
{"Could not initialize correction data.", "補正データ初期化できませんでした", "無法初始化數據校正"},
{"Correction complete",                "補正完了", "修正結束"},
{"Confirm residual voltage.",       "除電残電圧を確認してください", "請檢查中和殘餘電壓"},
{"The transformer is out of order. Please check.", "トランスが故障しています。本体を確認してください。", "Trans Error"},
{"The number of connected sensors have been changed. \r\nPlease turn on the power again.", "イオナイザーの認識センサ個数が変更されました。\r\n電源を再投入してください。", "Type Error"},
{"An EPROM error has occurred.", "メモリーデータに異常が発生しました。", "Warning Eeprom"},
{"Abnormal discharge has occurred. \r\nConfirm settings of the ionizer, and turn on the power again.", "異常放電が発生しました。\r\nイオナイザー周りを確認後、電源を再投入してください。", "Warning Discharge"},
{"Confirm input data.",             "入力データを確認してください。", "Type Miss"},
{"Confirm input data.",             "入力データを確認してください。", "Data Error"},
{"Correction mode is now running.",  "補正モード実行中です。", "Remainder Running"},
{"An over range has occurred when running correction mode. \r\nChange the input range of the sensor.", "補正モード中にオーバーレンジが発生しました。\r\nセンサの入力レンジを変更してください。", "Remainder OverRange Error"},
{"The sensor did not detect anything, or residual voltage was not input into the set time.", "時間内に、制御センサ未感知、または除電残電圧が入力されませんでした。", "Remainder Time Over Error"},
{"The charge has exceeded the maximum correction range. \r\nPlease reconsider your settings such as shortening installation distances, and try correcting again.", "最大補正範囲を超えました。\r\n設置距離を近付けるなどの設定を再考し、再度補正を行なってください。", "Remainder Max Over Error"},
{"There is a contradiction in the parameter data. \r\nPlease confirm the parameter data.", "パラメータデータに矛盾が生じています。\r\nパラメータデータを確認してください。","Remainder Parameter Error"},
{"Cannot switch to Correction mode. \r\nPlease confirm parameter data.", "補正モードに移行できません。\r\nパラメータデータを確認してください。","Remainder Not Applicable"},
{"An alarm has occurred. \r\nPlease turn on the power again.", "アラームが発生しています。\r\n電源を再投入してください。","Remainder AlarmOn"},
{"Elimination has not been carried out yet. Measure the charged status of the target work piece after removal. \r\nThen transmit the results as residual voltage. ", "まだ除電を行っていません。\r\n除電後に対象物の帯電状態を測定し、結果を除電残電圧としてを送信してください。", "Remainder Before Start"},
    };

        /* ----------------------------------------------------------------
         * 
         * アラーム支持言語
         * 
         * ---------------------------------------------------------------- */
        //アラーム情報
        private AlarmInfomation[] alarm_infomation = new AlarmInfomation[]
        {
            new AlarmInfomation(10, "High-voltage abnormality"),
            new AlarmInfomation(11, "Type error"),
            new AlarmInfomation(12, "System error"),
            new AlarmInfomation(13, "Sensor change"),
            new AlarmInfomation(20, "Offset abnormality"),
            new AlarmInfomation(30, "EEPROM abnormality"),
            new AlarmInfomation(40, "Discharge abnormality"),
            new AlarmInfomation(50, "Type miss"),
            new AlarmInfomation(51, "Data error"),
            new AlarmInfomation(52, "Write protect"),
            new AlarmInfomation(53, "Correction mode running"),
            new AlarmInfomation(54, "Correction overrange error"),
            new AlarmInfomation(55, "Correction time's up error"),
            new AlarmInfomation(56, "Correction max over error"),
            new AlarmInfomation(57, "Correction parameter error"),
            new AlarmInfomation(58, "Correction not applicable"),
            new AlarmInfomation(59, "Correction alarm on"),
            new AlarmInfomation(60, "Correction set before start"),
        };

        /* ----------------------------------------------------------------
         * 
         * ポートの設定
         * 
         * ---------------------------------------------------------------- */
        private int FoundComPort_Num;

        /* ----------------------------------------------------------------
         * 
         * イオナイザータイプ情報
         * 
         * ---------------------------------------------------------------- */
        private string IonizerType_1 = "1: DTY-BX01□ / DTY-BX01□-F / DTY-BX01□-L";
        /// <summary>
        /// The type strings use the □ character, as the Japanese and Chinese columns of
        /// TextLabelLanguage do, while the English column writes the same models with *. Each
        /// string begins with its type number and a colon.
        /// </summary>
        private string IonizerType_2 = "2: DTY-BX01□-B / DTY-BX01□-FB / DTY-BX01□-LB";
        /// <summary>
        /// Type 3 covers only the -N model, compared with the three model variants listed for each
        /// of types 1 and 2.
        /// </summary>
        private string IonizerType_3 = "3: DTY-BX01□-N";

        /* ----------------------------------------------------------------
         * 
         * ドロップダウンリストに表示させる値
         * こちらの順番変更も行なう場合は、
         * PortCloseTabStayの値や
         * tab_Parameter・tab_Monitor・tab_InAndOutへ
         * の遷移処理も変更を行なってください。
         * 
         * ---------------------------------------------------------------- */
        //ドロップダウンリストにイオナイザーのタイプを表示するかの用
        CommonData common_data = new CommonData();
        //パラメータ情報クラス
        Parameter parameter = new Parameter();

        /// <summary>
        /// Assigned once in the constructor from parameter.GetParameterMaxNum(). It stays 0 if any
        /// earlier constructor step throws.
        /// </summary>
        private int parameter_max_num;
        /// <summary>
        /// Set to TypeAnalyzerSensorType_000 at the end of the constructor's try block. If an
        /// earlier step throws, it keeps the enum's zero value.
        /// </summary>
        private CommonData.select_type_sensor sensor_type;
        /// <summary>
        /// A fixed count of 13 columns. Any grid that relies on this value must have at least that
        /// many columns.
        /// </summary>
        private int GridColumunsDisplayNumber = 13;
        /// <summary>
        /// A fixed value of 2, stored with the column count as a grid layout setting.
        /// </summary>
        private int GridColumunsBorderHeight = 2;
    }
}
