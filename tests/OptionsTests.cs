/*
 * Tests open the options dialog from the page, fill its private text boxes by field name and press
 * OK or Cancel. They check that a non-numeric interval brings a warning while the dialog stays
 * open, and that accepted values land in Session.Cfg. They also check that the password is kept
 * encrypted but shown in plain text on reopening, that empty intervals and a trailing semicolon
 * are mended, how the phone-initial info line is built, and that Reset shows the AppSettings
 * defaults.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// One list page with a single seller is enough for the page to become ready; these tests
        /// never start a run.
        /// </summary>
        private static readonly (string name, string phone)[][] OnePage = { new[] { ("Alpha", "+62811001") } };

        /// <summary>
        /// The field is read by reflection on the dialog's runtime type, so an unknown name fails
        /// with a NullReferenceException.
        /// </summary>
        private static UITextBox Box(FrmIndonetworkCoIdSetting dialog, string name) => PageHost.Field<UITextBox>(dialog, name);

        /// <summary>Opens the options dialog from the page and lets the action work in it.</summary>
        private static void Options(PageHost host, Action<FrmIndonetworkCoIdSetting> action)
        {
            // The answer must be queued before the click: the click returns only once the dialog
            // has closed, which the assertions after each Options call rely on.
            PageHost.Answer(action);
            host.Button("BtnOtherOptions").PerformClick();
        }

        [Fact]
        public void OkWarnsOfABadNumberAndStaysOpenThenKeepsTheOptionsInTheSessionAndThePasswordEncryptedComesBack()
        {
            PageHost.Run(OnePage, host =>
            {
                string warning = null;
                var openAfterWarning = false;
                Options(host, d =>
                {
                    // "x" is not a number, so OK must raise a warning instead of closing.
                    Box(d, "IntervalListMax").Text = "x";
                    // This nested answer is registered from inside the dialog, before OK opens the
                    // warning on top of it.
                    PageHost.Answer<UIDialog>(w =>
                    {
                        warning = w.Controls.OfType<Label>().Single().Text;
                        w.AcceptButton.PerformClick();
                    });
                    d.AcceptButton.PerformClick();
                    // Read after the warning is dismissed; still being visible shows that OK did
                    // not close the dialog.
                    openAfterWarning = d.Visible;
                    // A maximum of 0 is accepted, as the cfg check below expects.
                    Box(d, "IntervalListMax").Text = "0";
                    Box(d, "IntervalDetailMin").Text = "2";
                    Box(d, "IntervalDetailMax").Text = "3";
                    Box(d, "FilterUrls").Text = "ads.example";
                    Box(d, "Password").Text = "secret";
                    d.AcceptButton.PerformClick();
                });
                Assert.False(string.IsNullOrEmpty(warning));
                Assert.True(openAfterWarning);
                var cfg = host.Session.Cfg;
                Assert.Equal(new[] { 0, 2, 3 }, new[] { cfg.IntervalListMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
                Assert.Equal("ads.example", cfg.FilterUrls);
                // The stored password must differ from what was typed, while reopening the dialog
                // (below) must show "secret" again.
                Assert.NotEqual("secret", cfg.Password);

                string password = null;
                Options(host, d =>
                {
                    password = Box(d, "Password").Text;
                    d.CancelButton.PerformClick();
                });
                Assert.Equal("secret", password);
            });
        }

        [Fact]
        public void EmptyIntervalsAndATrailingSemicolonAreMendedTheInfoLineIsBuiltAndResetShowsTheDefaults()
        {
            PageHost.Run(OnePage, host =>
            {
                string info = null;
                Options(host, d =>
                {
                    // An empty interval box is expected to be saved as 0 rather than rejected.
                    Box(d, "IntervalNextPageMin").Text = "";
                    Box(d, "FilterUrls").Text = "ads.example;";
                    PageHost.Field<UIComboBox>(d, "PhoneFormat").SelectedIndex = 0;
                    // The space before [sep] drops out, and each initial gets +62 from the first
                    // phone format. The expected label is +62811[suffix], [join], +62822[suffix],
                    // then [gap] and the PhoneInitial text.
                    Box(d, "FilterPhoneInitial").Text = "811 [sep]822";
                    // The info label is read while the dialog is still open, after the initials
                    // were typed.
                    info = PageHost.Field<UILabel>(d, "FilterPhoneInitialInfo").Text;
                    d.AcceptButton.PerformClick();
                });
                Assert.Equal(0, host.Session.Cfg.IntervalNextPageMin);
                Assert.Equal("ads.example", host.Session.Cfg.FilterUrls);
                Assert.Equal("+62811[suffix][join]+62822[suffix][gap]" + BaseConfig<CT>.Current.PhoneInitial, info);

                // A fresh AppSettings supplies the values that Reset is expected to show.
                var defaults = new AppSettings();
                string[] shown = null;
                Options(host, d =>
                {
                    // The boxes are read right after Reset, and Cancel then closes the dialog
                    // without accepting them.
                    PageHost.Field<UISymbolButton>(d, "BtnReset").PerformClick();
                    shown = new[] { Box(d, "IntervalNextPageMin").Text, Box(d, "IntervalDetailMax").Text, Box(d, "FilterUrls").Text, Box(d, "FilterPhoneInitial").Text };
                    d.CancelButton.PerformClick();
                });
                Assert.Equal(new[] { $"{defaults.IntervalNextPageMin}", $"{defaults.IntervalDetailMax}", defaults.FilterUrls, defaults.FilterPhoneInitial }, shown);
            });
        }
    }
}
