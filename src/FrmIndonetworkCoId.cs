using System;
using System.Windows.Forms;
using Sunny.UI;
using Obsalin.Shared;
using Z.ExtensionMethods;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId
    {
        private void SetControls()
        {
            BtnContinue.Visible = !(Session.LastProcess == "");

            if (Session.LastProcess != "")
            {
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled =
                BtnActions.Enabled = true;

                Progres.Visible = false;
                BtnExportToExcel.Visible = false;

                Session.IsProcessing = Session.IsStopScroll = false;

                ((Control)BtnProses).Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;

                timerSaveSetting.Enabled = timerSaveToDb.Enabled = true;

                GetDetail();
            }
        }

        private void HideWaiting()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        /// <summary>
        /// Filter access scrool page.
        /// </summary>
        private void FilterRequestPage()
        {
            if (string.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
            {
                var filters = Session.Cfg.FilterUrls.Split(BaseConfig<CT>.Current.LineFeed, StringSplitOptions.RemoveEmptyEntries);
                Browser.InitFilterUrl(filters);
            }
        }

        private void ShowProcessButton()
        {
            Session.IsStopScroll = Session.IsProcessing = false;

            Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnAddList.Enabled = BtnRefreshList.Enabled = BtnOtherOptions.Enabled =
            BtnActions.Enabled = true;

            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            timerSaveSetting.Enabled = timerSaveToDb.Enabled = false;

            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        private void IncreaseProgress()
        {
            Progres.Value += 1;
        }
    }
}
