using CPS_NoneDisplay.Data;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class CommonFuncticonTests
    {
        public CommonFuncticonTests()
        {
            CommonFuncticon.InitCodes();
        }

        [Theory]
        // Normal entry 19 = 7747603 = 0x763813; its low 9 bits are 19, octal 023.
        [InlineData(new byte[] { 0x76, 0x38, 0x13 }, "D023N")]
        // Inverted entry 23 = 14514152 = 0xDD77E8; 23 is octal 027.
        [InlineData(new byte[] { 0xDD, 0x77, 0xE8 }, "D027I")]
        // Normal entry 6 = 0x7EE806 rotated right by one: the normal table, tried first, matches
        // only at the 23rd rotation; earlier ones match the inverted table.
        [InlineData(new byte[] { 0x3F, 0x74, 0x03 }, "D006N")]
        [InlineData(new byte[] { 0x0A, 0xFF, 0x00 }, "0AFF00")]
        public void OctalCodeProcessDecodesBothTablesElseGivesHex(byte[] code, string expected)
        {
            Assert.Equal(expected, CommonFuncticon.octal_code_process(code));
        }

        [Fact]
        public void CodeRotatedLeftByOneStillDecodes()
        {
            // The 23 bits of 0x763813 rotated left by one: 11011000111000000100111 = 0x6C7027.
            Assert.Equal("D023N", CommonFuncticon.octal_code_process(new byte[] { 0x6C, 0x70, 0x27 }));
        }

        [Fact]
        public void BytesToString2BasicWritesEightDigitsAByte()
        {
            Assert.Equal("0000010110000000", CommonFuncticon.Bytes_To_String2Basic(new byte[] { 0x05, 0x80 }));
        }
    }
}
