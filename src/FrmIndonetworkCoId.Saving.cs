/*
 * Runs the scraping cycle for this form: it clears the WebView cache, reacts when the browser or
 * driver becomes ready, sends scraped targets to the server as leads and paces the list and detail
 * loop. Session.Targets is the shared state. SaveToMyObsaLin turns its titled entries into lead
 * batches. ScrollAndNextPage reads it after GetList and stops scraping when it is empty. After
 * each saved batch, SaveSession(true) stores Session.Data as zipped JSON on the matching plugin
 * setting and refreshes the user's plugin list. Step counters record the last point reached, so a
 * logged error shows where the failure happened.
 */
using Newtonsoft.Json;
using Serenity.Services;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Z.Extensions;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId : FrmWithCallBack
    {
        #region Setting Browser

        /// <summary>
        /// The user must confirm first. Only a non-empty result from ClearCache counts as success,
        /// and that same result is then used as the address the browser navigates to.
        /// </summary>
        private async void MnClearCache_Click(object sender, EventArgs e)
        {
            var confirm = this.ShowAskDialog(CT.ClearCacheConfirmTitle, CT.ClearCacheConfirmMessage);
            if (confirm)
            {
                var result = await WebView2Helper.ClearCache(Browser.WebView);
                if (!string.IsNullOrEmpty(result))
                {
                    UIMessageTip.ShowOk(BaseConfig<CT>.Current.Successfully);
                    await Browser.NavigateToAsync(result);
                }
            }
        }

        private async void OnBrowserReady()
        {
            try
            {
                // Invoke runs the lambda on the UI thread. GetDetail runs only after the short
                // delay and the awaited GetList have both finished.
                this.Invoke(new Action(async () =>
                {
                    await Task.Delay(50);
                    await this.GetList();
                    this.GetDetail();

                }));

            }
            catch (Exception ex)
            {
                this.AddLog(CT.ErrorLoadContent3 + ex.Message, CT.ErrorLoadContent, true);
            }
        }
        private async void OnDriverInitiated()
        {
            int Step = 0;
            try
            {
                // Unlike OnBrowserReady, this waits 150 ms and goes straight to GetDetail without
                // reloading the list.
                this.Invoke(new Action(async () =>
                {
                    await Task.Delay(150);

                    this.GetDetail();

                }));
            }
            catch (Exception ex)
            {
                this.AddLog(string.Format(CT.ErrorLoadContent3 + "{0}: {1}", Step, ex.Message), CT.ErrorLoadContent, true);
            }

        }
        #endregion
        /// <summary>
        /// When SaveData is true, it finds the plugin setting whose id matches
        /// Session.Data.PluginSettingsId, replaces its Data with the zipped JSON of Session.Data
        /// and saves it through the API. If no row matches, that part is skipped without a log
        /// entry. In every case it then reloads UserSetting.Plugins from the server list and saves
        /// the user setting.
        /// </summary>
        public async void SaveSession(bool SaveData = false)
        {
            try
            {
                if (SaveData)
                {
                    var itemToUpdate = _db.Pluginsettings.Where(x => x.PluginSettingsId == Session.Data.PluginSettingsId).FirstOrDefault();
                    if (itemToUpdate != null)
                    {
                        itemToUpdate.Data = MyTools.ZipHelper.ZippingString(JsonConvert.SerializeObject(Session.Data));
                        var req = new SaveRequest<Pluginsetting>() { Entity = itemToUpdate };
                        var saveResp = await _api.PluginSettingsApi.SaveAsync(req);
                        if (saveResp.Success)
                        {
                            this.AddLog(CT.SaveDataSuccessfully, CT.SaveDataSuccessfully, false);
                        }
                    }


                }
                // Only these five columns are requested, so the stored plugin list holds summary
                // fields and not each setting's Data.
                var listReq = new RetrieveRequest() { IncludeColumns = new HashSet<string> { "PluginSettingsID", "Name", "FolderId", "Type", "IsActive" } };

                var listResp = _api.PluginSettingsApi.List(listReq);
                UserSetting.Plugins = listResp.Entities;
                MyTools.Api.DAL.UserSettingApi.Save(UserSetting);

            }
            catch (Exception ex)
            {
                this.AddLog(CT.ErrorSaveSession + ex.Message, CT.ErrorSaveSession, true);
            }


        }

        public async void SaveToMyObsaLin()
        {
            var Step = 0;
            try
            {
                Step = 1;
                var leads = new List<Lead>();
                Step = 2;
                // Targets with a null or empty title are dropped. Title collapses each run of
                // whitespace to one space, while OriTitle keeps the raw text and Data keeps the
                // whole target as JSON.
                foreach (var item in Session.Targets)
                {
                    if (!string.IsNullOrEmpty(item.Title))
                    {
                        leads.Add(new Lead() { OutUrlJson = item.OutUrl, Source = item.Source, Title = MyTools.Scraper.Regex_Replace(item.Title, @"\s+", " "), Content = item.Content, Data = JsonConvert.SerializeObject(item), OriTitle = item.Title, OriUrlJson = item.Url, Website = item.Website, Ksukses = item.Phone });

                    }
                }
                Step = 3;
                // Leads are sent 500 per request. For example, 1,234 leads become requests of 500,
                // 500 and 234.
                var chunks = leads.Chunk(500).ToList();
                Step = 4;
                var i = 1;
                Step = 5;
                List<SaveRequest<Lead>> requests = new List<SaveRequest<Lead>>();
                foreach (var chunk in chunks)
                {
                    var req = new SaveRequest<Lead>() { EntityList = chunk.ToList() };
                    requests.Add(req);
                }


                Step = 6;
                // With no leads, no request is sent, but the list and detail are still reloaded
                // below.
                if (leads.Count > 0)
                {

                    Step = 7;
                    foreach (var request in requests)
                    {
                        var saveResp = await _api.LeadApi.SaveAsync(request);
                        // A failed batch is logged with its error fields and the loop moves on.
                        // The counter i still advances, so each message number matches the batch
                        // position.
                        if (!saveResp.Success)
                        {
                            this.AddLog(string.Format(CT.ErrorSave2, saveResp.Error?.Code, saveResp.Error?.ErrorCode, saveResp.Error?.Message, saveResp.Error?.Arguments), CT.Error, true);
                        }
                        var message = string.Format(CT.DataSaved + " {0}th", i);
                        Step = 8;
                        if (saveResp.Success) UpdateNewData(message);
                        Step = 9;
                        var data = JsonConvert.SerializeObject(request);
                        // Request JSON longer than 50,000 characters is passed to DividString with
                        // this limit, and each piece is logged as its own entry.
                        var maxLength = 50000;
                        if (data.Length > maxLength)
                        {
                            var dataChunks = MyTools.TextDividerHelper.DividString(data, maxLength);
                            foreach (var item in dataChunks)
                            {
                                AddLog(CT.DataToSaved + ": " + item, "Save List Data");
                            }
                        }
                        else
                        {
                            AddLog(CT.DataToSaved + ": " + data, CT.SaveData);
                        }
                        Step = 10;
                        i = i + 1;
                        Step = 11;
                        // SaveSession is async void, so this call does not wait for the plugin
                        // setting to be saved before the next batch starts.
                        this.SaveSession(true);
                        Step = 12;

                    }


                }


                Step = 13;
                // The list and detail are reloaded only after every batch has been sent.
                await this.GetList();
                Step = 14;
                this.GetDetail();

            }
            catch (Exception ex)
            {
                this.AddLog(string.Format(CT.ErrorSave + " {0}: {1}", Step, ex.Message), CT.Error, true);
            }
        }

        /// <summary>
        /// Waits a random number of seconds, taken from RandomNumber with the configured
        /// list-interval bounds, then reloads the list. If targets remain, detail work continues
        /// only while Session.IsProcessing is set. If none remain, IsStopScroll is set and scraping
        /// stops. Any exception also stops scraping.
        /// </summary>
        public async void ScrollAndNextPage()
        {
            int Step = 0;
            int delayCount = 0;
            int newDataCount = 0;

            try
            {
                Step = 1;
                Session.LastProcess = "";
                Step = 2;
                delayCount = new RandomGenerator().RandomNumber(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
                ShowWaiting(delayCount);
                // delayCount is in seconds. For example, a value of 5 gives a 5000 ms delay,
                // matching the count shown by ShowWaiting.
                await Task.Delay(delayCount * 1000);
                Step = 7;
                await GetList();
                newDataCount = Session.Targets.Count;
                Step = 8;
                if (newDataCount > 0)
                {
                    if (Session.IsProcessing)
                    {
                        GetDetail();
                    }
                }
                else
                {
                    Session.IsStopScroll = true;
                    AddLog(BaseConfig<CT>.Current.NoResultStop, "ٍ٪٢٫", true);
                    StopScrape();
                }
            }
            catch (Exception ex)
            {
                this.AddLog(string.Format(CT.ErrorGetTotal + " {0}: {1}", Step, ex.Message), CT.Error, true);
                StopScrape();
            }

        }
    }
}
