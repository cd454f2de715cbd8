/*
 * A plain state holder with public read-write properties and no validation: the constructor gives
 * every property a start value, and SetData later swaps in new result and log lists and stamps the
 * time. Paging, flags and counters are changed by setting the properties directly, so any rule
 * about their ranges is not kept by this class.
 */
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// Session aplikasi
    /// </summary>
    public class AppSession
    {
        /// <summary>
        /// UID unik untuk session ini
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Nama singkat (aplikasi)
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Last Process 
        /// </summary>
        public string LastProcess { get; set; }

        /// <summary>
        /// Keyword input user
        /// </summary>
        public string SearchKeyword { get; set; }

        /// <summary>
        /// Kategori input user
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Max target untuk target pencarian
        /// </summary>
        public int TargetLimit { get; set; }

        /// <summary>
        /// Is debuging?
        /// </summary>
        public bool IsDebug { get; set; }

        /// <summary>
        /// Is Load Image
        /// </summary>
        public bool IsLoadImage { get; set; }

        /// <summary>
        /// Current page ke
        /// </summary>
        public int Page { get; set; }

        /// <summary>
        /// Scroll ke
        /// </summary>
        public int ScrollKe { get; set; }

        /// <summary>
        /// Is processing?
        /// </summary>
        public bool IsProcessing { get; set; }

        /// <summary>
        /// Is Stopped Scroll?
        /// </summary>
        public bool IsStopScroll { get; set; }

        /// <summary>
        /// Konfigurasi
        /// </summary>
        public AppSettings Cfg { get; set; }

        /// <summary>
        /// Targets, berisi list target keyword yg bakal discan
        /// </summary>
        public List<LeadTarget> Targets { get; set; }

        /// <summary>
        /// Results, berisi list result
        /// </summary>
        public List<Lead> Results { get; set; }

        /// <summary>
        /// Logs, berisi log errors dll
        /// </summary>
        public List<Log> Logs { get; set; }

        /// <summary>
        /// List hasil parsing berupa id
        /// </summary>
        public List<string> ListIds { get; set; }

        /// <summary>
        /// List hasil parsing berupa string untuk foldering image
        /// </summary>
        public List<string> ListIdsStr { get; set; }

        /// <summary>
        /// Total record ke insert
        /// </summary>
        public int JmlInsert { get; set; } = 0;

        /// <summary>
        /// Total record ke update
        /// </summary>
        public int JmlUpdate { get; set; } = 0;

        /// <summary>
        /// Total record yg got ignored
        /// </summary>
        public int JmlIgnored { get; set; } = 0;

        /// <summary>
        /// Last update, diset setiap kali data diperbaharui
        /// </summary>
        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// The session of the open page
        /// </summary>
        public static AppSession Instance { get; set; }

        /// <summary>
        /// Codes of the groups selected for the account
        /// </summary>
        public List<string> GroupIdSelected { get; set; }

        /// <summary>
        /// Groups by code
        /// </summary>
        public Dictionary<string, string> GroupCoIdDict { get; set; }

        /// <summary>
        /// The session's own record of the plug-in's row: its id, name and URL
        /// </summary>
        public Pluginsetting Data { get; set; }

        /// <summary>
        /// Only code, name and cfg come from the caller. Cfg holds the same settings object that
        /// was passed in, so changes made to it elsewhere show through Cfg. Every list starts empty
        /// rather than null, so Add or Count works right away.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            // A new session aims at six targets until another limit is set.
            this.TargetLimit = 6;
            this.IsDebug = false;
            this.IsLoadImage = false;
            // Paging and scrolling are counted from 1, not 0.
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.GroupIdSelected = new List<string>();
            this.GroupCoIdDict = new Dictionary<string, string>();
            this.Data = new Pluginsetting();
            // These repeat the property initializers, so the counters start at zero either way.
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            // The time is in UTC, so compare LastUpdate against DateTime.UtcNow, not local time.
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given lists themselves rather than copies, so later changes to them by the
        /// caller also change Results and Logs. Passing null leaves the property null, and Targets,
        /// ListIds and the counters stay as they were.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }

    }
}
