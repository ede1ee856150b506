/*
 * Holds the state of one lead-collection session: its search settings, paging and scroll position,
 * the targets and leads collected, logs, IDs already handled, and counts of inserted, updated and
 * ignored records. The constructor gives every member a starting value, so all lists start empty
 * rather than null and every counter starts at zero. Only the code, name and settings come from
 * the caller. SetData swaps in new result and log lists by reference, so later changes the caller
 * makes to those lists show up in the session. Both the constructor and SetData set LastUpdate to
 * the current UTC time.
 */
using System;
using System.Collections.Generic;

namespace Obsalin;

/// <summary>
/// Application session for active scraping
/// Container for temporary session data and current scraping state
/// </summary>
public class AppSession
{
    /// <summary>
    /// Get session code null otherwise
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// Get session name null otherwise
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Get last process null otherwise
    /// </summary>
    public string LastProcess { get; set; }

    /// <summary>
    /// Get search keyword null otherwise
    /// </summary>
    public string SearchKeyword { get; set; }

    /// <summary>
    /// Get Category
    /// </summary>
    public string Category { get; set; }

    /// <summary>
    /// Get Target Limit
    /// </summary>
    public int TargetLimit { get; set; }

    /// <summary>
    /// Get Debug
    /// </summary>
    public bool IsDebug { get; set; }

    /// <summary>
    /// Get Load Image
    /// </summary>
    public bool IsLoadImage { get; set; }

    /// <summary>
    /// Get page
    /// </summary>
    public int Page { get; set; }

    /// <summary>
    /// Get scroll ke
    /// </summary>
    public int ScrollKe { get; set; }

    /// <summary>
    /// Get is processing
    /// </summary>
    public bool IsProcessing { get; set; }

    /// <summary>
    /// Get stop
    /// </summary>
    public bool IsStopScroll { get; set; }

    /// <summary>
    ///     Get App Config
    /// </summary>
    public AppSettings Cfg { get; set; }

    /// <summary>
    ///     List targets
    /// </summary>
    public List<LeadTarget> Targets { get; set; }

    /// <summary>
    ///     List results as leads
    /// </summary>
    public List<Lead> Results { get; set; }

    /// <summary>
    ///     Last processes logs
    /// </summary>
    public List<Log> Logs { get; set; }

    /// <summary>
    ///     Id for avoid process multiple times
    /// </summary>
    public List<string> ListIds { get; set; }

    /// <summary>
    ///     Id for avoid process multiple times
    /// </summary>
    public List<string> ListIdsStr { get; set; }

    /// <summary>
    ///     Statistic insert
    /// </summary>
    public int JmlInsert { get; set; }

    /// <summary>
    ///     Statistic updated
    /// </summary>
    public int JmlUpdate { get; set; }

    /// <summary>
    ///     Statistic ignored
    /// </summary>
    public int JmlIgnored { get; set; }

    /// <summary>
    ///     Last data changed
    /// </summary>
    public DateTime LastUpdate { get; set; }

    /// <summary>
    ///     Session constructor
    /// </summary>
    public AppSession(string code, string name, AppSettings cfg)
    {
        Code = code;
        Name = name;
        LastProcess = "";
        SearchKeyword = "";
        Category = "";
        // Caps targets at 10 until the caller sets another limit.
        TargetLimit = 10;
        IsDebug = false;
        IsLoadImage = false;
        // Page and scroll position both count from 1, not 0.
        Page = 1;
        ScrollKe = 1;
        IsProcessing = false;
        IsStopScroll = false;
        // The settings object is stored as given, with no null check.
        Cfg = cfg;
        // Empty lists are created here so callers can add items at once; ListIds and ListIdsStr
        // are two separate lists.
        Targets = new List<LeadTarget>();
        Results = new List<Lead>();
        Logs = new List<Log>();
        ListIds = new List<string>();
        ListIdsStr = new List<string>();
        JmlInsert = 0;
        JmlUpdate = 0;
        JmlIgnored = 0;
        // Uses UTC, the same clock SetData uses when it records a change.
        LastUpdate = DateTime.UtcNow;
    }

    /// <summary>
    /// Replaces Results and Logs as a pair and refreshes LastUpdate. The counters, ID lists and
    /// Targets stay as they are, so the insert, update and ignore totals carry on across calls.
    /// </summary>
    public void SetData(List<Lead> results, List<Log> logs)
    {
        Results = results;
        Logs = logs;
        LastUpdate = DateTime.UtcNow;
    }
}
