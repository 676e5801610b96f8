/*
 * Holds a fixed table of 32 device parameter rows. Each row is an Infomation value giving a
 * parameter number, initial value, allowed range and input step, units and descriptions in
 * English, Japanese and Chinese, two-choice labels, and display flags. The first 18 rows hold
 * parameters; the last 14 are blank with parameter number 0 and bring the length to
 * ParameterMaxNum. The integer constants name particular parameter numbers, and the Get methods
 * return those same constants through an instance.
 */
using System.Linq;

namespace IonizerSupportSoftware
{
    /// <summary>
    /// infomation is an instance field, so each new Parameter builds its own 32-row array, and
    /// edits to one instance's rows don't appear in another. ParameterMaxNum must stay equal to
    /// that row count (18 filled plus 14 blank); nothing in the code ties the two together.
    /// </summary>
    public class Parameter
    {
        // パラメータの値最大数
        public const int ParameterMaxNum = 32;
        // 各パラメータNo
        public const int CleaningTimerPrmNo = 11;
        /// <summary>
        /// Like CleaningTimerPrmNo, these are device parameter numbers matched against
        /// Infomation.prmno, not indexes into infomation. For example, 11 is element 1, 140 is
        /// element 8 and 146 is element 14. BasisDutyPrmNo 147 and BasisVoltagePrmNo 152 have no
        /// row in the table.
        /// </summary>
        public const int ControlToIonizerDistancePrmNo = 140;
        public const int ControlToJadgementDistancePrmNo = 141;
        public const int ControlToIonizerTimePrmNo = 143;
        public const int ControlToJadgementTimePrmNo = 144;
        public const int DistanceOrTimePrmNo = 146;
        public const int BasisDutyPrmNo = 147;
        public const int BasisVoltagePrmNo = 152;

        /// <summary>
        /// パラメータの最大数取得用関数
        /// </summary>
        /// <returns>パラメータの最大値(int)</returns>
        public int GetParameterMaxNum()
        {
            // Each Get method returns its constant unchanged. Being public const, the same values
            // can also be read as Parameter.X without an instance.
            return ParameterMaxNum;
        }
        /// <summary>
        /// クリーニングタイマーのパラメータNo用関数
        /// </summary>
        /// <returns>クリーニングタイマーのパラメータNo(int)</returns>
        public int GetCleaningTimerPrmNo()
        {
            return CleaningTimerPrmNo;
        }
        /// <summary>
        /// 基本残留電位のパラメータNo用関数
        /// </summary>
        /// <returns>基本残留電位のパラメータNo(int)</returns>
        public int GetBasisDutyPrmNo()
        {
            // Returns 147, a number with no matching row in infomation.
            return BasisDutyPrmNo;
        }
        /// <summary>
        /// 基本残留電位電圧のパラメータNo用関数
        /// </summary>
        /// <returns>基本残留電位電圧のパラメータNo(int)</returns>
        public int GetBasisVoltagePrmNo()
        {
            return BasisVoltagePrmNo;
        }
        /// <summary>
        /// 電位センサ・イオナイザー間距離のパラメータNo用関数
        /// </summary>
        /// <returns>電位センサ・イオナイザー間距離のパラメータNo(int)</returns>
        public int GetControlToIonizerDistancePrmNo()
        {
            return ControlToIonizerDistancePrmNo;
        }
        /// <summary>
        /// 電位センサ(sen.1)・(sen.2)間距離のパラメータNo用関数
        /// </summary>
        /// <returns>電位センサ(sen.1)・(sen.2)間距離のパラメータNo(int)</returns>
        public int GetControlToJadgementDistancePrmNo()
        {
            return ControlToJadgementDistancePrmNo;
        }
        /// <summary>
        /// 電位センサ・イオナイザー間到達時間のパラメータNo用関数
        /// </summary>
        /// <returns>電位センサ・イオナイザー間到達時間のパラメータNo(int)</returns>
        public int GetControlToIonizerTimePrmNo()
        {
            return ControlToIonizerTimePrmNo;
        }
        /// <summary>
        /// 電位センサ(sen.1)・(sen.2)間到達時間のパラメータNo用関数
        /// </summary>
        /// <returns>電位センサ(sen.1)・(sen.2)間到達時間のパラメータNo(int)</returns>
        public int GetControlToJadgementTimePrmNo()
        {
            return ControlToJadgementTimePrmNo;
        }
        /// <summary>
        /// 距離・時間切換えのパラメータNo用関数
        /// </summary>
        /// <returns>距離・時間切換えのパラメータNo(int)</returns>
        public int GetDistanceOrTimePrmNo()
        {
            // Returns 146, the prmno of element 14, whose caserange is true and whose two choices
            // are labelled Distance and Time.
            return DistanceOrTimePrmNo;
        }

