using System;
using System.Collections.Generic;

using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Newtonsoft.Json;
using Serenity.Services;
using Sunny.UI;
using WebView2.DevTools.Dom;
using Extensions = Z.ExtensionMethods.Extensions;
using WebView = WebView2.DevTools.Dom.WebView;


using Obsalin.Shared;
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
        private async void BtnProses_Click()
        {
            this.BtnProses.Enabled = true;
            this.BtnActions.Enabled = true;
            this.AddLog(BaseConfig<CT>.Current.ReadyToStart, Module1.SERT("√∽∵∼", 1004216915), true);
            if (this.IsLastSessionNotCompleted)
            {
                this.IsLastSessionNotCompleted = false;
                bool OkBaca = this.ShowAskDialog(Module1.SERT("", 1375632322), BaseConfig<CT>.Current.SessionNotCompleted.Replace(Module1.SERT("", 1144562788), this.ToolName), UIStyle.Orange, true);
                if (OkBaca)
                {
                    this.BtnContinue.Visible = true;
                    this.Log.Datas = this.Session.Logs;
                    this.Log.AdaPerubahan = true;

                    this.Result.Datas = this.Session.Results;
                    this.Result.AdaPerubahan = true;

                    FrmMenu
                    .TitleInfo(this.Account, this.Result.Datas.Count.ToString())
                    ;
                    this.timerSaveSetting.Enabled = true;

                    await this.Browser.InitDriver("");
                    return;
                }

                this.BtnContinue.Visible = false;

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
        }
        #endregion

        #region[common-autocheck]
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
        public override void SetProgres(int Value, int Total)
        {
            base.Invoke(new Action(() =>
            {
                Progres.Value = Value;
                Progres.Maximum = Total;
                Progres.Visible = Value != Total;
            }));
        }
        #endregion

        #region[TabResult]
        public void TabResult(KeyTab keyTab)
        {
            base.Invoke(new Action(() =>
            {
                TabResult tabRes = keyTab;
                this.Result.TabResult(tabRes);
            }));
        }
        #endregion
    }
}
