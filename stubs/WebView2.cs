// Stand-in for Microsoft.Web.WebView2 (Windows only) and WebView2.DevTools.Dom (not served), with only the
// members the plug-in calls. Pages are read with AngleSharp, never drawn: http(s) addresses through its
// loader, file addresses from the disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : System.Windows.Forms.Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async()
        {
            CoreWebView2 = CoreWebView2 ?? new CoreWebView2();
            return Task.CompletedTask;
        }
    }
}

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs { }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2WebResourceResponse
    {
        internal Stream Content;
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
            => new CoreWebView2WebResourceResponse { Content = content };
    }

    public class CoreWebView2
    {
        private readonly List<Regex> filters = new List<Regex>();

        internal IDocument Document;

        internal CoreWebView2() { }

        public string Source { get; private set; }

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        /// <summary>A filter matches whole addresses; * stands for any text.</summary>
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext context)
            => filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase));

        public void Navigate(string uri) => _ = Load(uri);

        internal async Task Load(string uri)
        {
            var context = BrowsingContext.New(Configuration.Default.WithDefaultLoader());
            try
            {
                var address = new Uri(uri);
                Source = address.AbsoluteUri;
                var request = new CoreWebView2WebResourceRequestedEventArgs();
                // Only the page's own address is checked here. WebView2 also checks each resource
                // the page asks for.
                if (filters.Any(f => f.IsMatch(Source)))
                    WebResourceRequested?.Invoke(this, request);
                if (request.Response != null)
                    Document = await context.OpenAsync(r => r.Content(request.Response.Content ?? Stream.Null).Address(Source));
                else if (address.IsFile)
                    Document = await context.OpenAsync(r => r.Content(File.ReadAllText(address.LocalPath)).Address(Source));
                else
                    Document = await context.OpenAsync(Source);
            }
            catch (Exception)
            {
                // A failed load leaves an empty page here, unlike WebView2, whose event reports
                // IsSuccess false.
                Document = await context.OpenNewAsync();
            }
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
        }
    }
}

namespace WebView2.DevTools.Dom
{
    public static class CoreWebView2Extensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
            => Task.FromResult(new WebView2DevToolsContext(coreWebView2));
    }

    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 core;

        internal WebView2DevToolsContext(CoreWebView2 core) => this.core = core;

        public Task<HtmlElement> QuerySelectorAsync(string selector)
        {
            var element = core.Document.QuerySelector(selector);
            return Task.FromResult(element == null ? null : new HtmlElement(core, element));
        }

        public Task<HtmlElement[]> QuerySelectorAllAsync(string selector)
            => Task.FromResult(core.Document.QuerySelectorAll(selector).Select(e => new HtmlElement(core, e)).ToArray());
    }

    public class HtmlElement
    {
        private readonly CoreWebView2 core;
        private readonly IElement element;

        internal HtmlElement(CoreWebView2 core, IElement element)
        {
            this.core = core;
            this.element = element;
        }

        /// <summary>A link opens its address; the task ends when that page is read.</summary>
        public Task ClickAsync() => element is IHtmlAnchorElement link ? core.Load(link.Href) : Task.CompletedTask;

        /// <summary>A page that is never drawn has nothing to scroll.</summary>
        public Task ScrollIntoViewIfNeededAsync() => Task.CompletedTask;

        public Task<string> GetAttributeAsync(string name) => Task.FromResult(element.GetAttribute(name));

        public Task<string> GetInnerTextAsync() => Task.FromResult(element.TextContent);
    }
}
