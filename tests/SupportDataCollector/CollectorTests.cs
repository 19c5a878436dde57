/*
 * Tests a support-data collector and a log-tail provider that both write through IInfoProvider. A
 * stub provider feeds DefaultCollector scripted output, including one provider that throws, and
 * the test rebuilds the full expected report text. The log provider is run against a temporary
 * file and against a missing path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talrilor.SupportDataCollector.Provider;
using Xunit;

namespace TalriLor.Tests.SupportDataCollector
{
    public class CollectorTests
    {
        /// <summary>
        /// The stub writes whatever its delegate writes, so each test controls a provider's output
        /// and failure.
        /// </summary>
        private class FixedProvider : IInfoProvider
        {
            private readonly string name;
            private readonly Action<TextWriter> collect;

            public FixedProvider(string name, Action<TextWriter> collect)
            {
                this.name = name;
                this.collect = collect;
            }

            public string Name { get { return name; } }
            public void Collect(TextWriter writer) { collect(writer); }
        }

        [Fact]
        public void EachProviderGetsASectionAndAFailingOneAnErrorLine()
        {
            var providers = new List<IInfoProvider>
            {
                new FixedProvider("First", w => w.WriteLine("one")),
                new FixedProvider("Broken", w => { w.WriteLine("partial"); throw new InvalidOperationException("no access"); }),
                new FixedProvider("Last", w => w.WriteLine("three"))
            };

            var report = new DefaultCollector(providers).Collect();

            // Each section is a header with a trailing space, then the provider's lines, then a
            // blank line. The broken provider keeps its partial output before the error line, and
            // the last provider still runs. The final empty string makes the report end with a
            // newline.
            var expected = string.Join(Environment.NewLine,
                "==== First ==== ", "one", "",
                "==== Broken ==== ", "partial", "Collector failed with error: no access", "",
                "==== Last ==== ", "three", "", "");
            Assert.Equal(expected, report);
        }

        [Fact]
        public void TheLogShipKeepsTheLastHundredLines()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(path, Enumerable.Range(1, 250).Select(i => "line " + i));
                var provider = new LogShipProvider(path);
                var writer = new StringWriter();

                provider.Collect(writer);

                var lines = writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Assert.Equal(string.Empty, lines[0]);
                Assert.Equal(Enumerable.Range(151, 100).Select(i => "line " + i), lines.Skip(1).Take(100));
                Assert.Equal(102, lines.Length);
                Assert.Equal("Log ship: " + path, provider.Name);
            }
            finally
            {
                // Deleting in finally removes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void AMissingLogGivesAReadableLine()
        {
            var writer = new StringWriter();

            new LogShipProvider("/nonexistent/app.log").Collect(writer);

            // Only the prefix is checked, so the text after it may vary.
            Assert.StartsWith("Could not open log file: ", writer.ToString());
        }
    }
}
