/*
 * Turns the process's command-line arguments into a dictionary. Each argument containing '='
 * becomes a trimmed key/value pair, and any other argument becomes a key whose value is null.
 */
using CustomInstaller.Logger;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CustomInstaller.Util
{
    public class CmdUtils
    {
        public static Dictionary<string, string> ParseCommandLineArguments()
        {

            string[] commandLineArgs = System.Environment.GetCommandLineArgs();
            // Element 0 of GetCommandLineArgs is the program path, so it is skipped.
            var args = commandLineArgs.Skip(1).ToArray();

            // 解析命令行参数
            Dictionary<string, string> parsedArgs = new Dictionary<string, string>();

            foreach (var arg in args)
            {
                // 尝试将参数按照等号分割成键值对
                string[] keyValue = arg.Split(new[] { '=' }, 2);

                // Splitting with a limit of 2 keeps later '=' signs in the value, e.g. "url=a=b"
                // gives key "url" and value "a=b".
                if (keyValue.Length == 2)
                {
                    // 参数格式为 key=value，将其加入字典
                    string key = keyValue[0].Trim();
                    string value = keyValue[1].Trim();
                    // Add throws ArgumentException on a repeated key, e.g. "mode=1 mode=2".
                    parsedArgs.Add(key, value);
                }
                else
                {
                    // 参数格式为单一值，将其作为键存储，值设置为 null
                    string key = arg.Trim();
                    parsedArgs.Add(key, null);
                }
            }

            return parsedArgs;
        }
        
    }
}
