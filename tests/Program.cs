using CustomInstaller.Util;
using System;

namespace CustomInstaller.Tests
{
    /// <summary>
    /// Started again by CmdUtilsTests with arguments they chose: prints each pair that
    /// CmdUtils.ParseCommandLineArguments() reads from this process's command line.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            foreach (var pair in CmdUtils.ParseCommandLineArguments())
            {
                Console.WriteLine($"[{pair.Key}]=" + (pair.Value == null ? "null" : $"[{pair.Value}]"));
            }
        }
    }
}
