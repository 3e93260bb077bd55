/*
 * Creates one complete set of radio settings: sixteen channel records, the system, DTMF and
 * radio-info objects, and fixed version and model text.
 */
namespace CPS_NoneDisplay.Data
{
    public class DataApplication
    {
        public DataChannelInfo[] dataChannelInfor = null;
        public DataSystemInfo dataSysInfor = null;
        public DataDTMF dataDtmf = null;
        public DataRadioInfo dataRadioInfo = null;
        public string softWareVersion = "V1.00";
        public string model = "CV-M8";
        public DataApplication()
        {
            // Resetting the shared counter first makes the sixteen channels below take IDs "1" to
            // "16" each time an instance is built.
            DataChannelInfo.counts = 0;
            dataChannelInfor = new DataChannelInfo[16] { new DataChannelInfo(), new DataChannelInfo(), new DataChannelInfo(), new DataChannelInfo()
        , new DataChannelInfo() ,new DataChannelInfo(), new DataChannelInfo(), new DataChannelInfo()
        , new DataChannelInfo() ,new DataChannelInfo(), new DataChannelInfo(), new DataChannelInfo()
        , new DataChannelInfo() ,new DataChannelInfo(), new DataChannelInfo(), new DataChannelInfo() };
            dataSysInfor = new DataSystemInfo();
            dataDtmf = new DataDTMF();
            dataRadioInfo = new DataRadioInfo();
        }
    }
}
