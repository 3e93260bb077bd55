/*
 * Holds the settings of one channel: frequencies and CTCSS/DCS codes as text, and options as
 * integer codes. Each is exposed through a plain property with no checks. The constructor numbers
 * the channel from the static counts counter and picks the default CTCSS/DCS text by the language
 * FormMain.GetLang() reports. The counter must therefore be reset before a new set of channels is
 * made.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataChannelInfo
    {
        /// <summary>
        /// 静态变量计数
        /// </summary>
        public static int counts = 0;
        /// <summary>
        /// r and w are incremented by every constructor call along with counts; DataApplication
        /// resets counts but not these two.
        /// </summary>
        public static int r = 0;
        public static int w = 0;
        private string channelID = "";       //频道信息
        private string rxFreq = "";          //RX频率
        private string txFreq = "";          //TX频率
        /// <summary>
        /// "Off" here is only an initial value. The constructor replaces both CTCSS/DCS fields,
        /// with "关" under the Chinese language.
        /// </summary>
        private string rxCtsDcs = "Off";        //CDC code of RX frequence
        private string txCtsDcs = "Off";        //CDC code of TX frequence
        private int powerMode = 0;     //High Power: 0 Low Power: 1
        private int bandWide = 1;      //Wide Band: 1 Narrow Band: 0
        private int scanAdd = 0;       //Scan Add Channel
        private int autoScan = 0;      //Auto Scan
        private int optSignal = 0;     //0: None, 1: 250, 2: 500, 3: 750, 4: 1K, 5: 1.25K, 6: 1.5K, 7: 2K
        private int pttID = 0;         //0: Off 1: Begin 2: End 3: Begin & End
        private int cepstrum = 0;      //0: Low 1: High
        private int escapeNet = 0;      //0: Off 1: On
        private int busyLock = 0;      //0: Off 1: On
        private int squeryMode = 0;    //0: off,1: carrier 2:CTC/CSC 3CTC+CSC
        private int compand = 0;       //0: off 1: on;
        private int scram = 0;         //0: off 1: on
        private int autoCall = 0;      //0: off 1: on
        private int jmpFreq = 0;       //跳频
        
        /// <summary>
        /// Read and written through the properties below, which store any value without checks.
        /// </summary>
        private int detected_code=0;//频偏检测码
        private string frequency_measuring_code_1="";//频测码1
        private string frequency_measuring_code_2="";//频测码2

        public string Frequency_measuring_code_1
        {
            get { return frequency_measuring_code_1; }
            set { frequency_measuring_code_1 = value; }
        }

        public string Frequency_measuring_code_2
        {
            get { return frequency_measuring_code_2; }
            set { frequency_measuring_code_2 = value; }
        }

        public int Detected_Code
        {
            get { return detected_code; }
            set { detected_code = value; }
        }


        public DataChannelInfo()
        {
            // counts is shared by all instances, so the ID depends on how many channels were made
            // since the last reset. After DataApplication sets it to 0, the fifth channel made
            // gets "5".
            counts++;
            r++;
            w++;
            ChannelID = counts.ToString();
            // The language is read once here; a later language change does not alter text already
            // stored in these fields.
            if (FormMain.GetLang() == "Chinese")
            {
                rxCtsDcs = "关";
                txCtsDcs = "关";
            }
            else
            {
                rxCtsDcs = "Off";
                txCtsDcs = "Off";
            }
        }
        /// <summary>
        /// ChannelID is free text. The constructor fills it from counts, but the setter accepts any
        /// string, including one another channel already uses.
        /// </summary>
        public string ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }
        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }
        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }
        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }
        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }
        public int PowerMode
        {
            get { return powerMode; }
            set { powerMode = value; }
        }
        public int BandWide
        {
            get { return bandWide; }
            set { bandWide = value; }
        }
        public int ScanAdd
        {
            get { return scanAdd; }
            set { scanAdd = value; }
        }
        public int AutoScan
        {
            get { return autoScan; }
            set { autoScan = value; }
        }
        public int OptSignal
        {
            get { return optSignal; }
            set { optSignal = value; }
        }
        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }
        public int Cepstrum
        {
            get { return cepstrum; }
            set { cepstrum = value; }
        }
        public int EscapeNet
        {
            get { return escapeNet; }
            set { escapeNet = value; }
        }
        public int BusyLock
        {
            get { return busyLock; }
            set { busyLock = value; }
        }
        /// <summary>
        /// Stores the raw integer with no range check, so values outside those listed at squeryMode
        /// are kept as given.
        /// </summary>
        public int SqueryMode
        {
            get { return squeryMode; }
            set { squeryMode = value; }
        }
        public int Compand
        {
            get { return compand; }
            set { compand = value; }
        }
        public int Scram
        {
            get { return scram; }
            set { scram = value; }
        }
        public int AutoCall
        {
            get { return autoCall; }
            set { autoCall = value; }
        }
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
    }
}
