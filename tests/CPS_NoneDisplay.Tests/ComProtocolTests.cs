/*
 * Checks how ComProtocol.loadData lays out a frame and how check validates one. Each expected
 * frame reads start byte 0xAA, total length (payload plus six), command, direction, payload, then
 * a one-byte sum of the length through the payload, and end byte 0xBB.
 */
using System.Linq;
using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class ComProtocolTests
    {
        [Fact]
        public void LoadDataBuildsFrames()
        {
            // With a null payload and length 0 the frame is six bytes, and its checksum is 0x06 +
            // 0x01 + 0x01 = 0x08.
            byte[] empty = ComProtocol.loadData(ComProtocol.CMD_VERSION, ComProtocol.DIR_READ, null, 0);
            // Take compares only the leading frame bytes, so bytes past them are not checked.
            Assert.Equal(new byte[] { 0xAA, 0x06, 0x01, 0x01, 0x08, 0xBB }, empty.Take(6));

            // Length 3 + 6 = 9; checksum 0x09 + 0x03 + 0x00 + 0x10 + 0x20 + 0x30 = 0x6C.
            byte[] frame = ComProtocol.loadData(ComProtocol.CMD_CH_INFO, ComProtocol.DIR_WRITE, new byte[] { 0x10, 0x20, 0x30 }, 3);
            Assert.Equal(new byte[] { 0xAA, 0x09, 0x03, 0x00, 0x10, 0x20, 0x30, 0x6C, 0xBB }, frame.Take(9));
        }

        [Fact]
        public void ChecksumWrapsPast255()
        {
            // 0x08 + 0x01 + 0x01 + 0xFF + 0xFF = 520, which wraps to 520 - 512 = 0x08.
            byte[] frame = ComProtocol.loadData(ComProtocol.CMD_VERSION, ComProtocol.DIR_READ, new byte[] { 0xFF, 0xFF }, 2);
            Assert.Equal(new byte[] { 0xAA, 0x08, 0x01, 0x01, 0xFF, 0xFF, 0x08, 0xBB }, frame.Take(8));
        }

        [Fact]
        public void NullPayloadCountsItsLengthAndStaysZero()
        {
            // Length 3 + 6 = 9; checksum 0x09 + 0x01 + 0x01 = 0x0B.
            byte[] frame = ComProtocol.loadData(ComProtocol.CMD_VERSION, ComProtocol.DIR_READ, null, 3);
            // The null payload is written as three zero bytes, so the given length alone sets the
            // frame size.
            Assert.Equal(new byte[] { 0xAA, 0x09, 0x01, 0x01, 0x00, 0x00, 0x00, 0x0B, 0xBB }, frame.Take(9));
        }

        [Fact]
        public void CheckAcceptsABuiltFrameAndRefusesAChangedPayload()
        {
            byte[] frame = ComProtocol.loadData(ComProtocol.CMD_SYS_INFO, ComProtocol.DIR_WRITE, new byte[] { 0x01, 0x02, 0x03, 0x04 }, 4);
            Assert.True(ComProtocol.check(frame));

            // Byte 5 is the second payload byte, and flipping its 0x40 bit moves the sum by 0x40,
            // so the stored checksum no longer matches.
            frame[5] ^= 0x40;
            Assert.False(ComProtocol.check(frame));
        }
    }
}
