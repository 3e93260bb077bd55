/*
 * Plain record of radio-wide data: model, serial number, software version, band, embedded text, a
 * jump setting and an emb value. Each is stored and returned as given, with no validation.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataRadioInfo
    {
        /// <summary>
        /// An integer kept apart from the string model text in DataApplication; nothing here links
        /// the two.
        /// </summary>
        private int model = 0; //设置型号
        private string serialNumber = ""; //序列号
        private string softwareVersion=""; //软件版本
        private int frequencyBand = 0; //频段(VHF/UHF:0 VHF:1 UHF:2)
        private string embeddedinformation = ""; //嵌入信息
        private int jmpFreq = 0; //跳转频道
        /// <summary>
        /// Starts at 0 like the other integer fields and is exposed unchanged through Emb.
        /// </summary>
        private int emb = 0;

        public int Emb
        {
            get { return emb; }
            set { emb = value; }
        }

        public int Model
        {
            set { model = value; }
            get { return model; }
        }
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }
        public int FrequencyBand
        {
            get { return frequencyBand; }
            set { frequencyBand = value; }
        }
        public int JmpFreq
        {
            get { return jmpFreq; }
            set { jmpFreq = value; }
        }
        public string Embeddedinformation
        {
            get { return embeddedinformation; }
            set { embeddedinformation = value; }
        }
    }
}
