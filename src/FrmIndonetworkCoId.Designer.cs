namespace Obsalin
{
    public partial class FrmIndonetworkCoId
    {
        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UISplitContainer MainContainer;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabProcess;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UILabel LblSaveToList;
        private Sunny.UI.UIComboTreeView SaveToList;
        private Sunny.UI.UIButton BtnContinue;
        private Sunny.UI.UIComboBox Category;
        private Sunny.UI.UILabel LblCategory;
        private Sunny.UI.UIProgressIndicator Waiting;
        private Sunny.UI.UIButton BtnOtherOptions;
        private Sunny.UI.UIButton BtnActions;
        private Sunny.UI.UICheckBox IsDebug;
        private Sunny.UI.UILabel LblData;
        private Sunny.UI.UITextBox LimitResults;
        private Sunny.UI.UIButton BtnExportToExcel;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UILabel LblLimitResults;
        private Sunny.UI.UICheckBox IsLoadImages;
        private Sunny.UI.UIButton BtnProses;
        private Sunny.UI.UIProcessBar Progres;
        private System.Windows.Forms.TabPage TabResult;
        private System.Windows.Forms.TabPage TabLogs;
        private System.Windows.Forms.Timer TimerWaiting;
        private Sunny.UI.UIContextMenuStrip MnActions;
        private System.Windows.Forms.ToolStripMenuItem MnClearCache;
        private System.Windows.Forms.ToolStripMenuItem MnTest;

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
