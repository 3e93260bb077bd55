/*
 * Opens the main window and checks that its one grid lists sixteen channels numbered from one. It
 * also checks that the title carries the model and software version.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CPS_NoneDisplay.Tests
{
    public class FormMainTests
    {
        [Fact]
        public void StartShowsSixteenChannelsAndModelInTitle()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                // Single throws unless the form holds exactly one grid.
                DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                Assert.Equal(16, grid.Rows.Count);
                for (int i = 0; i < 16; i++)
                {
                    Assert.Equal((i + 1).ToString(), grid.Rows[i].Cells["ChannelID"].Value);
                }
                Assert.Contains("CV-M8", form.Text);
                Assert.Contains("V1.00", form.Text);
            }
        }
    }
}
