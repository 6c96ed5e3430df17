using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin.Shared;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Path = System.IO.Path;

namespace Obsalin
{
    public partial class FrmWelneMex : FrmWithCallBack
    {
        private async Task ScrollAndLoadList()
        {
            // step records how far the round got, so the log line from the catch names the stage
            // that failed.
            int step = 0;
            try
            {
                step = 1;
                Session.LastProcess = Module1.SERT("", 1702011457);
                step = 2;
                if (Session.IsStopScroll == false)
                {
                    step = 3;
                    // Both bounds are included. With a min of 2 and a max of 5, the wait is 2 to 5
                    // seconds.
                    int seconds = new RandomGenerator().RandomNumber(Session.Config.IntervalListMin, Session.Config.IntervalListMax);
                    ShowWaiting(seconds);
                    await Task.Delay(seconds * 1000);
                    step = 4;
                    var node = await Driver.FindElementSafe(Module1.SERT("MCSK", 400072772), true);
                    // No node means the end of the list. The list is read once more and the
                    // sellers are taken up instead of scrolling.
                    if (node == null)
                    {
                        step = 5;
                        Session.IsStopScroll = true;
                        AddLog(Sunny.UI.BaseConfig<TranslationText>.Current.ReachedLimitList, Module1.SERT("ᗿᗘᗐᗙ", 1687754166), true);
                        await GetList();
                        GetDetail();
                        return;
                    }
                    else
                    {
                        step = 6;
                        // This caps scrolling on one page. ScrollKe goes back to 1 whenever a new
                        // page is opened.
                        if (Session.ScrollKe > 1000)
                        {
                            step = 11;
                            Session.IsStopScroll = true;
                            AddLog(string.Format(Module1.SERT("᷶ᶽᷰᶭᶮ᷶ᶼᷰ", 1921654157), Sunny.UI.BaseConfig<TranslationText>.Current.ReachedLimitScroll, Session.ScrollKe), Module1.SERT("餖餱餹餰", 1474664799), true);
                            await GetList();
                            GetDetail();
                            return;
                        }
                        else
                        {
                            // IsProcessing turns false when the run is stopped, for example when
                            // the form is disposed. It is checked after each wait so a stopped run
                            // does nothing more.
                            if (Session.IsProcessing == false)
                                return;
                            step = 7;
                            if (node != null)
                            {
                                await node.ScrollIntoViewIfNeededAsync();
                            }
                        }
                    }
                }
                step = 8;
                var items = await GetList();
                int lcnt = items.Count;
                if (Session.IsDebug == true) AddLog(string.Format(Module1.SERT("虱虲虯虮世 說對 蚋蛈蚋蛈 蚌半反", 1354294573), Session.Page, lcnt, Session.Targets.Count), Module1.SERT("\uEA76\uEA51\uEA59\uEA50", 1230432831), true);
                step = 9;
                // A page with no items ends the whole run, not just the scrolling.
                if (lcnt > 0)
                {
                    step = 10;
                    await GetList();
                    if (Session.IsProcessing == false)
                        return;
                    step = 11;
                    var section = items.LastOrDefault();
                    if (section != null)
                    {
                        await section.ScrollIntoViewIfNeededAsync();
                    }
                    step = 12;
                    // Reaching TargetLimit stops collecting; the targets gathered so far go on to
                    // GetDetail.
                    if (Session.Targets.Count >= Session.TargetLimit)
                    {
                        Session.IsStopScroll = true;
                        AddLog(string.Format(Module1.SERT("ﰔﱇﰔﲖﰕ (說 說蚋蛈蚋 蛈半 說 背倍貝 \r\n {2})", 2086369648), Sunny.UI.BaseConfig<TranslationText>.Current.ReachedLimitTarget, Session.TargetLimit, Sunny.UI.BaseConfig<TranslationText>.Current.Data), Module1.SERT("認認認認認", 160844366), true);
                        GetDetail();
                        return;
                    }
                    else
                    {
                        step = 13;
                        var shownext = await Driver.FindElementSafe(Module1.SERT("qqpp", 863017637), true);
                        step = 19;
                        // With no next-page link this is the last page, so scrolling ends and
                        // details are read.
                        if (shownext == null)
                        {
                            Session.IsStopScroll = true;
                            GetDetail();
                            return;
                        }
                        else
                        {
                            step = 14;
                            if (lcnt >= 1)
                            {
                                // Page counts the pages opened. ScrollKe restarts so the 1000 cap
                                // applies per page.
                                Session.Page += 1;
                                Session.ScrollKe = 1;
                                step = 15;
                                if (shownext != null)
                                {
                                    step = 16;
                                    // The run waits before the click and again after it. With
                                    // limits of 2 and 5, a page turn takes 4 to 10 seconds.
                                    int seconds = new RandomGenerator().RandomNumber(Session.Config.IntervalNextPageMin, Session.Config.IntervalNextPageMax);
                                    ShowWaiting(seconds);
                                    await Task.Delay(seconds * 1000);
                                    if (Session.IsProcessing == false)
                                        return;
                                    step = 17;
                                    AddLog(string.Format(Module1.SERT("ﴹﵲ﴿ﵢﵡﴹﵳ﴿", 1181941058), Sunny.UI.BaseConfig<TranslationText>.Current.GoToPage, Session.Page), Module1.SERT("唾唙唑唘", 743789943), true);
                                    await shownext.ScrollIntoViewIfNeededAsync();
                                    await shownext.ClickAsync();
                                    step = 18;
                                    int secondsAfterClick = new RandomGenerator().RandomNumber(Session.Config.IntervalNextPageMin, Session.Config.IntervalNextPageMax);
                                    ShowWaiting(secondsAfterClick);
                                    await Task.Delay(secondsAfterClick * 1000);
                                }
                                else
                                {
                                    AddLog(Sunny.UI.BaseConfig<TranslationText>.Current.LinkNextPageNotFound, Module1.SERT("᷸ᷟᷗᷞ", 2037915057), true);
                                }
                            }
                        }
                    }
                }
                else
                {
                    Session.IsStopScroll = true;
                    AddLog(Sunny.UI.BaseConfig<TranslationText>.Current.NoResultStop, Module1.SERT("泀泧泯泦", 234908809), true);
                    StopScrape();
                }
                step = 19;
                // Only a round that has not set IsStopScroll goes on. Every other path has already
                // called GetDetail or StopScrape.
                if (Session.IsStopScroll is false) ScrollAndNextPage();
            }
            catch (Exception e)
            {
                // Any failure in a round is logged with its step and ends the run.
                AddLog(string.Format(Module1.SERT("{0}({1}) {2}", 1361492380), step, e.Message), Module1.SERT("艫艑艴艗Ⱖ 秔和＀㐀中", 2058628302), true);
                StopScrape();
            }
        }
    }
}
