using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.BtnReset = new UISymbolButton();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();
            this.Tab1.SuspendLayout();
            this.TabOptions.SuspendLayout();
            this.TabFilters.SuspendLayout();
            this.SuspendLayout();

            // Tab1
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.Tab1.ItemSize = new System.Drawing.Size(150, 32);
            this.Tab1.SizeMode = TabSizeMode.Fixed;
            this.Tab1.FillColor = System.Drawing.Color.FromArgb(238, 251, 250);
            this.Tab1.TabSelectedHighColor = System.Drawing.Color.FromArgb(0, 190, 172);
            this.Tab1.Name = "Tab1";
            this.Tab1.TabIndex = 0;

            // TabOptions
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.uiLabel11);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.uiLabel7);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.uiLabel1);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Name = "TabOptions";
            this.TabOptions.TabIndex = 0;

            // TabFilters
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            this.TabFilters.TabIndex = 1;

            // LblLogin
            this.LblLogin.Location = new System.Drawing.Point(15, 12);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(200, 23);
            this.LblLogin.TabIndex = 0;

            // LblUsername
            this.LblUsername.Location = new System.Drawing.Point(30, 45);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(125, 23);
            this.LblUsername.TabIndex = 1;

            // Username
            this.Username.Location = new System.Drawing.Point(160, 42);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(200, 29);
            this.Username.TabIndex = 2;

            // LblPassword
            this.LblPassword.Location = new System.Drawing.Point(30, 80);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(125, 23);
            this.LblPassword.TabIndex = 3;

            // Password
            this.Password.Location = new System.Drawing.Point(160, 77);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(200, 29);
            this.Password.TabIndex = 4;
            this.Password.UseSystemPasswordChar = true;

            // BtnReset
            this.BtnReset.Location = new System.Drawing.Point(380, 42);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(150, 33);
            this.BtnReset.TabIndex = 5;
            this.BtnReset.Symbol = 61473;
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);

            // LblOptions
            this.LblOptions.Location = new System.Drawing.Point(15, 115);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(200, 23);
            this.LblOptions.TabIndex = 6;

            // IsSaveOnlyHasPhone
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(30, 143);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(330, 23);
            this.IsSaveOnlyHasPhone.TabIndex = 7;
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);

            // LblPhoneFormat
            this.LblPhoneFormat.Location = new System.Drawing.Point(30, 178);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(125, 23);
            this.LblPhoneFormat.TabIndex = 8;
            this.LblPhoneFormat.Text = BaseConfig<CT>.Current.PhoneFormat;

            // PhoneFormat
            this.PhoneFormat.Location = new System.Drawing.Point(160, 175);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(200, 29);
            this.PhoneFormat.TabIndex = 9;
            this.PhoneFormat.DropDownStyle = UIDropDownStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "[begin]+62[end]8xx", "[begin]62[end]8xx", "[begin]0[end]8xx" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);

            // LblFilterPhoneInitial
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(30, 213);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(125, 23);
            this.LblFilterPhoneInitial.TabIndex = 10;
            this.LblFilterPhoneInitial.Text = BaseConfig<CT>.Current.PhoneInitial;

            // FilterPhoneInitial
            this.FilterPhoneInitial.Location = new System.Drawing.Point(160, 210);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(200, 29);
            this.FilterPhoneInitial.TabIndex = 11;
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);

            // FilterPhoneInitialInfo
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(30, 243);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(500, 23);
            this.FilterPhoneInitialInfo.TabIndex = 12;

            // LblInterval
            this.LblInterval.Location = new System.Drawing.Point(15, 275);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(200, 23);
            this.LblInterval.TabIndex = 13;

            // LblIntervalList
            this.LblIntervalList.Location = new System.Drawing.Point(30, 305);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(125, 23);
            this.LblIntervalList.TabIndex = 14;

            // IntervalListMin
            this.IntervalListMin.Location = new System.Drawing.Point(160, 302);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(50, 29);
            this.IntervalListMin.TabIndex = 15;

            // uiLabel11
            this.uiLabel11.Location = new System.Drawing.Point(213, 305);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Size = new System.Drawing.Size(20, 23);
            this.uiLabel11.TabIndex = 16;
            this.uiLabel11.Text = "-";

            // IntervalListMax
            this.IntervalListMax.Location = new System.Drawing.Point(235, 302);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(50, 29);
            this.IntervalListMax.TabIndex = 17;

            // LblSecond1
            this.LblSecond1.Location = new System.Drawing.Point(290, 305);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(100, 23);
            this.LblSecond1.TabIndex = 18;

            // LblIntervalNextPage
            this.LblIntervalNextPage.Location = new System.Drawing.Point(30, 340);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(125, 23);
            this.LblIntervalNextPage.TabIndex = 19;

            // IntervalNextPageMin
            this.IntervalNextPageMin.Location = new System.Drawing.Point(160, 337);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 29);
            this.IntervalNextPageMin.TabIndex = 20;

            // uiLabel7
            this.uiLabel7.Location = new System.Drawing.Point(213, 340);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Size = new System.Drawing.Size(20, 23);
            this.uiLabel7.TabIndex = 21;
            this.uiLabel7.Text = "-";

            // IntervalNextPageMax
            this.IntervalNextPageMax.Location = new System.Drawing.Point(235, 337);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 29);
            this.IntervalNextPageMax.TabIndex = 22;

            // LblSecond2
            this.LblSecond2.Location = new System.Drawing.Point(290, 340);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(100, 23);
            this.LblSecond2.TabIndex = 23;

            // LblIntervalDetail
            this.LblIntervalDetail.Location = new System.Drawing.Point(30, 375);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(125, 23);
            this.LblIntervalDetail.TabIndex = 24;

            // IntervalDetailMin
            this.IntervalDetailMin.Location = new System.Drawing.Point(160, 372);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 29);
            this.IntervalDetailMin.TabIndex = 25;

            // uiLabel1
            this.uiLabel1.Location = new System.Drawing.Point(213, 375);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(20, 23);
            this.uiLabel1.TabIndex = 26;
            this.uiLabel1.Text = "-";

            // IntervalDetailMax
            this.IntervalDetailMax.Location = new System.Drawing.Point(235, 372);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 29);
            this.IntervalDetailMax.TabIndex = 27;

            // LblSecond3
            this.LblSecond3.Location = new System.Drawing.Point(290, 375);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(100, 23);
            this.LblSecond3.TabIndex = 28;

            // LblFilterUrls
            this.LblFilterUrls.Location = new System.Drawing.Point(15, 12);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(500, 23);
            this.LblFilterUrls.TabIndex = 29;

            // FilterUrls
            this.FilterUrls.Location = new System.Drawing.Point(15, 40);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(520, 300);
            this.FilterUrls.TabIndex = 30;
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = ScrollBars.Vertical;

            // FrmIndonetworkCoIdSetting
            this.ClientSize = new System.Drawing.Size(560, 500);
            this.Controls.Add(this.Tab1);
            this.Tab1.BringToFront();
            this.Name = "FrmIndonetworkCoIdSetting";
            this.Load += new System.EventHandler(this.FrmIndonetworkCoIdSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.TabOptions.ResumeLayout(false);
            this.TabFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
