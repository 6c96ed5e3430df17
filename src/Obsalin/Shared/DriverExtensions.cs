using System;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin.Shared
{
    public static class DriverExtensions
    {
        /// <summary>The first element the selector matches, or null when none does or the query fails; it never throws.</summary>
        public static async Task<HtmlElement> FindElementSafe(this WebView2DevToolsContext driver, string selector, bool safe)
        {
            try
            {
                return await driver.QuerySelectorAsync(selector);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
