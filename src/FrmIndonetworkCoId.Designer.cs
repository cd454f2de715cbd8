namespace Obsalin
{
    public partial class FrmIndonetworkCoId
    {
        /// <summary>
        /// Showing waiting
        /// </summary>
        /// <param name="inSecond"></param>
        public void ShowWaiting(int inSecond)
        {
            Invoke(new System.Action(() =>
            {
                if (inSecond <= 0) { BtnContinue.Visible = false; return; }
                BtnContinue.Visible = true;
                BtnContinue.Text = Sunny.UI.BaseConfig<CT>.Current.Continue + "(" + inSecond + ")";
            }));
        }

        /// <summary>
        /// Add a log
        /// </summary>
        /// <param name="Message">Message to write</param>
        /// <param name="Category">info, error, success, warn</param>
        /// <param name="AddToDebug">Also write to debug window</param>
        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true)
        {
            if (Log != null) Log.AddData(ToolName, Message, Category, AddToDebug, "");
        }

        /// <summary>
        /// Translate from from by config
        /// </summary>
        public void TranslateForm()
        {

            var trans = Sunny.UI.BaseConfig<CT>.Current;
            LblCategory.Text = trans.Category;
            LblLimitResults.Text = trans.LimitResults;
            LblData.Text = trans.Data;
            LblSaveToList.Text = trans.SaveToList;
            LblOptions.Text = trans.Options;
            IsDebug.Text = trans.IsDebug;
            IsLoadImages.Text = trans.IsLoadImages;

            BtnProses.Text = trans.Start;
            BtnContinue.Text = trans.Continue;
            BtnExportToExcel.Text = trans.ExportToExcel;
            BtnOtherOptions.Text = trans.OtherOptions;
            BtnActions.Text = trans.Actions;

            MnClearCache.Text = trans.ClearCache;
            MnTest.Text = trans.Test;
            TabProcess.Text = trans.Process;
            TabResult.Text = trans.Results;
            TabLogs.Text = trans.Logs;

            Log?.Translate();
            Result?.Translate();
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
