/*
 * Tests of what the page sends to the server data. They check that a list added through the input
 * dialog shows in the tree with its server id and stays after a refresh, and that 501 targets are
 * saved in two logged chunks. They also check that SaveSession stores the session as gzipped,
 * Base64 JSON on the plugin row and writes the user settings, and that a failing write is logged
 * with the file's name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Newtonsoft.Json;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class SavingTests
    {
        private static readonly (string name, string phone)[][] OnePage = { new[] { ("Alpha", "+62811001") } };

        [Fact]
        public void AnAddedListShowsInTheTreeWithItsIdAndStaysAfterRefresh()
        {
            PageHost.Run(OnePage, host =>
            {
                var tree = host.Get<UIComboTreeView>("SaveToList");
                PageHost.Answer<UIDialog>(d =>
                {
                    d.Input.Text = "A";
                    d.AcceptButton.PerformClick();
                });
                host.Button("BtnAddList").PerformClick();
                PageHost.WaitFor(() => tree.Nodes.Count == 1);
                tree.Nodes[0].Checked = true;
                host.Button("BtnRefreshList").PerformClick();
                // The check dropping shows the tree was rebuilt by the refresh; the node's text
                // and name are asserted afterwards.
                PageHost.WaitFor(() => !tree.Nodes[0].Checked);
                Assert.Equal("A", tree.Nodes[0].Text);
                // The node's Name carries the id of the single list on the server.
                Assert.Equal(ServerData.Read().Lists.Single().Id, tree.Nodes[0].Name);
            });
        }

        [Fact]
        public void TheTargetsLeadsGoToTheServerInChunksOf500()
        {
            PageHost.Run(OnePage, host =>
            {
                // Titles hold a line break between spaces, to check that the saved title collapses
                // them: "Seller \r\n 501" becomes "Seller 501".
                host.Session.Targets = Enumerable.Range(1, 501).Select(i => new LeadTarget { Title = "Seller \r\n " + i, Phone = "+62" + i, Url = "s" + i }).ToList();
                host.Page.SaveToMyObsaLin();
                // 501 leads in chunks of 500 give two "data saved" log lines, the second for one
                // lead.
                PageHost.WaitFor(() => host.Log.Datas.Count(x => x.Message.StartsWith(CT.DataSaved)) == 2 && ServerData.Read().Leads.Count == 501);
                var lead = ServerData.Read().Leads[500];
                // Title maps to Title, Phone to Ksukses and Url to OriUrlJson.
                Assert.Equal(new[] { "Seller 501", "+62501", "s501" }, new[] { lead.Title, lead.Ksukses, lead.OriUrlJson });
            });
        }

        [Fact]
        public void SaveSessionStoresTheZippedSessionDataUnnestedOnThePluginRowAndWritesTheUserSettings()
        {
            PageHost.Run(OnePage, host =>
            {
                var settings = Path.Combine(host.Folder, "usersetting.json");
                // A value set beforehand must be replaced by the saved data.
                host.Setting.Data = "saved before";
                host.Page.SaveSession(true);
                // The file is written asynchronously, so the test waits until it names plugin
                // setting 7 in indented JSON.
                PageHost.WaitFor(() => File.Exists(settings) && File.ReadAllText(settings).Contains("\"PluginSettingsId\": 7"));
                var row = ServerData.Read().PluginSettings.Single();
                Assert.Equal(host.Setting.Data, row.Data);
                // Row data is Base64 text of a gzip stream holding the setting's JSON.
                using (var zip = new GZipStream(new MemoryStream(Convert.FromBase64String(row.Data)), CompressionMode.Decompress))
                using (var reader = new StreamReader(zip))
                {
                    var data = JsonConvert.DeserializeObject<Pluginsetting>(reader.ReadToEnd());
                    Assert.Equal(host.Setting.URL, data.URL);
                    // The data inside the zip carries no Data of its own, so it does not hold a
                    // copy of itself.
                    Assert.Null(data.Data);
                }
            });
        }

        [Fact]
        public void AFailedSaveIsLoggedWithItsError()
        {
            PageHost.Run(OnePage, host =>
            {
                // A directory at the server file's path makes writing that file fail.
                Directory.CreateDirectory(ServerData.FileName);
                host.Session.Targets = new List<LeadTarget> { new LeadTarget { Title = "Alpha" } };
                host.Page.SaveToMyObsaLin();
                PageHost.WaitFor(() => host.Log.Datas.Any(x => x.Category == CT.Error));
                // The error log line must name server.json, the file that could not be written.
                Assert.Contains("server.json", host.Log.Datas.First(x => x.Category == CT.Error).Message);
            });
        }
    }
}
