/*
 * Builds and checks framed radio commands: loadData puts a command, direction and payload between
 * 0xAA and 0xBB with a one-byte checksum, and check recomputes that checksum on a received frame.
 */
namespace CPS_NoneDisplay.Data
{
    class ComProtocol
    {
        public static byte CMD_VERSION = 0x01;
        public static byte CMD_GO_WRITEMODE = 0x02;
        public static byte CMD_CH_INFO = 0x03;
        public static byte CMD_SYS_INFO = 0x04;
        public static byte CMD_DTMF_INFO = 0x05;
        public static byte CMD_INSERT_INFO = 0x06;

        public static byte DIR_READ = 0x01;
        public static byte DIR_WRITE = 0x00;

        public static byte[] loadData(byte cmd, byte dir, byte[] dataPayload, byte length)
        {
            byte[] datas = new byte[206];
            byte i = 0;
            byte tmpCheckSum = 0x00;

            datas[0] = 0xAA;
            datas[1] = (byte)(length + 6);
            datas[2] = cmd;
            datas[3] = dir;
            // The checksum wraps mod 256. For length 0, cmd 0x01 and dir 0x01 the frame starts AA
            // 06 01 01 08 BB. Lengths above 200 overrun the 206-byte buffer.
            tmpCheckSum = (byte)(length + 6 + cmd + dir);

            if (dataPayload != null)
            {
                for (i = 0; i < length; i++)
                {
                    datas[i + 4] = dataPayload[i];
                    tmpCheckSum += dataPayload[i];
                }
            }

            datas[datas[1] - 2] = tmpCheckSum;

            datas[datas[1] - 1] = 0xBB;

            return datas;
        }

        /// <summary>
        /// Sums data[1..3] and the payload the same way loadData does; the 0xAA and 0xBB markers
        /// are not checked.
        /// </summary>
        public static bool check(byte[] data)
        {
            byte tmpCheckSum = 0x00;

            tmpCheckSum = (byte)(data[1] + data[2] + data[3]);
            if (data[1] > 6)
            {
                for (int i = 0; i < data[1] - 6; i++)
                {
                    tmpCheckSum += data[i + 4];
                }
            }
            if (tmpCheckSum == data[data[1] - 2]) return true;

            return false;
        }

    }
}
