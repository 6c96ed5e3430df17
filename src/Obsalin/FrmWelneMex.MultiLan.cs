using Obsalin.Interface;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin.Shared;
using Sunny.UI;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmWelneMex
    {
        private const string CardSelector = "a.card[data-id]";
        private const string SellerSelector = "a.seller";

        internal AppSession Session;
        private WebView2DevToolsContext Driver;
        private readonly string sessionFile;
        private int waitingLeft;

        /// <summary>Takes up the session saved beside the program for this account, else starts a new one.</summary>
        public FrmWelneMex(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            sessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Session_{account.Code}_{account.Id}.json");
            Session = File.Exists(sessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(sessionFile))
                : new AppSession(account.Code, account.Id.ToString(), new AppSettings());
            Result.Datas.AddRange(Session.Results);
            Session.SetData(Result.Datas, Session.Logs);
            Result.ShowDatas();
            Category.Text = Session.Category;
            LimitResults.Value = Session.TargetLimit;
            BtnProses.Text = BaseConfig<TranslationText>.Current.Start;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshControlStates();
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
                StopScrape();
            else
                _ = Start();
        }

        /// <summary>Opens the listing page in Category and collects its ads, up to LimitResults, then their sellers.</summary>
        public async Task Start()
        {
            Session.Category = Category.Text.Trim();
            Session.TargetLimit = (int)LimitResults.Value;
            if (Session.Category == "")
            {
                AddLog("Category is empty: set the address of a listing page first.", "Warning", true);
                return;
            }
            SetRunningState();
            Session.IsStopScroll = false;
            Session.Page = 1;
            Session.ScrollKe = 1;
            Session.Targets.Clear();
            await PrepareBrowser();
            await Open(Session.Category);
            await ScrollAndLoadList();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        private void StopScrape()
        {
            HideWaitingIndicator();
            ResetToIdleState();
        }

        private Task ScrollAndNextPage()
        {
            Session.ScrollKe += 1;
            return ScrollAndLoadList();
        }

        /// <summary>Makes the browser ready once: its filters, then Driver.</summary>
        private async Task PrepareBrowser()
        {
            if (Driver != null)
                return;
            await Browser.EnsureCoreWebView2Async();
            LoadFilterUrls();
            Driver = await Browser.CoreWebView2.CreateDevToolsContextAsync();
        }

        /// <summary>Opens the address; the task ends when the page is read.</summary>
        private Task Open(string url)
        {
            var loaded = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2NavigationCompletedEventArgs> handler = null;
            handler = (sender, e) =>
            {
                Browser.CoreWebView2.NavigationCompleted -= handler;
                loaded.TrySetResult(true);
            };
            Browser.CoreWebView2.NavigationCompleted += handler;
            Browser.CoreWebView2.Navigate(url);
            return loaded.Task;
        }

        /// <summary>The whole address a link points to.</summary>
        private async Task<string> Address(HtmlElement link)
        {
            return new Uri(new Uri(Browser.CoreWebView2.Source), await link.GetAttributeAsync("href")).AbsoluteUri;
        }

        /// <summary>The cards on the current page; each new ad becomes a target while there are fewer than TargetLimit.</summary>
        private async Task<List<HtmlElement>> GetList()
        {
            var cards = (await Driver.QuerySelectorAllAsync(CardSelector)).ToList();
            foreach (var card in cards)
            {
                string id = await card.GetAttributeAsync("data-id");
                if (Session.Targets.Count < Session.TargetLimit && !Session.ListIds.Contains(id))
                {
                    Session.ListIds.Add(id);
                    Session.Targets.Add(new LeadTarget { Id = id, Url = await Address(card), Title = (await card.GetInnerTextAsync()).Trim() });
                }
            }
            return cards;
        }

        /// <summary>Reads the seller of each target not yet done into a lead.</summary>
        private async Task GetDetail()
        {
            try
            {
                await PrepareBrowser();
                var targets = Session.Targets.Where(t => !t.IsDone).ToList();
                Progres.Value = 0;
                Progres.Maximum = targets.Count;
                foreach (var target in targets)
                {
                    int seconds = new RandomGenerator().RandomNumber(Session.Config.IntervalDetailMin, Session.Config.IntervalDetailMax);
                    ShowWaiting(seconds);
                    await Task.Delay(seconds * 1000);
                    if (Session.IsProcessing == false)
                        return;
                    await Open(target.Url);
                    await Open(await Address(await Driver.FindElementSafe(SellerSelector, true)));
                    var body = await Driver.FindElementSafe("body", true);
                    var user = JsonConvert.DeserializeObject<OlxUser>(await body.GetInnerTextAsync()).data;
                    var lead = new Lead { Id = user.id.ToString(), Name = user.name, Phone = user.phone, City = user.showroom_address?.city, Url = target.Url };
                    int index = Result.Datas.FindIndex(l => l.Id == lead.Id);
                    if (Session.Config.IsSaveOnlyHasPhone && string.IsNullOrEmpty(lead.Phone))
                        Session.JmlIgnored += 1;
                    else if (index >= 0)
                    {
                        Result.Datas[index] = lead;
                        Session.JmlUpdate += 1;
                    }
                    else
                    {
                        Result.Datas.Add(lead);
                        Session.JmlInsert += 1;
                    }
                    Result.ShowDatas();
                    target.IsDone = true;
                    IncreaseProgress();
                }
                AddLog($"Inserted {Session.JmlInsert}, updated {Session.JmlUpdate}, ignored {Session.JmlIgnored}.", "Info", true);
                StopScrape();
            }
            catch (Exception e)
            {
                AddLog("Details: " + e.Message, "Error", true);
                StopScrape();
            }
        }

        private void ShowWaiting(int seconds)
        {
            waitingLeft = seconds + 1;
            Waiting.Visible = true;
            TimerWaiting.Start();
            TimerWaiting_Tick(TimerWaiting, EventArgs.Empty);
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            waitingLeft -= 1;
            Waiting.Text = waitingLeft + " s";
            if (waitingLeft <= 0)
                HideWaitingIndicator();
        }

        /// <summary>Keeps the log in the session; with show, the form's log list shows it too.</summary>
        private void AddLog(string message, string type, bool show)
        {
            var log = new Log { Time = DateTime.Now, Type = type, Message = message };
            Session.Logs.Add(log);
            if (show)
                LogList.Items.Insert(0, $"{log.Time:HH:mm:ss} {log.Type}: {log.Message}");
        }

        /// <summary>Writes the session beside the program; with showLog, a log line says so.</summary>
        private void SaveSession(bool showLog)
        {
            File.WriteAllText(sessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
            if (showLog)
                AddLog("Session saved to " + sessionFile, "Info", true);
        }
    }

    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string LastProcess { get; set; }
        public string SearchKeyword { get; set; }

        public string Category { get; set; }

        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }
        
        public bool IsLoadImage { get; set; }
        
        public int Page { get; set; }
        
        public int ScrollKe { get; set; }
        
        public bool IsProcessing { get; set; }
       
        public bool IsStopScroll { get; set; }

        public AppSettings Config { get; set; }
        
        public List<LeadTarget> Targets { get; set; }
        
        public List<Lead> Results { get; set; }

        public List<Log> Logs { get; set; }
       
        public List<string> ListIds { get; set; }
        
        public List<string> ListIdsStr { get; set; }
       
        public int JmlInsert { get; set; }
        
        public int JmlUpdate { get; set; }
        
        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }
        /// <summary>
        /// Starts a session with empty text fields, no processing flags set, a target limit of 10,
        /// paging at page 1 and zero counters.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;

            Name = name;

            // Text fields start empty rather than null, so they can be compared or concatenated
            // without null checks.
            LastProcess = "";
            SearchKeyword = "";
            Category = "";

            TargetLimit = 10;

            IsDebug = false;
            
            IsLoadImage = false;

            Page = 1;

            ScrollKe = 1;

            IsProcessing = false;

            IsStopScroll = false;

            Config = cfg;

            // Every list starts empty, so callers can add to them straight away.
            Targets = new List<LeadTarget>();
            Results = new List<Lead>();
            Logs = new List<Log>();
            ListIds = new List<string>();
            ListIdsStr = new List<string>();

            JmlInsert = 0;
            JmlUpdate = 0;
            JmlIgnored = 0;

            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given list references as they are, including null, so later changes the
        /// caller makes to them show here. Counters and collected ids keep their values.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }

    public class OlxUser
    {
        public OlxUserData data { get; set; }
    }
}
