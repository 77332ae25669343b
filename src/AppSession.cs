/*
 * Holds the changing state of one collection run: search inputs, paging and scroll position,
 * flags, the shared settings object, the collected targets and results, logs, two lists of ID
 * strings and the insert, update and ignore counters. The constructor sets every property to the
 * same defaults its initializer already gives, so a new session starts empty with a fresh
 * timestamp. SetData later swaps in whole result and log lists and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;
using Sunny.UI;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }
        public string Name { get; set; } = "";
        public string LastProcess { get; set; } = "";
        public string SearchKeyword { get; set; } = "";
        public string Category { get; set; } = "";
        public int TargetLimit { get; set; } = 6;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        public int Page { get; set; } = -1;
        public int ScrollKe { get; set; } = -1;
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        public AppSettings Cfg { get; set; }
        public List<LeadTarget> Targets { get; set; } = new List<LeadTarget>();
        public List<Lead> Results { get; set; } = new List<Lead>();
        public List<Log> Logs { get; set; } = new List<Log>();
        public List<string> ListIds { get; set; } = new List<string>();
        public List<string> ListIdsStr { get; set; } = new List<string>();

        // Statistik
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        /// <summary>
        /// Stamped in UTC, so comparing it with local times needs a conversion first.
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Only code, name and cfg come from the caller, and they are stored as given, null
        /// included.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            Code = code;
            Name = name;
            LastProcess = "";
            SearchKeyword = "";
            Category = "";
            TargetLimit = 6;
            IsDebug = false;
            IsLoadImage = false;
            Page = -1;
            ScrollKe = -1;
            IsProcessing = false;
            IsStopScroll = false;
            Cfg = cfg;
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

        // helper: overwrite data
        public void SetData(List<Lead> results, List<Log> logs)
        {
            // Stores the caller's lists themselves rather than copies, so later changes to them
            // show up in the session; null arguments are kept as null.
            this.Results = results;
            this.Logs = logs;
            LastUpdate = DateTime.UtcNow;
        }
    }
}
