/*
 * Checks that AppSession.SetData keeps the caller's lists and stamps a UTC time, and that Json.NET
 * maps an OLX user reply onto OlxUser.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Newtonsoft.Json;
using Obsalin.DakarAutoCom.Models;
using Xunit;

namespace Obsalin.Tests
{
    public class SessionTests
    {
        [Fact]
        public void SetDataSharesTheCallersListsAndStampsLastUpdate()
        {
            var session = new AppSession("DKR", "Dakar", new AppSettings());
            var before = session.LastUpdate;
            var results = new List<Lead>();
            var logs = new List<Log>();
            // The pause lets the clock move, so LastUpdate can be strictly later than before.
            Thread.Sleep(20);

            session.SetData(results, logs);
            // The lead is added after SetData yet the session sees it, so the list is shared, not
            // copied.
            results.Add(new Lead());

            Assert.Same(results, session.Results);
            Assert.Same(logs, session.Logs);
            Assert.Single(session.Results);
            Assert.True(session.LastUpdate > before);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        }

        [Fact]
        public void OlxUserReplyFillsData()
        {
            // The numeric id becomes the string "123"; a reply without data leaves data null.
            var user = JsonConvert.DeserializeObject<OlxUser>("{\"data\": {\"id\": 123, \"name\": \"Awa\"}}");

            Assert.Equal("123", user.data.id);
            Assert.Equal("Awa", user.data.name);
            Assert.Null(JsonConvert.DeserializeObject<OlxUser>("{\"error\": 1}").data);
        }
    }
}
