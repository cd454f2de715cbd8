// Stand-in for the host's embedded browser control: it loads http, https and file pages with WebClient,
// refuses the URLs that contain a filter, keeps and shows the last page, and raises ready and driver events.
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class WebPage
    {
        public string Url { get; set; }
        public string Source { get; set; }
    }

    public class BrowserView : UserControl
    {
        private readonly TextBox address = new TextBox { Dock = DockStyle.Top, ReadOnly = true };
        private readonly TextBox source = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Both };
        private string[] filters = new string[0];

        public BrowserView()
        {
            Controls.Add(source);
            Controls.Add(address);
        }

        public event Action BrowserReady;
        public event Action DriverInitiated;

        /// <summary>The page kept from the last load.</summary>
        public WebPage WebView { get; private set; } = new WebPage();

        public Task InitBrowser()
        {
            address.Text = "about:blank";
            BrowserReady?.Invoke();
            return Task.CompletedTask;
        }

        public Task InitDriver(string profile)
        {
            DriverInitiated?.Invoke();
            return Task.CompletedTask;
        }

        public void InitFilterUrl(string[] filters) => this.filters = filters;

        /// <summary>Loads the page and gives its source; null when a filter refuses the URL or it cannot be loaded.</summary>
        public async Task<string> NavigateToAsync(string url)
        {
            address.Text = url;
            if (filters.Any(url.Contains))
            {
                source.Text = "";
                return null;
            }
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    var text = await client.DownloadStringTaskAsync(new Uri(url));
                    WebView = new WebPage { Url = url, Source = text };
                    source.Text = text;
                    return text;
                }
            }
            catch (WebException ex)
            {
                source.Text = ex.Message;
                return null;
            }
        }
    }

    public static class WebView2Helper
    {
        /// <summary>Clears the kept page and gives its URL, to be loaded again.</summary>
        public static Task<string> ClearCache(WebPage page)
        {
            var url = page.Url;
            page.Url = page.Source = null;
            return Task.FromResult(url);
        }
    }
}
