// Part of the stand-in for the monitored server (RalvoRix.SC01), which can't be had here: reads
// CoreServer.ini beside the program, the pool's sizes and the components with their SQL statements.
using System;
using System.Collections.Generic;
using System.IO;

namespace RalvoRix.SC01
{
    internal static class ServerSettings
    {
        internal static int PoolMin;
        internal static int PoolMax;
        /// <summary>Each component's name with its SQL statements, in the file's order.</summary>
        internal static readonly List<KeyValuePair<string, List<string>>> Components = new List<KeyValuePair<string, List<string>>>();

        static ServerSettings()
        {
            List<string> sqls = null;
            foreach (string raw in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CoreServer.ini")))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";"))
                    continue;
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    sqls = new List<string>();
                    Components.Add(new KeyValuePair<string, List<string>>(line.Substring(1, line.Length - 2), sqls));
                }
                else if (sqls != null)
                    sqls.Add(line);
                else if (line.StartsWith("poolMin="))
                    PoolMin = int.Parse(line.Substring(8));
                else if (line.StartsWith("poolMax="))
                    PoolMax = int.Parse(line.Substring(8));
            }
        }
    }
}
