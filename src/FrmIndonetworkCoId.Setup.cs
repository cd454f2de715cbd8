namespace Obsalin
{
	using Microsoft.Web.WebView2.Core;
	using Obsalin;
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
	using ThreadState = System.Threading.ThreadState;

	public partial class FrmIndonetworkCoId : FrmWithCallBack
	{
		public async Task SetDataList(bool CallFromRefresh = false)
		{
			var _loc7_ = await this.Invoke<List<Obsalin.NhabanCom.List>>((object)"RsApi`1^System.Collections.Generic.List`1<Obsalin.NhabanCom.List>[] m_Service_m_Api_ListAccount(System.String,System.String,System.Int32,System.Int32,System.Int32,System.String,System.Int32,System.String,System.String,System.String)", new object[]
			{
				this.Account.AccountType,
				""
			});
			List<string> list = new List<string>();
			MyTreeViewExtensions.Clear(this.ControlAccounts);
			if (_loc7_ != null)
			{
				if (_loc7_.ResponseData != null && _loc7_.ResponseData.Count > 0)
				{
					List<Obsalin.NhabanCom.List> listModels = _loc7_.ResponseData;
					IEnumerator<Obsalin.NhabanCom.List> enumerator = listModels.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							Obsalin.NhabanCom.List item = enumerator.Current;
							this.ControlAccounts.Nodes.Add(item.Id, item.Name);
							list.Add(item.Name);
							item = null;
						}
					}
					finally
					{
						if (enumerator != null)
						{
							enumerator.Dispose();
						}
					}
					enumerator = null;
				}
			}
		}

		private async void SetupForm(Account account, object frmMenu)
		{
			if (((FrmCustomBase)this).PluginModel.URL.IsEmpty())
			{
				this.Grid1.ReadOnly = true;
				((Control)(object)this.Grid1).Enabled = false;
				((Control)(object)this.Grid1).ForeColor = Color.DarkGray;
				return;
			}
			this.Grid1.ReadOnly = false;
			((Control)(object)this.Grid1).Enabled = true;
			((Control)(object)this.Grid1).ForeColor = Color.White;
			Pluginsetting _loc3_ = LocalStorage.ReadFile<Pluginsetting>(this.PathSetting);
			RsApi<List<Obsalin.NhabanCom.ExtractorCode>> _loc2_ = await this.Invoke<List<Obsalin.NhabanCom.ExtractorCode>>("RsApi`1^System.Collections.Generic.List`1<Obsalin.NhabanCom.ExtractorCode>[] m_Service_m_Api_ListExtractor(System.String,System.Int32,System.Int32)", new object[]
			{
				(string)null
			});
			AppSession.Instance.GroupIdSelected = new List<string>();
			AppSession.Instance.GroupCoIdDict = new Dictionary<string, string>();

			if (Enum.TryParse<AccountType>(((object)(AccountType)account.Type).ToStr(), out var accountType))
			{
				if (accountType == AccountType.FACEBOOK)
				{
					List<Obsalin.NhabanCom.ExtractorCode> list11 = (_loc2_?.ResponseData ?? new List<Obsalin.NhabanCom.ExtractorCode>()).Where((Obsalin.NhabanCom.ExtractorCode x) => x.Status == 1 && x.AccountType == (Obsalin.NhabanCom.AccountType)account.Type).ToList();
					foreach (ExtractorCode _loc4_ in list11)
					{
						string _loc5_ = string.Format("{0}-/-/{1}", _loc4_.AccountType, _loc4_.Name);
						if (_loc3_.GroupGetGroupId.Contains(_loc5_))
						{
							AppSession.Instance.GroupIdSelected.Add(_loc4_.Code);
						}
					}
				}
			}
			((FrmCustomBase)this).ButtonSvPr.Visible = false;
			((FrmCustomBase)this).ButtonHistory.Visible = true;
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
				this.AddLog(string.Format("{0}: {1}", (object)_step, (object)ex.Message), "", true);
			}
		}
	}
}
