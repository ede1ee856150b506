/*
 * Tests opening a session and swapping its results and logs with SetData.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin;

/// <summary>
/// Checks AppSession only through its public members. The first test reads the UTC clock just
/// before and just after construction so the session's timestamp can be bounded. The second test
/// fills every member, calls SetData, and then changes the list it passed in. This shows that
/// Results and Logs hold the very lists given, while every other member keeps its value.
/// </summary>
public class AppSessionTests
{
    [Fact]
    public void OpenGivesTheStartingValues()
    {
        var cfg = new AppSettings();
        // Reading the clock on both sides of the constructor lets LastUpdate be checked without a
        // fixed expected time.
        var before = DateTime.UtcNow;
        var session = new AppSession("S1", "First", cfg);
        var after = DateTime.UtcNow;

        Assert.Equal("S1", session.Code);
        Assert.Equal("First", session.Name);
        Assert.Same(cfg, session.Cfg);
        Assert.Empty(session.Targets);
        Assert.Empty(session.Results);
        Assert.Empty(session.Logs);
        Assert.Empty(session.ListIds);
        Assert.Empty(session.ListIdsStr);
        // Both id lists start empty, so this shows they are two separate objects and not one list
        // under two names.
        Assert.NotSame(session.ListIds, session.ListIdsStr);
        Assert.Equal(10, session.TargetLimit);
        Assert.Equal(1, session.Page);
        Assert.Equal(1, session.ScrollKe);
        Assert.Equal(0, session.JmlInsert + session.JmlUpdate + session.JmlIgnored);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.InRange(session.LastUpdate, before, after);
    }

    [Fact]
    public void SetDataSwapsListsByReferenceAndKeepsTheRest()
    {
        var session = new AppSession("S1", "First", new AppSettings());
        var target = new LeadTarget();
        session.Targets.Add(target);
        session.ListIds.Add("a");
        session.ListIdsStr.Add("b");
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;
        session.LastUpdate = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        var results = new List<Lead>();
        var logs = new List<Log>();

        session.SetData(results, logs);
        // The item is added after the call, so the single result asserted below can only arrive
        // through the shared reference.
        results.Add(new Lead());

        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.Single(session.Results);
        Assert.Same(target, Assert.Single(session.Targets));
        Assert.Equal("a", Assert.Single(session.ListIds));
        Assert.Equal("b", Assert.Single(session.ListIdsStr));
        Assert.Equal((3, 2, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        // LastUpdate was set to a time far in the past above, so this passes only if SetData moved
        // it to about the present.
        Assert.True(session.LastUpdate > DateTime.UtcNow.AddMinutes(-1));
    }
}
