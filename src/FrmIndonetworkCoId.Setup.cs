/*
 * Prepares the form: it loads the account's lists into the tree, configures the grid and group
 * selection from the plugin and saved settings, and starts the browser. Start runs SetDataList
 * first, waits for Browser to exist, then calls InitBrowser. Errors are logged with the step
 * reached.
 */
namespace Obsalin
{
	using Microsoft.Web.WebView2.Core;
	using Obsalin.Cache;
	using Obsalin.NhabanCom;
	using Obsalin.Ultils;
	using Sunny.UI;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using System.Windows.Forms;

	public partial class FrmIndonetworkCoId : FrmWithCallBack
	{
		/// <summary>
		/// Asks for the lists of this account type through a named remote call, then clears
		/// ControlAccounts. It adds one node per returned list, keyed by Id and showing Name. A
		/// null response or empty data leaves the tree empty.
		/// </summary>
		public async Task SetDataList(bool CallFromRefresh = false)
		{
			var lists = await this.Invoke<List<NhabanCom.List>>("RsApi`1^System.Collections.Generic.List`1<Obsalin.NhabanCom.List>[] m_Service_m_Api_ListAccount(System.String,System.String,System.Int32,System.Int32,System.Int32,System.String,System.Int32,System.String,System.String,System.String)", new object[]
			{
				this.Account.AccountType,
				""
			});
			MyTreeViewExtensions.Clear(this.ControlAccounts);
			if (lists != null)
			{
				if (lists.ResponseData != null && lists.ResponseData.Count > 0)
				{
					foreach (NhabanCom.List item in lists.ResponseData)
					{
						this.ControlAccounts.Nodes.Add(item.Id, item.Name);
					}
				}
			}
		}

		private async void SetupForm(Account account, object frmMenu)
		{
			// Without a plugin URL, the grid is locked and greyed, and no other setup happens.
			if (this.PluginModel.URL.IsEmpty())
			{
				this.Grid1.ReadOnly = true;
				this.Grid1.Enabled = false;
				this.Grid1.ForeColor = Color.DarkGray;
				return;
			}
			this.Grid1.ReadOnly = false;
			this.Grid1.Enabled = true;
			this.Grid1.ForeColor = Color.White;
			Pluginsetting setting = LocalStorage.ReadFile<Pluginsetting>(this.PathSetting);
			RsApi<List<ExtractorCode>> extractors = await this.Invoke<List<ExtractorCode>>("RsApi`1^System.Collections.Generic.List`1<Obsalin.NhabanCom.ExtractorCode>[] m_Service_m_Api_ListExtractor(System.String,System.Int32,System.Int32)", new object[]
			{
				null
			});
			// Group selection is reset on each setup. Only for FACEBOOK accounts are the active
			// extractors (Status 1) of the same type checked. A code is selected when
			// "Type-/-/Name" appears in the saved GroupGetGroupId; for example, extractor "X"
			// gives "FACEBOOK-/-/X".
			AppSession.Instance.GroupIdSelected = new List<string>();
			AppSession.Instance.GroupCoIdDict = new Dictionary<string, string>();

			if (Enum.TryParse<AccountType>(((AccountType)account.Type).ToStr(), out var accountType))
			{
				if (accountType == AccountType.FACEBOOK)
				{
					List<ExtractorCode> accountExtractors = (extractors?.ResponseData ?? new List<ExtractorCode>()).Where(x => x.Status == 1 && x.AccountType == (AccountType)account.Type).ToList();
					foreach (ExtractorCode extractor in accountExtractors)
					{
						string groupKey = string.Format("{0}-/-/{1}", extractor.AccountType, extractor.Name);
						if (setting.GroupGetGroupId.Contains(groupKey))
						{
							AppSession.Instance.GroupIdSelected.Add(extractor.Code);
						}
					}
				}
			}
			this.ButtonSvPr.Visible = false;
			this.ButtonHistory.Visible = true;
		}

		public async void Start()
		{
			int _step = 0;
			int _pausingTime;
			try
			{
				_step = 1;
				await this.SetDataList(false);
				_step = 2;
				int _timeLoadBrowser = 10000;
				_pausingTime = 0;
				// Polls every 100 ms, up to 100 times (10000 / 100), for about ten seconds, until
				// Browser is non-null. If it stays null, the InitBrowser call throws and is logged
				// with step 3.
				while (_pausingTime < _timeLoadBrowser / 100)
				{
					if (this.Browser != null)
					{
						break;
					}
					await Task.Delay(100);
					_pausingTime += 1;
				}
				_step = 3;
				await this.Browser.InitBrowser();
			}
			catch (Exception ex)
			{
				this.AddLog(string.Format("{0}: {1}", _step, ex.Message), "", true);
			}
		}
	}
}
