using System;

namespace Obsalin.Interface
{
    /// <summary>A seller read from a profile.</summary>
    public class Lead
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string City { get; set; }
        /// <summary>The address of the ad the seller was found by.</summary>
        public string Url { get; set; }
    }

    /// <summary>An ad found on a listing page, waiting for its seller to be read.</summary>
    public class LeadTarget
    {
        public string Id { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public bool IsDone { get; set; }
    }

    public class Log
    {
        public DateTime Time { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
    }
}
