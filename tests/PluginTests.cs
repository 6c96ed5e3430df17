using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Obsalin.Interface;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// This climbs from the build output folder up to the project's stubs/site pages.
    /// </summary>
    private static readonly string Site = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/site/"));

    /// <summary>Loads the plug-in as the host does, with a new session for the code, and shows it.</summary>
    private static AppPlugin Load(string code, AppSession saved = null)
    {
        // The form's awaits resume through this context, and the DoEvents calls in WaitIdle pump
        // it on the test thread.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        // The name pairs the code with Id 1, the account used below, so the plug-in takes up this
        // session when it loads.
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, $"Session_{code}_1.json");
        var session = saved ?? new AppSession(code, "1", new AppSettings());
        var c = session.Config;
        // All waits are zero so a run is not slowed by the random pauses between pages and
        // profiles.
        c.IntervalListMin = c.IntervalListMax = c.IntervalNextPageMin = c.IntervalNextPageMax = c.IntervalDetailMin = c.IntervalDetailMax = 0;
        File.WriteAllText(file, JsonConvert.SerializeObject(session));
        var plugin = new AppPlugin(new Account { Code = code, Id = 1 }, new Form());
        plugin.PluginForm().Show();
        WaitIdle(plugin);
        return plugin;
    }

    private static void WaitIdle(AppPlugin plugin)
    {
        var watch = Stopwatch.StartNew();
        do
        {
            // Pumping messages lets the form's awaits continue. The 20-second cap turns a hung run
            // into a failed assertion instead of a stuck test.
            Application.DoEvents();
            Thread.Sleep(5);
        }
        while (plugin.FrmPlugin.Session.IsProcessing && watch.Elapsed.TotalSeconds < 20);
        Assert.False(plugin.FrmPlugin.Session.IsProcessing);
    }

    private static AppSession Run(AppPlugin plugin, string category, int limit = 10)
    {
        plugin.FrmPlugin.Category.Text = category;
        plugin.FrmPlugin.LimitResults.Value = limit;
        // The task is dropped, not awaited: blocking this thread would stop the pump the run
        // needs. WaitIdle watches IsProcessing instead.
        _ = plugin.Start();
        WaitIdle(plugin);
        return plugin.FrmPlugin.Session;
    }

    [Fact]
    public void PluginLoadsAsTheHostLoadsIt()
    {
        var plugin = Load("host");
        Assert.StartsWith("host", plugin.Name());
        Assert.EndsWith("1", plugin.Name());
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        // The counts are set by hand so ResetCount has something to clear.
        plugin.FrmPlugin.Session.JmlInsert = 3;
        plugin.FrmPlugin.Session.JmlIgnored = 2;
        plugin.ResetCount();
        Assert.Equal(0, plugin.FrmPlugin.Session.JmlInsert + plugin.FrmPlugin.Session.JmlUpdate + plugin.FrmPlugin.Session.JmlIgnored);
        plugin.FrmPlugin.Session.IsProcessing = true;
        plugin.Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
        Assert.False(plugin.FrmPlugin.Session.IsProcessing);
    }

    [Fact]
    public void RunCollectsTargetsUpToTheLimitAndEndsIdle()
    {
        var plugin = Load("limit");
        // A limit of 2 keeps only the first two ads of the listing.
        var session = Run(plugin, Site + "index.html", 2);
        Assert.Equal(new[] { "101", "102" }, session.Targets.Select(t => t.Id));
        Assert.Equal(new Uri(Site + "ad-102.html").AbsoluteUri, session.Targets[1].Url);
        Assert.Equal("Mountain bike", session.Targets[1].Title);
        Assert.Equal(TranslationText.Current.Start, plugin.FrmPlugin.BtnProses.Text);
        Assert.True(plugin.FrmPlugin.Category.Enabled);
    }

    [Fact]
    public void RunMakesLeadsFromTheProfilesAndSavesTheSession()
    {
        var plugin = Load("leads");
        var session = Run(plugin, Site + "index.html");
        var ana = Assert.Single(plugin.FrmPlugin.Result.Datas, l => l.Id == "7");
        Assert.Equal(("Ana Pop", "+40 700 000 007", "Cluj"), (ana.Name, ana.Phone, ana.City));
        Assert.Equal(new Uri(Site + "ad-103.html").AbsoluteUri, ana.Url);
        Assert.Equal(2, plugin.FrmPlugin.Result.Datas.Count);
        // Three profile reads give two sellers. One seller is met twice, which counts as an
        // update, not a second insert.
        Assert.Equal((2, 1, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        Assert.True(plugin.FrmPlugin.BtnExportToExcel.Visible);
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Session_leads_1.json");
        Assert.Equal(2, JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(file)).Results.Count);
    }

    [Fact]
    public void SaveOnlyHasPhoneIgnoresTheSellerWithoutAPhone()
    {
        var session = new AppSession("phone", "1", new AppSettings { IsSaveOnlyHasPhone = true });
        var plugin = Load("phone", session);
        session = Run(plugin, Site + "index.html");
        Assert.Equal("7", Assert.Single(plugin.FrmPlugin.Result.Datas).Id);
        // The seller without a phone is counted as ignored and never reaches the grid.
        Assert.Equal((1, 1, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
    }

    [Fact]
    public void SavedSessionWithTargetsLeftIsTakenUpWhenThePluginLoads()
    {
        var saved = new AppSession("resume", "1", new AppSettings());
        // Ad 101 is marked done, so only ad 102 is read when the plug-in loads, giving seller 8.
        saved.Targets.Add(new LeadTarget { Id = "101", Url = new Uri(Site + "ad-101.html").AbsoluteUri, IsDone = true });
        saved.Targets.Add(new LeadTarget { Id = "102", Url = new Uri(Site + "ad-102.html").AbsoluteUri });
        var plugin = Load("resume", saved);
        Assert.Equal("8", Assert.Single(plugin.FrmPlugin.Result.Datas).Id);
        Assert.All(plugin.FrmPlugin.Session.Targets, t => Assert.True(t.IsDone));
    }

    [Fact]
    public void FilterUrlsBlocksThePageItNames()
    {
        // The pattern matches the listing page itself, so nothing is read and no target is found.
        var session = new AppSession("filter", "1", new AppSettings { FilterUrls = "*/index.html" });
        var plugin = Load("filter", session);
        Assert.Empty(Run(plugin, Site + "index.html").Targets);
    }

    [Fact]
    public void EmptyCategoryLeavesTheFormIdleWithALogLine()
    {
        var plugin = Load("empty");
        int logs = plugin.FrmPlugin.Session.Logs.Count;
        // A category of only white space counts as empty.
        var session = Run(plugin, "  ");
        Assert.Equal(logs + 1, session.Logs.Count);
        Assert.Empty(session.Targets);
        Assert.True(plugin.FrmPlugin.LimitResults.Enabled);
    }
}
