using System.Globalization;
using System.Windows.Forms;
using CPS_NoneDisplay.Data;

namespace CPS_NoneDisplay
{
    /// <summary>
    /// Main window: the radio's model and software version in the title, and its 16 channels in
    /// one editable grid.
    /// </summary>
    public class FormMain : Form
    {
        private DataApplication dataApp = null;
        private DataGridView dataGridViewChannel = new DataGridView();

        public FormMain()
        {
            CommonFuncticon.InitCodes();
            dataApp = new DataApplication();
            Text = dataApp.model + " " + dataApp.softWareVersion;

            // Bound through a BindingSource: under Mono a grid bound straight to the array shows
            // every column read-only.
            dataGridViewChannel.Dock = DockStyle.Fill;
            dataGridViewChannel.DataSource = new BindingSource(dataApp.dataChannelInfor, null);
            Controls.Add(dataGridViewChannel);
        }

        /// <summary>
        /// "Chinese" when the current UI culture's language is Chinese, else "English".
        /// </summary>
        public static string GetLang()
        {
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh")
            {
                return "Chinese";
            }
            return "English";
        }
    }
}
