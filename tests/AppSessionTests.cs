/*
 * Checks that AppSession.SetData keeps the caller's own list objects, by reference, and moves
 * LastUpdate forward.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin.Tests
{
    public class AppSessionTests
    {
        [Fact]
        public void SetDataHoldsTheCallersListsAndStampsLastUpdate()
        {
            var session = new AppSession("code", "name", new AppSettings());
            var before = session.LastUpdate;
            var results = new List<Lead> { new Lead() };
            var logs = new List<Log>();

            // The pause lets LastUpdate be strictly later even when the clock's resolution is
            // coarse.
            System.Threading.Thread.Sleep(20);
            session.SetData(results, logs);

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.True(session.LastUpdate > before);
        }
    }
}
