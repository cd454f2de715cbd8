/*
 * Hosts one plug-in's page: a browser pane plus log and result tabs, all bound to a fresh session
 * built in the constructor and published as the shared session instance. Buttons reload or add to
 * the save list, open the settings dialog, navigate to a category page and export results to
 * Excel. SetControls moves the form into its running state when a previous process is recorded,
 * starting both save timers and calling GetDetail. ShowProcessButton returns it to idle, stopping
 * the timers and saving the session once.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Sunny.UI;
using Obsalin.Shared;
using Z.ExtensionMethods;

namespace Obsalin
{
    public partial class FrmIndonetworkCoId
    {
        private AppSession Session;
        private LogView Log;
        private ResultView Result;
        private BrowserView Browser;
        private Account Account;
        private string ToolName;
        private string PathSetting;
        private UserSetting UserSetting;
        private LocalDb _db;
        private ServerApi _api;
        private bool IsLastSessionNotCompleted;
        /// <summary>
        /// Ticks every minute and calls SaveSession(false); it is only started by SetControls and
        /// stopped by ShowProcessButton.
        /// </summary>
        private Timer timerSaveSetting;
        /// <summary>
        /// Ticks every five minutes and calls SaveSession(true), with the same start and stop
        /// points as timerSaveSetting.
        /// </summary>
        private Timer timerSaveToDb;
        private string NextPageUrl;

        private UIComboTreeView ControlAccounts => SaveToList;

        /// <summary>
        /// The page as the host opens it, with the plug-in's row (its site URL), the account and the host's menu.
        /// </summary>
        public FrmIndonetworkCoId(Pluginsetting pluginModel, Account account, FrmMenu menu)
        {
            InitializeComponent();
            PluginModel = pluginModel;
            Account = account;
            ToolName = GetType().Name;
            // The file name comes from the runtime type name, so this form's settings land in
            // App.DataFolder as FrmIndonetworkCoId.json.
            PathSetting = Path.Combine(App.DataFolder, ToolName + ".json");
            UserSetting = new UserSetting();
            _db = App.Db;
            _api = App.Api;
            // The session gets a new GUID each time the form opens, and its Data is a separate
            // Pluginsetting object holding copies of the plug-in's ID, name and URL.
            Session = new AppSession(Guid.NewGuid().ToString(), ToolName, new AppSettings()) { Data = new Pluginsetting { PluginSettingsId = pluginModel.PluginSettingsId, Name = pluginModel.Name, URL = pluginModel.URL } };
            // The static instance is overwritten, so the form opened most recently owns the shared
            // session.
            AppSession.Instance = Session;

            // A WinForms Timer starts disabled, so neither save runs until SetControls enables it.
            timerSaveSetting = new Timer(components) { Interval = 60000 };
            timerSaveSetting.Tick += (s, e) => SaveSession(false);
            timerSaveToDb = new Timer(components) { Interval = 300000 };
            timerSaveToDb.Tick += (s, e) => SaveSession(true);

            Browser = new BrowserView { Dock = DockStyle.Fill };
            // Both browser handlers are attached before the view is added to the panel.
            Browser.BrowserReady += OnBrowserReady;
            Browser.DriverInitiated += OnDriverInitiated;
            MainContainer.Panel1.Controls.Add(Browser);
            // The log and result views are given the session's own Logs and Results collections.
            Log = new LogView { Datas = Session.Logs };
            TabLogs.Controls.Add(Log);
            Result = new ResultView { Datas = Session.Results };
            TabResult.Controls.Add(Result);

            TranslateForm();
            App.TranslateForms.Add(this);
            SetupForm(account, menu);
        }

        /// <summary>
        /// Like Module1.SERT, this hands its text back as it is.
        /// </summary>
        private static string Base64Decode(string text)
        {
            return text;
        }

        private async void BtnRefreshList_Click(object sender, EventArgs e)
        {
            await SetDataList(true);
        }

        private async void BtnAddList_Click(object sender, EventArgs e)
        {
            var name = ShowInputDialog(BaseConfig<CT>.Current.ListName);
            // A cancelled or blank name returns here without calling the server.
            if (string.IsNullOrEmpty(name)) return;
            await this.Invoke<System.Collections.Generic.List<NhabanCom.List>>("RsApi`1^System.Collections.Generic.List`1<Obsalin.NhabanCom.List>[] m_Service_m_Api_AddList(System.String,System.String)", new object[] { Account.AccountType, name });
            // The list is reloaded after the add so the new entry appears in SaveToList.
            await SetDataList(true);
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmIndonetworkCoIdSetting(Session))
            {
                frm.ShowDialog();
            }
        }

        private void BtnActions_Click(object sender, EventArgs e)
        {
            MnActions.Show(BtnActions, 0, BtnActions.Height);
        }

        private async void MnTest_Click(object sender, EventArgs e)
        {
            // The category ID is appended directly to the plug-in URL, so the URL must already end
            // where the ID belongs.
            await Browser.NavigateToAsync(PluginModel.URL + GetCategoryId(Category.Text));
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = CT.ExcelFilter })
            {
                // Cancelling the dialog writes nothing.
                if (dialog.ShowDialog() == DialogResult.OK) Result.ExportToExcel(dialog.FileName);
            }
        }

        private void BtnContinue_Click(object sender, EventArgs e)
        {
            SetControls();
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            HideWaiting();
        }

        private void SetControls()
        {
            // The button shows whenever LastProcess is not exactly "". A null value also shows it.
            BtnContinue.Visible = !(Session.LastProcess == "");

            if (Session.LastProcess != "")
            {
                Category.Enabled = LimitResults.Enabled = SaveToList.Enabled = BtnOtherOptions.Enabled =
                BtnActions.Enabled = true;

                Progres.Visible = false;
                BtnExportToExcel.Visible = false;

                // Both flags are cleared before the timers start and GetDetail runs, so the
                // resumed run begins unpaused.
                Session.IsProcessing = Session.IsStopScroll = false;

                // While resuming, the process button reads Stop so the same button can end the
                // run.
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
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
        /// Filter access scroll page.
        /// </summary>
        private void FilterRequestPage()
        {
            if (string.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
            {
                // Each line of FilterUrls becomes one filter, and blank lines are dropped. An
                // empty setting leaves the browser's filters as they are.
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
            // Export is offered only when at least one result exists.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;

            // Stopping the timers and then saving once means the final state is written even if no
            // tick fell after the last change.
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
