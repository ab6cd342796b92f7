/*
 * Tests command-line parsing end to end by starting the test assembly as a child process, whose
 * Main prints each parsed pair as "[key]=[value]" or "[key]=null", then checking exit code and
 * output.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace CustomInstaller.Tests
{
    public class CmdUtilsTests
    {
        /// <summary>
        /// Starts this test assembly's own Main (through mono where Mono runs the tests) with the
        /// given command line.
        /// </summary>
        private static (int ExitCode, string Output, string Error) Run(string arguments)
        {
            string exe = new Uri(typeof(Program).Assembly.CodeBase).LocalPath;
            // The Mono.Runtime type resolves only under Mono, where the quoted assembly path goes
            // first in mono's own arguments.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : exe, mono ? $"\"{exe}\" {arguments}" : arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var process = Process.Start(info))
            {
                string output = process.StandardOutput.ReadToEnd();
                string error = process.StandardError.ReadToEnd();
                // ExitCode can be read only once the process has exited.
                process.WaitForExit();
                return (process.ExitCode, output, error);
            }
        }

        [Fact]
        public void ParsesSwitchesIntoTrimmedPairs()
        {
            // "a=b=c" splits at its first '=', giving value b=c; the quoted pair is trimmed on
            // both sides; " bare " has no '=', so its value is null.
            var result = Run("a=b=c \" key = value \" \" bare \"");

            Assert.Equal(0, result.ExitCode);
            Assert.Equal(new[] { "[a]=[b=c]", "[key]=[value]", "[bare]=null" },
                result.Output.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// The second case repeats "key" only after trimming, so duplicates are detected on trimmed
        /// keys.
        /// </summary>
        [Theory]
        [InlineData("setup setup")]
        [InlineData("key=1 \" key =2\"")]
        public void RepeatedKeyThrowsArgumentException(string arguments)
        {
            var result = Run(arguments);

            Assert.NotEqual(0, result.ExitCode);
            Assert.Contains("System.ArgumentException", result.Error);
        }
    }
}
