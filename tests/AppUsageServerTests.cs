/*
 * Checks AppUsageServer against NSubstitute substitutes of its processor and repository, passed
 * through its two-argument constructor. One test has the processor map a received model to a
 * processed one and expects exactly one repository Add, carrying the processed model. The other
 * wires each GetUsages overload to its own list and expects the server to return those same
 * instances.
 */
using TORBEDOR.Reporting.AppUsage.Server.Interfaces;
using TORBEDOR.Reporting.AppUsage.Server.Types;
using TORBEDOR.Reporting.AppUsage.Types.Common;
using NSubstitute;
using System;
using System.Collections.Generic;
using Xunit;

namespace TORBEDOR.Reporting.AppUsage.Server.Tests
{
    public class AppUsageServerTests
    {
        /// <summary>
        /// xUnit creates a new class instance per test, so each test starts with fresh substitutes.
        /// </summary>
        private readonly IAppUsageDataProcessor _processor = Substitute.For<IAppUsageDataProcessor>();
        private readonly IApplicationUsageServerRepository _repository = Substitute.For<IApplicationUsageServerRepository>();

        [Fact]
        public void ReceiveStoresTheProcessedModel()
        {
            var received = new AppUsagesModel();
            var processed = new AppUsageModel();
            _processor.ProcessData(received).Returns(processed);

            new AppUsageServer(_processor, _repository).Receive(received);

            // Counts Add calls with any argument, so any second Add fails the test.
            _repository.ReceivedWithAnyArgs(1).Add(default);
            _repository.Received().Add(processed);
        }

        [Fact]
        public void GetUsagesReturnsWhatTheRepositoryFinds()
        {
            var from = new DateTime(2026, 1, 1);
            var to = new DateTime(2026, 2, 1);
            // List does not override Equals, so this stub matches only when the server passes this
            // same list instance.
            var ids = new List<string> { "T", "A" };
            // Distinct lists, because Assert.Same compares references and each overload must
            // return its own.
            var one = new List<AppUsageModel>();
            var between = new List<AppUsageModel>();
            var several = new List<AppUsageModel>();
            _repository.GetUsages("D").Returns(one);
            _repository.GetUsages("P", from, to).Returns(between);
            _repository.GetUsages(ids, from, to).Returns(several);
            var server = new AppUsageServer(_processor, _repository);

            Assert.Same(one, server.GetUsages("D"));
            Assert.Same(between, server.GetUsages("P", from, to));
            Assert.Same(several, server.GetUsages(ids, from, to));
        }
    }
}
