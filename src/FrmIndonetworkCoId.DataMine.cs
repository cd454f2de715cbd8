/*
 * Scrapes a seller directory into leads from a Windows Forms window. The process button either
 * restores or resets an unfinished session, or toggles scraping on and off through the shared
 * `Session.IsProcessing` flag. `GetList` parses a listing page with AngleSharp into
 * `Session.Targets` and stores the next-page link in `NextPageUrl`. `GetDetail` loads each
 * target's JSON, applies the phone filters, appends leads to `Result.Datas`, optionally downloads
 * images, and then calls `SaveToMyObsaLin`. Controls are updated through `Invoke`, so these
 * helpers work from async continuations as well as from the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Serenity.Services;
using Sunny.UI;


using Obsalin.Shared;
using Obsalin.Shared.Services;
using System.Windows.Forms;
using System.Timers;
using Newtonsoft.Json.Converters;
using System.Security.Cryptography;
using System.Dynamic;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId : FrmWithCallBack
    {
        #region[BtnProses_Click]
        private async void BtnProses_Click(object sender, EventArgs e)
        {
            this.BtnProses.Enabled = true;
            this.BtnActions.Enabled = true;
            this.AddLog(BaseConfig<CT>.Current.ReadyToStart, Module1.SERT("√∽∵∼", 1004216915), true);
            // A pending unfinished session takes priority over start and stop. The user is asked
            // to continue it or discard it, and both answers end by initialising the browser
            // without starting a scrape.
            if (this.IsLastSessionNotCompleted)
            {
                this.IsLastSessionNotCompleted = false;
                bool continueSession = this.ShowAskDialog(Module1.SERT("", 1375632322), BaseConfig<CT>.Current.SessionNotCompleted.Replace(Module1.SERT("", 1144562788), this.ToolName), UIStyle.Orange, true);
                if (continueSession)
                {
                    // Continuing keeps the stored `Page`, `Targets` and counters, and only shows
                    // the saved logs and results again.
                    this.BtnContinue.Visible = true;
                    this.Log.Datas = this.Session.Logs;
                    this.Log.AdaPerubahan = true;

                    this.Result.Datas = this.Session.Results;
                    this.Result.AdaPerubahan = true;

                    FrmMenu.TitleInfo(this.Account, this.Result.Datas.Count.ToString());
                    this.timerSaveSetting.Enabled = true;

                    await this.Browser.InitDriver("");
                    return;
                }

                this.BtnContinue.Visible = false;

                // Resetting `Page` to 1 makes the next `GetList` call start from `PluginModel.URL`
                // instead of a leftover `NextPageUrl`.
                this.Session.Page = 1;
                this.Session.ScrollKe = 1;
                this.Session.IsProcessing = false;
                this.Session.IsStopScroll = false;
                this.Session.Targets = new List<LeadTarget>();
                this.Session.Logs = new List<Log>();
                this.Session.Results = new List<Lead>();


                this.Log.Datas = this.Session.Logs;
                this.Log.AdaPerubahan = true;

                this.Result.Datas = this.Session.Results;
                this.Result.AdaPerubahan = true;
                this.Session.LastUpdate = DateTime.UtcNow;

                this.timerSaveSetting.Enabled = true;
                await this.Browser.InitDriver("");
            }
            else if (!this.Session.IsProcessing)
            {
                this.StartScrape();
            }
            else
            {
                this.StopScrape();
            }
        }
        #endregion

        #region[Scrape]
        /// <summary>
        /// Only the flag is cleared here. `GetList` and `GetDetail` see it at their next check, so
        /// a navigation or download already in progress still finishes.
        /// </summary>
        private void StopScrape()
        {
            Session.IsProcessing = false;
            ShowProcessButton();
        }

        /// <summary>
        /// Loads the next list page (the first is the site URL, then each page's next link); its sellers that
        /// are not yet in the results become the targets, each URL once; none once the results reach the limit.
        /// No page: no targets.
        /// </summary>
        private async Task GetList()
        {
            if (!Session.IsProcessing) return;
            FilterRequestPage();
            Session.Targets = new List<LeadTarget>();
            // With `TargetLimit` 50 and 50 results, `remaining` is 0, so the method returns with
            // an empty `Targets` list.
            var remaining = Session.TargetLimit - Result.Datas.Count;
            // After page 1 this depends on the link saved by the previous call. When that page had
            // no next link, `url` is null and paging ends with no targets.
            var url = Session.Page == 1 ? PluginModel.URL : NextPageUrl;
            if (remaining <= 0 || string.IsNullOrEmpty(url)) return;
            if (Session.Page > 1)
            {
                // The random delay is in seconds and is converted to milliseconds. The flag is
                // checked again afterwards because stop may have been pressed during the wait.
                await Task.Delay(new RandomGenerator().RandomNumber(Session.Cfg.IntervalNextPageMin, Session.Cfg.IntervalNextPageMax) * 1000);
                if (!Session.IsProcessing) return;
            }

            var source = await Browser.NavigateToAsync(url);
            // The link is cleared before the load result is checked, so a failed load also ends
            // paging.
            NextPageUrl = null;
            if (source == null) return;
            var page = new HtmlParser().ParseDocument(source);
            var items = page.QuerySelectorAll("div.item").Where(x => x.QuerySelector("a.name") != null).Select(x => new DataList
            {
                Name = x.QuerySelector("a.name").TextContent.Trim(),
                Url = new Uri(new Uri(url), x.QuerySelector("a.name").GetAttribute("href")).ToString(),
                Location = x.QuerySelector(".location")?.TextContent.Trim()
            }).ToList();
            var next = page.QuerySelector("a[rel=next]")?.GetAttribute("href");
            if (next != null) NextPageUrl = new Uri(new Uri(url), next).ToString();

            // Duplicates within the page collapse to their first entry. URLs already stored as a
            // result's `OriUrlJson` are skipped, so a page read again adds no repeats.
            Session.Targets = items.GroupBy(x => x.Url).Select(x => x.First()).Where(x => !Result.Datas.Any(r => r.OriUrlJson == x.Url))
                .Select(x => new LeadTarget { Title = x.Name, Url = x.Url, Address = x.Location, Source = url }).ToList();
            AddLog(string.Format(CT.PageLoaded, Session.Page, items.Count, Session.Targets.Count));
            // The page number advances only after a page has loaded and been parsed, so a failed
            // navigation leaves it unchanged.
            Session.Page++;
        }

        /// <summary>
        /// Reads each target's seller; those that pass the phone filters become leads in the results, the
        /// others are counted as ignored and dropped; no more once the results reach the limit. Then the leads
        /// are saved and the next page is read.
        /// </summary>
        private async void GetDetail()
        {
            try
            {
                if (!Session.IsProcessing)
                {
                    ShowProcessButton();
                    return;
                }
                BtnProses.Enabled = true;
                if (Session.Targets.Count == 0)
                {
                    // An empty target list skips the detail loop and moves on to the next page.
                    ScrollAndNextPage();
                    return;
                }

                // The prefix is the text between `[begin]` and `[end]` of `PhoneFormat`. With
                // prefix "+1" and `FilterPhoneInitial` "81[sep]85", only phones starting with
                // "+181" or "+185" pass.
                var prefix = string.IsNullOrEmpty(Session.Cfg.PhoneFormat) ? "" : StringHelper.GetBetween(Session.Cfg.PhoneFormat, "[begin]", "[end]");
                var initials = string.IsNullOrEmpty(Session.Cfg.FilterPhoneInitial) ? new string[0] : Session.Cfg.FilterPhoneInitial.Split(new[] { "[sep]" }, StringSplitOptions.None);
                var leads = new List<LeadTarget>();
                // The progress total is the number of targets, and each processed target advances
                // it by one.
                SetProgres(0, Session.Targets.Count);
                foreach (var target in Session.Targets)
                {
                    // The limit is checked before each wait, so the results stop at exactly
                    // `TargetLimit`.
                    if (Result.Datas.Count >= Session.TargetLimit) break;
                    var delay = new RandomGenerator().RandomNumber(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax);
                    if (delay > 0)
                    {
                        SetInSecond(delay);
                        await Task.Delay(delay * 1000);
                    }
                    if (!Session.IsProcessing) break;
                    IncreaseProgress();
                    var source = await Browser.NavigateToAsync(target.Url);
                    // A failed navigation or a response without `data` skips the target without
                    // counting it as ignored.
                    var user = source == null ? null : JsonConvert.DeserializeObject<IndonetworkUser>(source).data;
                    if (user == null) continue;

                    target.Phone = user.phone;
                    target.Title = user.name ?? target.Title;
                    target.Content = user.about;
                    var address = user.showroom_address;
                    // Non-empty address parts are joined with ", ". For example, line1 "Jl. A" and
                    // city "X" give "Jl. A, X", which replaces the location taken from the list
                    // page.
                    if (address != null) target.Address = string.Join(", ", new[] { address.addressLine1, address.addressLine2, address.locality, address.city, address.state, address.Pincode }.Where(x => !string.IsNullOrEmpty(x)));
                    var hasPhone = !string.IsNullOrEmpty(target.Phone);
                    // A target is rejected when a phone is required but missing, or when it has a
                    // phone, initials are set, and no prefix+initial matches. A target without a
                    // phone passes when `IsSaveOnlyHasPhone` is off.
                    if ((Session.Cfg.IsSaveOnlyHasPhone && !hasPhone) || (hasPhone && initials.Length > 0 && !initials.Any(x => target.Phone.StartsWith(prefix + x))))
                    {
                        Session.JmlIgnored++;
                        AddLog(string.Format(CT.LeadIgnored, target.Title, target.Phone));
                        continue;
                    }

                    leads.Add(target);
                    // The phone is stored in `Ksukses` and the seller URL in `OriUrlJson`;
                    // `GetList` compares against `OriUrlJson` to skip sellers already collected.
                    Result.Datas.Add(new Lead { Title = target.Title, Ksukses = target.Phone, OriUrlJson = target.Url, Content = target.Content, Source = target.Source });
                    Result.AdaPerubahan = true;
                    Session.JmlInsert++;
                    AddLog(string.Format(CT.LeadAdded, Session.JmlInsert, target.Title, target.Phone));
                    if (Session.IsLoadImage && user.images != null)
                    {
                        // Each entry of `ListIdsStr` gets its own folder under `App.DataFolder`,
                        // and every image is saved into each folder. The file name comes from the
                        // URL's last path segment, so images with the same name overwrite each
                        // other, and an empty `ListIdsStr` downloads nothing.
                        foreach (var folder in Session.ListIdsStr.Select(x => Path.Combine(App.DataFolder, x)))
                        {
                            Directory.CreateDirectory(folder);
                            foreach (var image in user.images)
                            {
                                var uri = new Uri(new Uri(target.Url), image.url);
                                using (var client = new WebClient()) await client.DownloadFileTaskAsync(uri, Path.Combine(folder, Path.GetFileName(uri.LocalPath)));
                            }
                        }
                    }
                }
                // Only accepted leads remain in `Targets` for the save call that follows.
                Session.Targets = leads;
                SaveToMyObsaLin();
            }
            catch (Exception ex)
            {
                // The method is async void, so this catch is what keeps any error from escaping to
                // the UI thread; the error is logged and scraping stops.
                AddLog(CT.ErrorLoadContent3 + ex.Message, CT.Error, true);
                StopScrape();
            }
        }

        /// <summary>
        /// Logs the message, marks the results as changed and refreshes the count shown in the
        /// title.
        /// </summary>
        private void UpdateNewData(string message)
        {
            AddLog(message, CT.SaveData);
            Result.AdaPerubahan = true;
            FrmMenu.TitleInfo(Account, Result.Datas.Count.ToString());
        }

        private void Category_SelectedIndexChanged(object sender, EventArgs e)
        {
            Session.Category = Category.Text;
        }

        private void IsDebug_CheckedChanged(object sender, EventArgs e)
        {
            Session.IsDebug = IsDebug.Checked;
        }

        private void IsLoadImages_CheckedChanged(object sender, EventArgs e)
        {
            Session.IsLoadImage = IsLoadImages.Checked;
        }

        private void LimitResults_TextChanged(object sender, EventArgs e)
        {
            // Text that is not a number leaves the previous limit in place.
            if (int.TryParse(LimitResults.Text, out var limit)) Session.TargetLimit = limit;
        }

        private void LimitResults_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the limit box behaves like clicking the process button.
            if (e.KeyCode == Keys.Enter) BtnProses_Click(sender, e);
        }
        #endregion

        #region[common-autocheck]
        /// <summary>
        /// Marshals onto the UI thread, shows the waiting indicator and starts the timer with the
        /// given seconds converted to milliseconds.
        /// </summary>
        public void SetInSecond(int inSecond)
        {
            base.Invoke(new Action(() =>
            {
                this.Waiting.Visible = true;
                this.TimerWaiting.Interval = inSecond * 1000;
                this.TimerWaiting.Start();
            }));
        }
        #endregion

        #region[CallBack]
        /// <summary>
        /// The bar is hidden when `Value` equals `Total`: `SetProgres(0, 0)` hides it, while
        /// `SetProgres(0, 5)` shows it empty.
        /// </summary>
        public override void SetProgres(int Value, int Total)
        {
            base.Invoke(new Action(() =>
            {
                Progres.Maximum = Total;
                Progres.Value = Value;
                Progres.Visible = Value != Total;
            }));
        }
        #endregion

        #region[TabResult]
        /// <summary>
        /// Marshals onto the UI thread and switches the result view to the tab given by `keyTab`.
        /// </summary>
        public void ShowTabResult(KeyTab keyTab)
        {
            base.Invoke(new Action(() =>
            {
                this.Result.TabResult(keyTab);
            }));
        }
        #endregion
    }
}
