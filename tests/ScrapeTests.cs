/*
 * Tests of collecting from the local site built by PageHost. Page one lists Alpha, Beta without a
 * phone, Gamma and Alpha again; page two lists Delta, Epsilon and Zeta. They check the page's
 * texts and buttons on opening, and that setup completes when the server data's Extractors is
 * null. Runs are checked for limits, skipping the repeated seller, the phone-only and
 * phone-initial filters with their ignored count, the URL filter, stopping mid-run and the warning
 * when no list is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Obsalin.NhabanCom;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class ScrapeTests
    {
        /// <summary>
        /// Alpha is repeated to show that a seller is taken once. Its seller files are numbered s1
        /// to s6 in first-seen order: Beta s2, Delta s4, Epsilon s5.
        /// </summary>
        public static readonly (string name, string phone)[][] TwoPages =
        {
            new[] { ("Alpha", "+62811001"), ("Beta", ""), ("Gamma", "+62822003"), ("Alpha", "+62811001") },
            new[] { ("Delta", "+62811004"), ("Epsilon", "+62833005"), ("Zeta", "+62811006") },
        };

        [Fact]
        public void OpensWithItsTextsAndTheReadyBrowserEnablesStartAndTheListButtonsAndSetupSurvivesNoExtractorList()
        {
            PageHost.Run(TwoPages, host =>
            {
                var texts = BaseConfig<CT>.Current;
                Assert.Equal(texts.Start, host.Button("BtnProses").Text);
                Assert.Equal(texts.Category, host.Get<UILabel>("LblCategory").Text);
                Assert.Equal(texts.Logs, host.Get<TabPage>("TabLogs").Text);
                Assert.True(host.Button("BtnProses").Enabled);
                Assert.True(host.Button("BtnAddList").Enabled);
                Assert.True(host.Button("BtnRefreshList").Enabled);

                // Makes the server data's extractor list null before a second page is built.
                File.WriteAllText(ServerData.FileName, "{\"Extractors\": null}");
                using (var page = new FrmIndonetworkCoId(host.Setting, new Account { Type = (int)AccountType.FACEBOOK }, null))
                {
                    // The history button showing means the second page finished its setup; it is
                    // disposed at the end of the using block.
                    PageHost.WaitFor(() => page.ButtonHistory.Visible);
                }
            });
        }

        [Fact]
        public void StartCollectsEachSellerOnceFromBothPagesUpToTheLimitThenStopsByItselfAndIgnoredSellersTakeNoPlace()
        {
            PageHost.Run(TwoPages, host =>
            {
                host.Session.Cfg.IntervalListMin = host.Session.Cfg.IntervalListMax = 1;
                // A limit of 4 needs Alpha, Beta and Gamma from page one (the second Alpha is
                // skipped) and Delta from page two, so the run must follow the next link.
                host.Scrape("4");
                Assert.Equal(new[] { "Alpha", "Beta", "Gamma", "Delta" }, host.Titles);
                // Beta's phone may be null, so it is compared as an empty string.
                Assert.Equal(new[] { "+62811001", "", "+62822003", "+62811004" }, host.Result.Datas.Select(x => x.Ksukses ?? ""));
                Assert.Contains("s4.json", host.Result.Datas[3].OriUrlJson);

                host.Session.Cfg.IsSaveOnlyHasPhone = true;
                // With only-has-phone set, Beta no longer uses a place: the limit of 2 gives Alpha
                // and Gamma. The results of the earlier run are not kept.
                host.Scrape("2");
                Assert.Equal(new[] { "Alpha", "Gamma" }, host.Titles);
            });
        }

        [Fact]
        public void PhoneFiltersDropAndCountSellersALimitOfZeroCollectsNothingAndAnEmptyLimitStillRuns()
        {
            PageHost.Run(TwoPages, host =>
            {
                host.Session.Cfg.IsSaveOnlyHasPhone = true;
                host.Session.Cfg.PhoneFormat = "[begin]+62[end]8xx";
                host.Session.Cfg.FilterPhoneInitial = "811[sep]833";
                host.Scrape("10");
                // Initials 811 and 833 keep Alpha, Delta, Epsilon and Zeta; Gamma has 822 and Beta
                // has no phone.
                Assert.Equal(new[] { "Alpha", "Delta", "Epsilon", "Zeta" }, host.Titles);
                // The two ignored sellers match the two missing from the titles, Beta and Gamma.
                Assert.Equal(2, host.Session.JmlIgnored);

                host.Scrape("0");
                Assert.Empty(host.Result.Datas);

                var limit = host.Get<UITextBox>("LimitResults");
                // Clearing through SelectedText leaves the box empty.
                limit.SelectAll();
                limit.SelectedText = "";
                Assert.Equal("", limit.Text);
                // With the limit left empty, the run must still reach the stopped state before
                // WaitFor times out.
                host.Scrape(null);
            });
        }

        [Fact]
        public void AFilteredUrlIsNotLoaded()
        {
            PageHost.Run(TwoPages, host =>
            {
                // Line-separated entries; s2.json is Beta and s5.json is Epsilon, so both go
                // missing while the limit of 10 is never reached.
                host.Session.Cfg.FilterUrls = "s2.json\r\ns5.json";
                host.Scrape("10");
                Assert.Equal(new[] { "Alpha", "Gamma", "Delta", "Zeta" }, host.Titles);
            });
        }

        [Fact]
        public void StopWhileRunningStopsAndTheWaitingIndicatorHides()
        {
            PageHost.Run(TwoPages, host =>
            {
                // A one-second detail interval keeps the run going long enough to be stopped after
                // the first result.
                host.Session.Cfg.IntervalDetailMin = host.Session.Cfg.IntervalDetailMax = 1;
                host.Get<UIComboTreeView>("SaveToList").Nodes.Add("L1", "Leads").Checked = true;
                host.Get<UITextBox>("LimitResults").Text = "6";
                // Starts the run with Enter in the limit box instead of the button.
                host.Call("LimitResults_KeyDown", null, new KeyEventArgs(Keys.Enter));
                PageHost.WaitFor(() => host.Result.Datas.Count == 1);
                Assert.True(host.Get<UIProgressIndicator>("Waiting").Visible);

                // While running, the same button stops the run.
                host.Button("BtnProses").PerformClick();
                PageHost.WaitFor(() => host.Stopped && !host.Get<UIProgressIndicator>("Waiting").Visible);
                // Waiting 1.5 s, longer than the detail interval, shows that no further seller
                // arrives after the stop.
                var end = DateTime.Now.AddSeconds(1.5);
                PageHost.WaitFor(() => DateTime.Now > end);
                Assert.Equal(new[] { "Alpha" }, host.Titles);
            });
        }

        [Fact]
        public void StartWithNoListCheckedWarnsAndCollectsNothing()
        {
            PageHost.Run(TwoPages, host =>
            {
                string warning = null;
                PageHost.Answer<UIDialog>(d =>
                {
                    warning = d.Controls.OfType<Label>().Single().Text;
                    d.AcceptButton.PerformClick();
                });
                // No list was checked, so Start must only show the warning.
                host.Button("BtnProses").PerformClick();
                PageHost.WaitFor(() => warning != null);
                Assert.Equal(BaseConfig<CT>.Current.SelectListBeforeStart, warning);
                Assert.False(host.Session.IsProcessing);
                Assert.Empty(host.Result.Datas);
            });
        }
    }
}
