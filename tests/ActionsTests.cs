/*
 * Two tests drive the page through PageHost. The first collects two results, answers the save
 * dialog with a file path and reads the workbook back. The second answers the clear-cache question
 * both ways and checks whether the browser view is replaced and reloads the setting's URL.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class ActionsTests
    {
        [Fact]
        public void ExportToExcelWritesAHeaderAndOneRowPerResult()
        {
            PageHost.Run(ScrapeTests.TwoPages, host =>
            {
                // A limit of 2 over TwoPages gives the first two sellers of page one: Alpha with a
                // phone and Beta without one.
                host.Scrape("2");
                var path = Path.Combine(host.Folder, "leads.xlsx");
                // The answer is registered before the click, because the click returns only after
                // the dialog has closed. The filter picks the form whose type is named DialogForm
                // among the visible forms.
                PageHost.Answer<Form>(d =>
                {
                    var controls = d.Controls.Cast<Control>().ToList();
                    // The only editable combo box (DropDown style) takes the path; the other combo
                    // boxes are drop-down lists.
                    controls.OfType<ComboBox>().First(x => x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    d.AcceptButton.PerformClick();
                }, d => d.GetType().Name == "DialogForm");
                host.Button("BtnExportToExcel").PerformClick();

                using (var book = new XLWorkbook(path))
                {
                    var rows = book.Worksheet(1).RowsUsed().Select(r => r.Cell(1).GetString() + "|" + r.Cell(2).GetString()).ToArray();
                    // RowsUsed gives the header plus one row per result. The header cells are the
                    // first two property names, and Beta's empty phone leaves an empty second
                    // cell, hence "Beta|".
                    Assert.Equal(new[] { "Title|Ksukses", "Alpha|+62811001", "Beta|" }, rows);
                }
            });
        }

        [Fact]
        public void ClearCacheAnsweredYesLoadsThePageAgainAndAnsweredNoLeavesIt()
        {
            PageHost.Run(ScrapeTests.TwoPages, host =>
            {
                var browser = host.Get<BrowserView>("Browser");
                var loaded = browser.WebView;
                browser.NavigateToAsync(host.Setting.URL);
                // The wait relies on a navigation replacing the WebView object, so the reference
                // taken before it must be refreshed afterwards.
                PageHost.WaitFor(() => browser.WebView != loaded);
                loaded = browser.WebView;

                // Cancel stands for "no": the same WebView object must stay and keep its loaded
                // source.
                PageHost.Answer<UIDialog>(d => d.CancelButton.PerformClick());
                host.Call("MnClearCache_Click", null, System.EventArgs.Empty);
                Assert.Same(loaded, browser.WebView);
                Assert.NotNull(loaded.Source);

                PageHost.Answer<UIDialog>(d => d.AcceptButton.PerformClick());
                host.Call("MnClearCache_Click", null, System.EventArgs.Empty);
                // "Yes" must give a new WebView that loads something, leave the old one without a
                // source, and reload the setting's URL.
                PageHost.WaitFor(() => browser.WebView != loaded && browser.WebView.Source != null);
                Assert.Null(loaded.Source);
                Assert.Equal(host.Setting.URL, browser.WebView.Url);
            });
        }
    }
}
