/*
 * Registers handlers on the static LogManager: a level filter, wrapping a formatter, wrapping a
 * Collector. It then logs from private marker types and checks the text that comes out. The
 * Collector keeps only lines that contain its marker's full name, because handlers registered by
 * other tests stay in place and see every entry.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using Sellaza.Log;
using Sellaza.Log.Filter;
using Sellaza.Log.LogFormatter;
using Sellaza.Log.TypeFormatter;

namespace Sellaza.Foundation.Tests
{
    public class LogTests
    {
        /// <summary>
        /// An empty marker type; its full name tags the lines of the one-line test.
        /// </summary>
        private class OneLineSource { }

        /// <summary>
        /// An empty marker type for the multi-line test, kept separate so each collector sees only
        /// its own entries.
        /// </summary>
        private class MultiLineSource { }

        private class Collector : ILogTextHandler
        {
            private readonly string _typeName;

            public Collector(System.Type type) => _typeName = type.FullName;

            public ConcurrentQueue<string> Texts { get; } = new ConcurrentQueue<string>();

            // Other tests log through the same static manager, so only this source's lines count.
            public void Handle(string text)
            {
                if (text.Contains(_typeName))
                    Texts.Enqueue(text);
            }
        }

        [Fact]
        public void RegisteredHandlerGetsFilteredOneLineEntries()
        {
            var collector = new Collector(typeof(OneLineSource));
            LogManager.RegisterLogHandler(
                new LevelLogFilter(new OneLineLogFormatter(collector, new FullNameTypeFormatter()), Level.Info));

            var log = LogManager.GetLog(typeof(OneLineSource));
            log.Info("value {0}", 42);
            // Logged without arguments, so the braces are kept as literal text.
            log.Warn("plain {braces}");
            log.Debug("too detailed");

            // Two of the three entries pass the filter, in the order they were logged.
            Assert.Equal(2, collector.Texts.Count);
            var lines = collector.Texts.ToArray();
            Assert.StartsWith("[Info] ", lines[0]);
            Assert.EndsWith(typeof(OneLineSource).FullName + ": value 42", lines[0]);
            Assert.EndsWith(": plain {braces}", lines[1]);
        }

        [Fact]
        public void MultiLineFormatterIndentsContinuationLines()
        {
            var collector = new Collector(typeof(MultiLineSource));
            // Trace is the lowest level used here, so Error passes.
            LogManager.RegisterLogHandler(
                new LevelLogFilter(new MultiLineLogFormatter(collector, new FullNameTypeFormatter()), Level.Trace));

            LogManager.GetLog(typeof(MultiLineSource)).Error("first {0}\nsecond", 1);

            // A header with the level and the type comes first. Each message line follows,
            // indented by two spaces and ending in a newline, with the argument filled in.
            Assert.Equal($"[Error] {typeof(MultiLineSource).FullName}\n  first 1\n  second\n", Assert.Single(collector.Texts));
        }
    }
}