        // 各パラメータの基本値
        /// <summary>
        /// [32]      Parameter.cs側で編集するパラメータの値の配列
        /// </summary>
        public Infomation[] infomation = new Infomation[]{
                 new Infomation(false,false,false,false,2 ,200,200,400,200,"mm","mm","mm","Length of the ionizer","イオナイザー長さ","","","","","","","",false,false,false,false),
                 new Infomation(true,false,true,false,11 ,0  ,0  ,1000,100,"h","時間","h","Cleaning timer settings","クリーニングタイマー設定","","","","","","","",true ,true ,true ,false),
                 new Infomation(false,false,true ,true,14 ,0  ,0  ,1   ,1  ,"","" ,"" ,"Potential sensor (sen.1) measure range","電位センサ(sen.1)測定レンジ","","2kV range" ,"2kVレンジ" ,"2kV的範圍" ,"20kV range" ,"20kVレンジ" ,"20kV的範圍",true ,true ,false,false),
                 new Infomation(false,false,true ,true,15 ,0  ,0  ,1   ,1  ,"","" ,"" ,"Potential sensor (sen.2) measure range","電位センサ(sen.2)測定レンジ","","2kV range" ,"2kVレンジ" ,"2kV的範圍" ,"20kV range" ,"20kVレンジ" ,"20kV的範圍",true ,false,false,false),

                 new Infomation(false,false,false,true,16 ,0  ,0  ,1   ,1  ,"","" ,"" ,"Selecting method in 10Hz mode","10Hzモード時の選択方法","","Switch" ,"スイッチ" ,    "開關" ,"Parameter" ,    "パラメータ" ,"參數",true ,false,false,false),
                 new Infomation(false,false,true ,false,42 ,1000,500 ,1000,10 ,"V","V" ,"V" ,"Ion polarity control starting voltage","イオン制御開始電圧","","","","","","","",true ,true ,false,false),
                 new Infomation(false,false,true ,false,43 ,100 ,50  ,490 ,10 ,"V","V" ,"V" ,"Ion polarity control ending voltage","イオン制御停止電圧","","","","","","","",true ,true ,false,false),
                 new Infomation(false,false,true ,false,50 ,1000,100 ,2000,10 ,"V","V" ,"V" ,"Alarm threshold value","アラームしきい値","","","","","","","",true ,true ,false,false),
                 new Infomation(true,true,true ,false,140  ,3000,500 ,3000,1  ,"mm","mm","mm","Distance from sensor and ionizer","電位センサ・イオナイザー間距離","","","","","","","",true ,false,false,false),
                 new Infomation(true,true,true ,false,141  ,6000,1000,6000,1  ,"mm","mm","mm","Distance from sen.1 to sen.2","電位センサ(sen.1)・電位センサ(sen.2)間距離","","","","","","","",true ,false,false,false),

                 new Infomation(true,true,true ,false,142,1000,0   ,1000 ,1  ,"mm/s","mm/s" ,"mm/s" ,"Workpiece movement speed","ワーク移動速度",                  "","","","","","","",true ,false,false,false),
                 new Infomation(true,true,true ,false,143,3000,50  ,3000 ,1  ,"*10ms","*10ms","*10ms","Time to move from sensor and ionizer","電位センサ・イオナイザー間到達時間","","","","","","","",true ,false,false,false),
                 new Infomation(true,true,true ,false,144,6000,100 ,6000 ,1  ,"*10ms","*10ms","*10ms","Time to move from sen.1 and sen.2","電位センサ(sen.1)・電位センサ(sen.2)間到達時間","","","","","","","",true ,false,false,false),
                 new Infomation(true,true,true ,false,145,300 ,50  ,300  ,10 ,"mm","mm" ,"mm" ,"Workpiece size","ワークサイズ",                  "","","","","","","",true ,true ,false,false),
                 new Infomation(true,true,true ,true,146  ,0  ,0  ,1  ,1  ,"","" ,"" ,"Distance/Time selection"      ,"距離・時間選択","","Distance" ,"距離" ,"距離" ,"Time" ,"時間" ,"時間",true ,false,false,false),

                 new Infomation(true,true,true ,false,148 ,50 ,50 ,150,10 ,"mm","mm" ,"mm" ,"Potential sensor (sen.1) installation distance","電位センサ(sen.1)設置距離","","","","","","","",true ,true ,false,false),
                 new Infomation(true,true,true ,false,149 ,50 ,50 ,150,10 ,"mm","mm" ,"mm" ,"Potential sensor (sen.2) installation distance","電位センサ(sen.2)設置距離","","","","","","","",true ,false,false,false),
                 new Infomation(true,false,true ,false,150 ,50 ,50 ,150,10 ,"mm","mm" ,"mm" ,"Ionizer installation distance","イオナイザー設置距離","","","","","","","",false,true ,false,false),

                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),

                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),

                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false),
                 new Infomation(false,false,false,false,0   ,0  ,0   ,0   ,1  ,"","" ,"" ,"","","","","","","","","",false,false,false,false)
        };
   
        /// <summary>
        /// Parameter.csで情報を送受信するための構造体
        /// </summary>
        public struct Infomation
        {
            /// <summary>
            /// The three flags are the first three constructor arguments. For example, the cleaning
            /// timer row (prmno 11) has selectdisplayenable true, adjustdisplayenable false and
            /// alldisplayenable true, while the ionizer-length row (prmno 2) has all three false.
            /// </summary>
            public bool selectdisplayenable;          // 入力判定無しフラグ
            public bool adjustdisplayenable;          // adjust入力判定無しフラグ
            public bool alldisplayenable;             // 基本動作(all)判定フラグ
            /// <summary>
            /// True only in the rows for prmno 14, 15, 16 and 146. Each has range 0 to 1, step 1
            /// and non-empty range1_ and range2_ labels, such as 2kV range and 20kV range for the
            /// two sensor ranges.
            /// </summary>
            public bool caserange;                    // 切り替え判定フラグ
            /// <summary>
            /// A device parameter number, not the row index. All 14 blank rows share 0, so prmno is
            /// not unique across the array.
            /// </summary>
            public int prmno;                         // パラメータno
            /// <summary>
            /// Example: the Ion polarity control starting voltage row (prmno 42) has initial 1000,
            /// minimum 500, maximum 1000 and step 10 V, so its initial value sits at the top of its
            /// range. The prmno 143 and 144 rows use *10ms units, so their initial values of 3000
            /// and 6000 mean 30 s and 60 s.
            /// </summary>
            public int initial_value;                 // 初期値
            public int minimum_value;                 // 最小値   (最低これより次回ればエラーメッセージ表示)
            public int maximum_value;                 // 最大値   (これより以上ならエラーメッセージ表示)
            /// <summary>
            /// The input step is at least 1 in every row, blank ones included: 10 for the voltage
            /// rows, and 1 for the distance and time rows.
            /// </summary>
            public int input_unit;                    // 入力単位

            /// <summary>
            /// The Japanese unit can differ from the English one; in the cleaning timer row, h
            /// becomes 時間.
            /// </summary>
            public string units_Eng;                  // (英)単位説明文
            public string units_Jp;                   // (日)単位説明文
            public string units_Ch;                   // (中)単位説明文

            /// <summary>
            /// The row description in each language. toolTipText_Ch is empty in every row of the
            /// table.
            /// </summary>
            public string toolTipText_Eng;            // 説明文
            public string toolTipText_Jp;
            public string toolTipText_Ch;

            /// <summary>
            /// Labels for the two choices of a caserange row; empty in all other rows.
            /// </summary>
            public string range1_Eng;                 // 入力判定1
            public string range1_Jp;
            public string range1_Ch;

            public string range2_Eng;                 // 入力判定2
            public string range2_Jp;
            public string range2_Ch;

            /// <summary>
            /// These are the last four constructor arguments. typeErr_Display is false in every
            /// row, and type3_Display is true only in the cleaning timer row.
            /// </summary>
            public bool type1_Display;                // type1の範囲表示
            public bool type2_Display;                // type2の範囲表示
            public bool type3_Display;                // type3の範囲表示
            public bool typeErr_Display;              // typeErrの範囲表示

            /// <summary>
            /// Takes all 25 fields in declaration order, so the rows in infomation are purely
            /// positional; swapping two arguments of the same type, such as minimum_value and
            /// maximum_value, still compiles. Because Infomation is a struct, infomation[i].field =
            /// x changes the array element itself, while copying infomation[i] into a local and
            /// changing the copy leaves the table as it was.
            /// </summary>
            public Infomation(bool selectdisplayenable, bool adjustdisplayenable, bool alldisplayenable,bool caserange, int prmno,
                int initial_value, int minimum_value, int maximum_value, int input_unit,
                string units_Eng, string units_Jp, string units_Ch,
                string toolTipText_Eng, string toolTipText_Jp, string toolTipText_Ch,
                string range1_Eng, string range1_Jp, string range1_Ch,
                string range2_Eng, string range2_Jp, string range2_Ch,
                bool type1_Display, bool type2_Display, bool type3_Display, bool typeErr_Display)
            {
                // Every field is assigned here; a field added to Infomation needs both a parameter
                // and an assignment to be set from the table.
                this.selectdisplayenable = selectdisplayenable;
                this.adjustdisplayenable = adjustdisplayenable;
                this.alldisplayenable = alldisplayenable;
                this.caserange = caserange;
                this.prmno = prmno;
                this.initial_value = initial_value;
                this.minimum_value = minimum_value;
                this.maximum_value = maximum_value;
                this.input_unit = input_unit;
                this.units_Eng = units_Eng;
                this.units_Jp = units_Jp;
                this.units_Ch = units_Ch;
                this.toolTipText_Eng = toolTipText_Eng;
                this.toolTipText_Jp = toolTipText_Jp;
                this.toolTipText_Ch = toolTipText_Ch;
                this.range1_Eng = range1_Eng;
                this.range1_Jp = range1_Jp;
                this.range1_Ch = range1_Ch;
                this.range2_Eng = range2_Eng;
                this.range2_Jp = range2_Jp;
                this.range2_Ch = range2_Ch;
                this.type1_Display = type1_Display;
                this.type2_Display = type2_Display;
                this.type3_Display = type3_Display;
                this.typeErr_Display = typeErr_Display;
            }
        }
    }
}
