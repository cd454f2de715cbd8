/*
 * Runs every test body on one shared STA thread that drains a queue of actions. Run gives each
 * body a fresh temp data folder, new App globals, a local site of list pages and seller JSON
 * files, a plugin setting pointing at it, and the menu form with the page shown and started. It
 * then waits for Start to be enabled, zeroes all intervals and runs the body. Errors are captured,
 * the menu is disposed and the error is rethrown on the calling thread. The instance helpers reach
 * the page's private fields and methods by reflection. WaitFor pumps messages while polling, and
 * Answer handles modal windows with a timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Obsalin.NhabanCom;
using Sunny.UI;

namespace Tests
{
    /// <summary>
    /// Opens the page in the host's window as the example does, with App.DataFolder in a temp folder and a
    /// site of the test's own there, on a thread of its own that pumps the forms loop.
    /// </summary>
    public sealed class PageHost
    {
        public FrmIndonetworkCoId Page { get; private set; }
        public Pluginsetting Setting { get; private set; }
        public string Folder { get; private set; }

        /// <summary>
        /// The queue is consumed by one thread only, so bodies from tests running in parallel wait
        /// and run one after another.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        /// <summary>Mono's forms post to the first thread that used them, so every test runs on this one.</summary>
        static PageHost()
        {
            // The loop never ends, and IsBackground keeps it from holding the process open once
            // the tests finish.
            var thread = new Thread(() =>
            {
                foreach (var action in Work.GetConsumingEnumerable()) action();
            }) { IsBackground = true };
            // Windows Forms controls and dialogs need a single-threaded apartment, and the
            // apartment can only be set before Start.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Blocks the caller until the queued body has finished on the forms thread.
        /// </summary>
        public static void Run((string name, string phone)[][] pages, Action<PageHost> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                // The "N" format gives 32 hex digits without dashes, so each run gets its own
                // folder name.
                var host = new PageHost { Folder = Path.Combine(Path.GetTempPath(), "page-" + Guid.NewGuid().ToString("N")) };
                FrmMenu menu = null;
                try
                {
                    Directory.CreateDirectory(host.Folder);
                    App.DataFolder = host.Folder;
                    App.Api = new ServerApi();
                    App.Db = new LocalDb();
                    // Id 7 is what SavingTests later looks for in usersetting.json.
                    host.Setting = new Pluginsetting { PluginSettingsId = 7, Name = "page", URL = WriteSite(host.Folder, pages) };
                    App.Db.Pluginsettings.Add(host.Setting);
                    menu = new FrmMenu();
                    host.Page = new FrmIndonetworkCoId(host.Setting, new Account { Name = "Test", AccountType = AccountType.WEBSITE.ToString(), Type = (int)AccountType.WEBSITE }, menu);
                    menu.ShowPage(host.Page);
                    menu.Show();
                    host.Page.Start();
                    // Start becomes enabled only once the page is ready; ScrapeTests checks this
                    // state directly.
                    WaitFor(() => host.Button("BtnProses").Enabled);
                    var cfg = host.Session.Cfg;
                    // The chained assignment sets all six intervals to 0 so runs do not wait;
                    // tests that need a delay set some back to 1.
                    cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
                    body(host);
                }
                catch (Exception ex)
                {
                    // Assertion failures are exceptions too, so they are caught here instead of
                    // ending the forms thread.
                    error = ex;
                }
                // menu is still null if setup failed before it was created, hence the
                // null-conditional call.
                menu?.Dispose();
                done.Set();
            });
            done.Wait();
            // ExceptionDispatchInfo rethrows with the original stack trace, so the runner reports
            // the real failing line.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>List pages linked by rel=next, each seller's JSON file beside them (one per name); the URL of the first page.</summary>
        public static string WriteSite(string folder, (string name, string phone)[][] pages)
        {
            // Maps each name to a number in first-seen order. With TwoPages: Alpha s1, Beta s2,
            // Gamma s3, Alpha again s1, Delta s4, Epsilon s5, Zeta s6. A repeated name reuses its
            // number and rewrites the same file.
            var sellers = new Dictionary<string, int>();
            for (var p = 0; p < pages.Length; p++)
            {
                var html = new StringBuilder("<html><body>");
                foreach (var (name, phone) in pages[p])
                {
                    if (!sellers.TryGetValue(name, out var n)) sellers[name] = n = sellers.Count + 1;
                    File.WriteAllText(Path.Combine(folder, $"s{n}.json"), JsonConvert.SerializeObject(new { data = new { name, phone, about = "About " + name } }));
                    html.Append($"<div class=\"item\"><a class=\"name\" href=\"s{n}.json\">{name}</a><span class=\"location\">City</span></div>");
                }
                // Only pages before the last get a rel=next link, pointing at p{p+2}.html, so page
                // one of two links to p2.html.
                if (p + 1 < pages.Length) html.Append($"<a rel=\"next\" href=\"p{p + 2}.html\">next</a>");
                File.WriteAllText(Path.Combine(folder, $"p{p + 1}.html"), html + "</body></html>");
            }
            // An absolute file URI, so the browser can load the local file.
            return new Uri(Path.Combine(folder, "p1.html")).AbsoluteUri;
        }

        /// <summary>
        /// Only non-public instance fields visible on the owner's runtime type are searched;
        /// private fields of base classes are not found.
        /// </summary>
        public static T Field<T>(object owner, string field) => (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        public T Get<T>(string field) => Field<T>(Page, field);

        /// <summary>
        /// GetMethod throws AmbiguousMatchException if the name is overloaded.
        /// </summary>
        public void Call(string method, params object[] args) => typeof(FrmIndonetworkCoId).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Page, args);

        public UIButton Button(string field) => Get<UIButton>(field);

        public AppSession Session => Get<AppSession>("Session");

        public ResultView Result => Get<ResultView>("Result");

        public LogView Log => Get<LogView>("Log");

        /// <summary>
        /// A run counts as stopped only when it is no longer processing, Start is enabled again and
        /// its caption is back to the Start text.
        /// </summary>
        public bool Stopped => !Session.IsProcessing && Button("BtnProses").Enabled && Button("BtnProses").Text == BaseConfig<CT>.Current.Start;

        /// <summary>Checks a list to save to, sets the limit (null: leaves it), presses Start and waits until the run has stopped.</summary>
        public void Scrape(string limit)
        {
            // Checking a list first matters: with none checked Start only warns, as
            // StartWithNoListCheckedWarnsAndCollectsNothing shows.
            Get<UIComboTreeView>("SaveToList").Nodes.Add("L1", "Leads").Checked = true;
            // null leaves whatever the box already holds, even an empty text.
            if (limit != null) Get<UITextBox>("LimitResults").Text = limit;
            Button("BtnProses").PerformClick();
            WaitFor(() => Stopped);
        }

        public string[] Titles => Result.Datas.Select(x => x.Title).ToArray();

        /// <summary>
        /// The page runs on this same thread, so DoEvents must pump its messages between 10 ms
        /// polls. After the given seconds (30 by default) a TimeoutException ends the wait.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("the page did not get there in time");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Answers the next window of type TForm, once it shows, with the action.</summary>
        public static void Answer<TForm>(Action<TForm> action, Func<TForm, bool> which = null) where TForm : Form
        {
            // A forms timer ticks on this thread's message loop, including the loop of a modal
            // dialog that blocks the clicking code, which lets it find that dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<TForm>().FirstOrDefault(x => x.Visible && (which == null || which(x)));
                if (form == null) return;
                // Disposed before the action runs, so it answers once. An action that opens a
                // further modal window (a warning) therefore does not get answered again by this
                // timer.
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }
    }
}
