using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public static class BrowserExtensions
    {
        /// <summary>Blocks every request whose address matches one of the urls (* stands for any text).</summary>
        public static void InitFilterUrl(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
        {
            foreach (string url in urls)
                browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
            // Removing Block first keeps it attached once when this is called again with more
            // urls.
            browser.CoreWebView2.WebResourceRequested -= Block;
            browser.CoreWebView2.WebResourceRequested += Block;
        }

        private static void Block(object sender, CoreWebView2WebResourceRequestedEventArgs e)
        {
            // The 403 response stands in for the request, so the matched address is never fetched.
            e.Response = ((CoreWebView2)sender).Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }
    }
}
