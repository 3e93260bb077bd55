/*
 * Checks that a new DataApplication builds sixteen channels numbered from one along with its other
 * settings objects. It also checks that a new channel's tone text follows the thread's UI
 * language.
 */
using System.Globalization;
using System.Threading;
using CPS_NoneDisplay.Data;
using Xunit;

// The channel counter is shared, so tests that make channels must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CPS_NoneDisplay.Tests
{
    public class DataApplicationTests
    {
        [Fact]
        public void NewDataSetNumbersItsSixteenChannelsFromOne()
        {
            // A first data set is built and dropped, so the checks below prove numbering begins at
            // one for each new set and not only for the first.
            new DataApplication();
            DataApplication app = new DataApplication();

            Assert.Equal(16, app.dataChannelInfor.Length);
            for (int i = 0; i < 16; i++)
            {
                Assert.Equal((i + 1).ToString(), app.dataChannelInfor[i].ChannelID);
            }
            Assert.NotNull(app.dataSysInfor);
            Assert.NotNull(app.dataDtmf);
            Assert.NotNull(app.dataRadioInfo);
        }

        [Theory]
        [InlineData("zh-CN", "关")]
        [InlineData("en-US", "Off")]
        public void NewChannelToneTextFollowsUiLanguage(string culture, string tone)
        {
            // The UI culture is saved here and restored in finally, so the changed language does
            // not carry into later tests.
            CultureInfo saved = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
                DataChannelInfo channel = new DataApplication().dataChannelInfor[0];

                Assert.Equal(tone, channel.RxCtsDcs);
                Assert.Equal(tone, channel.TxCtsDcs);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = saved;
            }
        }
    }
}
