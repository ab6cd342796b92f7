/*
 * Checks that two Info calls become the last two lines of the shared log file, each prefixed by a
 * timestamp and INFO.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace CustomInstaller.Tests
{
    public class LoggerTests
    {
        [Fact]
        public void InfoAppendsEachMessageOnItsOwnLine()
        {
            // Chinese text tests the UTF-8 round trip; GUIDs keep these lines distinct from
            // entries left by earlier runs.
            string first = "初始化组件 " + Guid.NewGuid();
            string second = "second " + Guid.NewGuid();

            Logger.Logger.Info(first);
            Logger.Logger.Info(second);

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomInstaller.log");
            var last = File.ReadAllLines(path, Encoding.UTF8).Reverse().Take(2).Reverse().ToArray();
            string dateTime = @"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2} INFO ";
            Assert.Matches(dateTime + first + "$", last[0]);
            Assert.Matches(dateTime + second + "$", last[1]);
        }
    }
}
