/*
 * Checks what a new AppSession holds before any data arrives, and how SetData swaps in result and
 * log lists and refreshes LastUpdate.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void OpensWithDocumentedDefaults()
        {
            AppSettings settings = new AppSettings();
            AppSession session = new AppSession("C1", "Search one", settings);

            Assert.Equal("C1", session.Code);
            Assert.Equal("Search one", session.Name);
            // Same, not Equal: the session keeps the very settings object it was given.
            Assert.Same(settings, session.Config);
            Assert.Empty(session.Targets);
            Assert.Empty(session.Results);
            Assert.Empty(session.Logs);
            Assert.Empty(session.ListIds);
            Assert.Empty(session.ListIdsStr);
            // Page and ScrollKe start at 1, not 0, and the target limit at 10.
            Assert.Equal(1, session.Page);
            Assert.Equal(1, session.ScrollKe);
            Assert.Equal(10, session.TargetLimit);
            Assert.Equal(0, session.JmlInsert);
            Assert.Equal(0, session.JmlUpdate);
            Assert.Equal(0, session.JmlIgnored);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void SetDataKeepsListsByReferenceAndMovesLastUpdate()
        {
            AppSession session = new AppSession("C1", "Search one", new AppSettings());
            List<Lead> results = new List<Lead>();
            // Setting LastUpdate far back first lets the range check below prove that SetData
            // moved it.
            session.LastUpdate = DateTime.MinValue;
            DateTime before = DateTime.UtcNow;

            // A null log list is accepted and stored as null, as the Null assert shows.
            session.SetData(results, null);
            // Adding after the call shows that the session holds this same list rather than a
            // copy.
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Single(session.Results);
            Assert.Null(session.Logs);
            Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
        }
    }
}
