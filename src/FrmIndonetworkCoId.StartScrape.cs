/*
 * Starts a scrape run. It checks that a target list is chosen, copies the form inputs into
 * Session, clears the previous log, results and targets, and locks the inputs. It then resets
 * paging and counters, enables the save timers, saves the session without plugin data and finally
 * initializes the browser driver. The file also declares two plain data holders, one for posted
 * request fields and one for list entries.
 */
using System;
using System.Linq;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId : FrmWithCallBack
    {
        private async void StartScrape()
        {
            int process = 0;
            try
            {
                process = 1;
                // Without a selected list, the user is warned and the method returns before any
                // state changes.
                if (string.IsNullOrEmpty(SaveToList.Text)) { ShowWarningDialog(BaseConfig<CT>.Current.SelectListBeforeStart, false); return; }
                process = 2;
                BtnProses.Enabled = false;
                process = 3;
                Session.Category = Category.Text;
                // Non-numeric text keeps the previous TargetLimit. For example, "abc" leaves 100
                // as 100, while "50" sets it to 50.
                Session.TargetLimit = int.TryParse(LimitResults.Text, out var limit) ? limit : Session.TargetLimit;
                Session.IsDebug = IsDebug.Checked;
                Session.IsLoadImage = IsLoadImages.Checked;
                process = 4;
                Session.LastProcess = Base64Decode("");
                AddLog(BaseConfig<CT>.Current.Starting, Base64Decode(""), true);
                FrmMenu.btnOnline1_Click(Account, Base64Decode(""));
                Log.ClearData();
                Result.ClearData();
                // Clearing Targets here stops SaveToMyObsaLin from sending entries left over from
                // an earlier run.
                Session.Targets.Clear();
                if (LimitResults.Text == Base64Decode("")) LimitResults.Text = Base64Decode("");
                Session.SearchKeyword = "";
                Session.Category = Category.Text;
                // TargetLimit is parsed again because the LimitResults check above may have
                // rewritten the text.
                Session.TargetLimit = int.TryParse(LimitResults.Text, out limit) ? limit : Session.TargetLimit;
                // ListIds takes the Name of every checked node at any depth, and ListIdsStr takes
                // their display text, in the same order.
                Session.ListIds = TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked).Select(n => n.Name).ToList();
                Session.ListIdsStr = TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked).Select(n => n.Text).ToList();
                Session.IsDebug = IsDebug.Checked;
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnAddList.Enabled = false;
                BtnRefreshList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = false;
                BtnExportToExcel.Visible = Result.Datas.Count > 0;
                Session.Page = 1;
                Session.ScrollKe = 1;
                Session.IsProcessing = true;
                Session.IsStopScroll = false;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                Session.JmlInsert = 0;
                Session.JmlUpdate = 0;
                Session.JmlIgnored = 0;

                process = 5;
                // Both timers are enabled and LastUpdate is set to the start time before the
                // session is stored without plugin data.
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                Session.LastUpdate = DateTime.Now;
                SaveSession(false);

                process = 6;
                // The driver starts last, once Session holds every setting for the new run.
                await Browser.InitDriver("");
            }
            catch (Exception e)
            {
                // The log records the process value, showing which stage failed.
                AddLog($"{process} : {e.Message}", Base64Decode(""), true);
            }
        }
    }

    public class RequestPost
    {
        public string url { get; set; }
        public string id { get; set; }
        public string text { get; set; }
        public string type { get; set; }
    }

    public class DataList
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Location { get; set; }
    }
}
