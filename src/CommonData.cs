/*
 * Holds values shared across the program: the selected language index, per-language font names, a
 * numeric font name, and enum vocabularies for sensor types, correction state and text, enable
 * timings, and monitor fields. The language is a private int that is read and written only through
 * GetLanguage and SetLanguage.
 */
namespace IonizerSupportSoftware
{
    /// <summary>
    /// 各ファイルで共通に使うデータ（言語、フォント、表示状態の種類）
    /// </summary>
    public class CommonData
    {
        // 言語 0:English, 1:日本語, 2:中文
        private int language = 0;

        // 言語毎の表示フォント名
        public string[] TextLabelLanguageFontName = new string[] { "Microsoft Sans Serif", "MS UI Gothic", "Microsoft JhengHei" };

        // 数値表示用フォント名
        private string numeric_font_name = "Arial";

        // センサ接続状態の種類
        public enum select_type_sensor
        {
            /// <summary>
            /// Members take implicit values 0 to 4 in declaration order, so
            /// TypeAnalyzerSensorType_111 is 4, and reordering them changes those integers.
            /// </summary>
            TypeAnalyzerSensorType_000,
            TypeAnalyzerSensorType_001,
            TypeAnalyzerSensorType_010,
            TypeAnalyzerSensorType_011,
            TypeAnalyzerSensorType_111,
        }

        // 補正の状態
        public enum correction_stetas
        {
            stetas_standby,
            stetas_running,
            stetas_ng,
        }

        // 補正表示の文字
        public enum correction_moji
        {
            moji_before_start,
            moji_type_ng,
            moji_wait_start,
            moji_running_start,
            moji_running1And2,
            moji_running1,
            moji_correction_ng,
            moji_correction_ok,
        }

        // 補正値表示の種類
        public enum correction_display
        {
            base_voltage,
            base_duty,
        }

        // ボタン・タブの有効無効のタイミング
        public enum enaled_timing
        {
            timing_correction_start,
            timing_correction_end,
            timing_correction_complete,
            timing_port_open,
            timing_port_close,
            timing_send_start,
            timing_comset_true,
            timing_comset_false,
            timing_correction_next_true,
            timing_correction_next_false,
        }

        // ?ALLDIO の文字の並び
        public enum confirm_monitor
        {
            /// <summary>
            /// Each member's integer is its position from 0, so confirm_monitor_reset is 4 and
            /// confirm_monitor_sigout is 11.
            /// </summary>
            confirm_monitor_switch1,
            confirm_monitor_switch2,
            confirm_monitor_switch3,
            confirm_monitor_switch4,
            confirm_monitor_reset,
            confirm_monitor_hvoff,
            confirm_monitor_led_blue,
            confirm_monitor_led_yellow,
            confirm_monitor_led_red,
            confirm_monitor_check,
            confirm_monitor_alarm,
            confirm_monitor_sigout,
        }

        /// <summary>
        /// Returns 0 until SetLanguage is called; the value lines up with
        /// TextLabelLanguageFontName, so 1 selects "MS UI Gothic".
        /// </summary>
        public int GetLanguage()
        {
            return language;
        }

        /// <summary>
        /// Stores the value unchecked; anything outside 0 to 2 would throw IndexOutOfRangeException
        /// if used to index the three-entry font array.
        /// </summary>
        public void SetLanguage(int language_data)
        {
            language = language_data;
        }

        public string GetNumericFontName()
        {
            return numeric_font_name;
        }

        /// <summary>
        /// アラーム文字をalarm_infomation(英語)に置き換えるか
        /// </summary>
        /// <returns>英語選択中はtrue</returns>
        public bool GetLanguageChangeJadge()
        {
            // Japanese (1) and Chinese (2) both give false.
            return language == 0;
        }
    }
}
