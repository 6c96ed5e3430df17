using Sunny.UI;

namespace Obsalin
{
    /// <summary>The texts the form shows; a TranslationText.json beside the program translates them.</summary>
    public class TranslationText : BaseConfig<TranslationText>
    {
        /// <summary>
        /// A default stays for any text the JSON file leaves out, and all of them stay when there
        /// is no file.
        /// </summary>
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
        public string Data { get; set; } = "data";
        public string GoToPage { get; set; } = "Go to page";
        public string LinkNextPageNotFound { get; set; } = "Link to the next page not found";
        public string NoResultStop { get; set; } = "No results, stopped";
        public string ReachedLimitList { get; set; } = "Reached the end of the list";
        public string ReachedLimitScroll { get; set; } = "Reached the scroll limit";
        public string ReachedLimitTarget { get; set; } = "Reached the target limit";
    }
}
