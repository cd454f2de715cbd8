// Stand-in for the host program's shared library: the types, helpers and base pages that the plug-in page names.
// Every file the stand-ins keep lies in App.DataFolder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin.Shared.Services;
using Sunny.UI;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();
        public static string DataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PluginHost");
        public static ServerApi Api { get; set; } = new ServerApi();
        public static LocalDb Db { get; set; } = new LocalDb();

        /// <summary>The host's debug window: a trace line (MONO_TRACE_LISTENER=Console.Out shows them).</summary>
        public static void Debug(string message, string tag) => Trace.WriteLine(tag + " " + message);

        public static string WriteFile(string name, object data)
        {
            Directory.CreateDirectory(DataFolder);
            var path = Path.Combine(DataFolder, name);
            File.WriteAllText(path, JsonConvert.SerializeObject(data, Formatting.Indented));
            return path;
        }
    }

    public class Account
    {
        public string Name { get; set; }
        public string AccountType { get; set; }
        public int Type { get; set; }
    }

    public class Lead
    {
        public string Title { get; set; }
        public string Ksukses { get; set; }
        public string OriUrlJson { get; set; }
        public string Content { get; set; }
        public string Source { get; set; }
        public string OutUrlJson { get; set; }
        public string OriTitle { get; set; }
        public string Website { get; set; }
        public string Data { get; set; }
    }

    public class LeadTarget
    {
        public string Title { get; set; }
        public string Phone { get; set; }
        public string Url { get; set; }
        public string Address { get; set; }
        public string Content { get; set; }
        public string Source { get; set; }
        public string OutUrl { get; set; }
        public string Website { get; set; }
    }

    public class Log
    {
        public DateTime Time { get; set; }
        public string Category { get; set; }
        public string Message { get; set; }
        public string Tool { get; set; }
    }

    /// <summary>The plug-in's row: its site URL and the data it keeps on the server.</summary>
    public class Pluginsetting
    {
        public int PluginSettingsId { get; set; }
        public string Name { get; set; }
        public int? FolderId { get; set; }
        public int Type { get; set; }
        public bool IsActive { get; set; }
        public string URL { get; set; }
        public string Data { get; set; }
        public List<string> GroupGetGroupId { get; set; } = new List<string>();
    }

    public class UserSetting
    {
        public List<Pluginsetting> Plugins { get; set; }
    }

    public class RsApi<T>
    {
        public T ResponseData { get; set; }
    }

    public class LocalDb
    {
        public List<Pluginsetting> Pluginsettings { get; } = new List<Pluginsetting>();
    }

    public static class MyTools
    {
        public static class ZipHelper
        {
            public static string ZippingString(string text)
            {
                var output = new MemoryStream();
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(output.ToArray());
            }
        }

        public static class Scraper
        {
            public static string Regex_Replace(string input, string pattern, string replacement) => Regex.Replace(input, pattern, replacement);
        }

        public static class TextDividerHelper
        {
            public static List<string> DividString(string text, int size)
            {
                var parts = new List<string>();
                for (var i = 0; i < text.Length; i += size) parts.Add(text.Substring(i, Math.Min(size, text.Length - i)));
                return parts;
            }
        }

        public static class Api
        {
            public static class DAL
            {
                public static class UserSettingApi
                {
                    public static void Save(UserSetting setting) => App.WriteFile("usersetting.json", setting);
                }
            }
        }
    }

    public class RandomGenerator
    {
        private static readonly Random Random = new Random();

        /// <summary>A number from min to max, both included.</summary>
        public int RandomNumber(int min, int max) => Random.Next(min, max + 1);
    }

    public static class TreeviewHelper
    {
        public static IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Descendants(n.Nodes)));
        }
    }

    public static class ObjectExtensions
    {
        public static bool IsEmpty(this string text) => string.IsNullOrEmpty(text);

        public static string ToStr(this object value) => value?.ToString() ?? "";
    }

    public class FrmCustomBase : UIPage
    {
        public Pluginsetting PluginModel { get; set; }
        public DataGridView Grid1 { get; } = new DataGridView { Visible = false };
        public Button ButtonSvPr { get; } = new Button { Visible = false };
        public Button ButtonHistory { get; } = new Button { Visible = false };

        /// <summary>Calls the server's method named between "m_Service_m_Api_" and "(" with the arguments.</summary>
        public Task<RsApi<T>> Invoke<T>(object method, object[] args)
        {
            var name = StringHelper.GetBetween(method.ToString(), "m_Service_m_Api_", "(");
            var api = App.Api;
            return Task.Run(() => (RsApi<T>)api.GetType().GetMethod(name).Invoke(api, new object[] { args }));
        }
    }

    public class FrmWithCallBack : FrmCustomBase
    {
        public virtual void SetProgres(int Value, int Total)
        {
        }
    }

    /// <summary>The host's main window: it embeds the page and shows the account and the result count.</summary>
    public class FrmMenu : Form
    {
        public static FrmMenu Current { get; private set; }

        private readonly Label online = new Label { Dock = DockStyle.Bottom, Height = 22 };

        public FrmMenu()
        {
            Current = this;
            ClientSize = new Size(960, 672);
            Controls.Add(online);
        }

        public void ShowPage(Form page)
        {
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            page.BringToFront();
            page.Show();
        }

        public static void btnOnline1_Click(Account account, string text)
        {
            if (Current != null) Current.online.Text = account.Name + ": online " + text;
        }

        public static void TitleInfo(Account account, string count)
        {
            if (Current != null) Current.Text = account.Name + " (" + count + ")";
        }
    }
}

namespace Obsalin.Cache
{
    public static class LocalStorage
    {
        public static T ReadFile<T>(string path) where T : new()
        {
            return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
        }
    }
}

namespace Obsalin.Ultils
{
    public static class MyTreeViewExtensions
    {
        public static void Clear(UIComboTreeView tree) => tree.Nodes.Clear();
    }
}

namespace Obsalin.NhabanCom
{
    public enum AccountType { FACEBOOK, WEBSITE }

    public class List
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string AccountType { get; set; }
    }

    public class ExtractorCode
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public int Status { get; set; }
        public AccountType AccountType { get; set; }
    }
}

namespace Obsalin.Shared
{
    public class KeyTab
    {
        public string Key { get; set; }
    }

    public class TabResult
    {
        public string Key { get; set; }

        public static implicit operator TabResult(KeyTab keyTab) => new TabResult { Key = keyTab.Key };
    }
}

namespace Obsalin.Shared.Services
{
    public static class StringHelper
    {
        /// <summary>The text between the first start and the end after it; empty when either is missing.</summary>
        public static string GetBetween(string text, string start, string end)
        {
            var from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            var to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}
