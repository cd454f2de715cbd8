// The host's part and no more: it creates the host stand-ins and the page, shows the page in the host's
// window and starts it once it is shown. The site's address is the first argument.
using System;
using System.Windows.Forms;
using Obsalin;
using Obsalin.NhabanCom;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var setting = new Pluginsetting { PluginSettingsId = 1, Name = "IndonetworkCoId", IsActive = true, URL = args[0] };
        App.Db.Pluginsettings.Add(setting);
        var account = new Account { Name = "Demo", AccountType = AccountType.WEBSITE.ToString(), Type = (int)AccountType.WEBSITE };
        var menu = new FrmMenu();
        var page = new FrmIndonetworkCoId(setting, account, menu);
        menu.ShowPage(page);
        menu.Shown += (s, e) => page.Start();
        Application.Run(menu);
    }
}
