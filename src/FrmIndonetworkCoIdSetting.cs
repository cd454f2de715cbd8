/*
 * Settings dialog that loads an AppSettings object into its text boxes, check box and combo box,
 * writes the edited values back into Session.Cfg, and shows a preview of the phone-prefix filter.
 * Load fills the controls through SetCfg and only then sets IsInitialized, so change handlers that
 * fire while the form is being filled skip rebuilding the preview. Phone format, the phone-only
 * check box and the prefix filter reach Session.Cfg as soon as they change. The login, interval
 * and URL fields are written only when OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Z.ExtensionMethods;
using Newtonsoft.Json;
using Sunny.UI;
using Obsalin.Shared.Services;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object this form reads and changes directly, without working on
        /// a copy.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls, so SetCfg's own changes to PhoneFormat
        /// and FilterPhoneInitial do not rebuild the preview halfway through.
        /// </summary>
        private bool IsInitialized = false;

        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmIndonetworkCoIdSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Gives both tab pages the form's background colour.
            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;
            // Adds the form to App.TranslateForms, then sets its captions right away.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs before initialization too, so setting SelectedIndex inside SetCfg also writes
            // the format back to Session.Cfg.
            Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
            if (IsInitialized) SetFilterPhoneInitial();
        }

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            IsInitialized = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the default values. Only fields whose change handlers
            // write to Session.Cfg take effect at once; the rest apply on OK.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the method got, so the debug log shows the stage that threw: 0
            // before the phone fields, 2 while filling in blanks, 3 while copying and parsing.
            int Line = 0;
            try
            {
                Session.Cfg.PhoneFormat = this.PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                Line = 2;
                // Blank interval boxes become "0" so Convert.ToInt32 does not throw on them.
                // Non-numeric text still throws and is caught below.
                if (this.IntervalListMin.Text == "") this.IntervalListMin.Text = "0";
                if (this.IntervalListMax.Text == "") this.IntervalListMax.Text = "0";
                if (this.IntervalNextPageMin.Text == "") this.IntervalNextPageMin.Text = "0";
                if (this.IntervalNextPageMax.Text == "") this.IntervalNextPageMax.Text = "0";
                if (this.IntervalDetailMin.Text == "") this.IntervalDetailMin.Text = "0";
                if (this.IntervalDetailMax.Text == "") this.IntervalDetailMax.Text = "0";
                // Removes a single trailing separator, so "a;b;" is stored as "a;b" and "a;;"
                // becomes "a;".
                if (this.FilterUrls.Text.Right(1) == ";") this.FilterUrls.Text = this.FilterUrls.Text.Left(this.FilterUrls.Text.Length - 1);
                Line = 3;
                Session.Cfg.Username = Username.Text;
                // The password is stored encrypted, and SetCfg decrypts it again for display.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(this.IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(this.IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(this.IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(this.IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(this.IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(this.IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;
                // Only reached when every conversion succeeds. Fields assigned before a failure
                // stay changed in Session.Cfg.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug($"Error Line:{Line} !!{ex.Message}", "[tag-a]");
                // Setting DialogResult to None stops the dialog from closing, so the user can
                // correct the value named in the warning.
                DialogResult = DialogResult.None;
                ShowWarningDialog(ex.Message);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsInitialized) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            this.Username.Text = cfg.Username;
            // Cleared first so that an empty stored password leaves the box blank instead of
            // keeping the previous text.
            this.Password.Text = "";
            this.FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which leaves no format selected.
            this.PhoneFormat.SelectedIndex = this.PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (string.IsNullOrEmpty(cfg.Password) == false) this.Password.Text = cfg.Password.DecryptRSA("");
            this.IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            this.IntervalListMin.Text = $"{cfg.IntervalListMin}";
            this.IntervalListMax.Text = $"{cfg.IntervalListMax}";
            this.IntervalNextPageMin.Text = $"{cfg.IntervalNextPageMin}";
            this.IntervalNextPageMax.Text = $"{cfg.IntervalNextPageMax}";
            this.IntervalDetailMin.Text = $"{cfg.IntervalDetailMin}";
            this.IntervalDetailMax.Text = $"{cfg.IntervalDetailMax}";
            this.FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Every caption comes from properties of BaseConfig<CT>.Current, and the three seconds
            // labels share one text.
            var tr = BaseConfig<CT>.Current;
            this.Text = tr.Options;
            this.TabOptions.Text = tr.Options;
            this.TabFilters.Text = tr.Filters;
            this.LblLogin.Text = tr.Login;
            this.LblUsername.Text = tr.Username;
            this.LblPassword.Text = tr.Password;
            this.LblOptions.Text = tr.Options;
            this.IsSaveOnlyHasPhone.Text = tr.IsSaveOnlyHasPhone;
            this.LblInterval.Text = tr.Interval;
            this.LblIntervalList.Text = tr.GetList;
            this.LblIntervalNextPage.Text = tr.NextPage;
            this.LblIntervalDetail.Text = tr.GetDetail;
            this.LblSecond1.Text = tr.Seconds;
            this.LblSecond2.Text = tr.Seconds;
            this.LblSecond3.Text = tr.Seconds;
            this.LblFilterUrls.Text = tr.FilterBlockedUrls;
            this.BtnReset.Text = tr.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            // Stays as the example text when the format or the filter is empty, or when building
            // the preview throws.
            string info = "ex : 13:1,yes,0;155:0,579,13;156:0,1";
            try
            {
                // Removes spaces from the filter and saves the result straight to Session.Cfg,
                // even when no preview is built.
                this.FilterPhoneInitial.Text = this.FilterPhoneInitial.Text.Replace(" ", "");
                Session.Cfg.FilterPhoneInitial = this.FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(this.PhoneFormat.Text) && !string.IsNullOrEmpty(this.FilterPhoneInitial.Text))
                {
                    // Takes the part of the selected format between the two markers and puts it in
                    // front of each filter item.
                    string prefix = StringHelper.GetBetween(this.PhoneFormat.Text, "[begin]", "[end]");
                    string[] items = this.FilterPhoneInitial.Text.Split("[sep]", StringSplitOptions.None);
                    List<string> lines = new List<string>();
                    foreach (string item in items)
                    {
                        // Each item gets the prefix in front and the suffix after it. The pieces
                        // are then joined into one preview string.
                        lines.Add(string.Concat(prefix, item, "[suffix]"));
                    }
                    info = string.Join("[join]", lines);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the label below is updated either way.
                App.Debug(ex.Message, "[tag-b]");
            }
            // The label shows the preview or example, then a gap, then the PhoneInitial text.
            this.FilterPhoneInitialInfo.Text = string.Concat(info, "[gap]", BaseConfig<CT>.Current.PhoneInitial);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when disposing is true and it exists, then the
            // base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
