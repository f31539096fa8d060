// Stand-in for the monitored server's performance monitor (RalvoRix.SC01.CorePerformanceMonitor),
// which can't be had here: it measures this machine and this process, the server's own runtime
// being the .NET runtime that runs it. Its components and SQL statements come from CoreServer.ini.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using RalvoRix.Util;

namespace RalvoRix.SC01
{
    public class CorePerformanceMonitor
    {
        private readonly object gate = new object();
        /// <summary>The sessions that exec opened: user, machine, time of login.</summary>
        private readonly List<string[]> sessions = new List<string[]>();
        private int peakThreads;

        /// <summary>System name, processor architecture, version.</summary>
        public ArrayList getOsInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                string name = Environment.OSVersion.Platform.ToString();
                if (File.Exists("/etc/os-release"))
                {
                    foreach (string line in File.ReadAllLines("/etc/os-release"))
                    {
                        if (line.StartsWith("PRETTY_NAME="))
                            name = line.Substring(12).Trim('"');
                    }
                }
                return new ArrayList { name, RuntimeInformation.OSArchitecture.ToString(), Environment.OSVersion.Version.ToString() };
            });
        }

        /// <summary>Starts monitoring and opens a session for the calling client, once per user and machine.</summary>
        public void exec(string param)
        {
            CoreDBUtil.Serve(() =>
            {
                lock (gate)
                {
                    peakThreads = Math.Max(peakThreads, Directory.GetDirectories("/proc/self/task").Length);
                    if (!sessions.Exists(s => s[0] == Environment.UserName && s[1] == Environment.MachineName))
                        sessions.Add(new string[] { Environment.UserName, Environment.MachineName, DateTime.Now.ToString() });
                }
                return 0;
            });
        }

        public ArrayList getMonitorInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                double cpu = MeasureCpu();
                Hashtable meminfo = ReadMeminfo();
                long totalMb = (long)meminfo["MemTotal"] / 1024;
                long usedMb = ((long)meminfo["MemTotal"] - (long)meminfo["MemAvailable"]) / 1024;

                Process process = Process.GetCurrentProcess();
                long workingMb = process.WorkingSet64 / (1024 * 1024);
                long userMs = (long)process.UserProcessorTime.TotalMilliseconds;
                long totalMs = (long)process.TotalProcessorTime.TotalMilliseconds;
                process.Dispose();
                Hashtable runtime = new Hashtable();
                runtime["jvmMaxMemory"] = totalMb;
                runtime["jvmTotalMemory"] = workingMb;
                runtime["jvmFreeMemory"] = workingMb - GC.GetTotalMemory(false) / (1024 * 1024);

                Hashtable physic = new Hashtable();
                physic["physicTotalMemory"] = totalMb;
                physic["physicUsedMemory"] = usedMb;

                string[] tasks = Directory.GetDirectories("/proc/self/task");
                int waiting = 0;
                foreach (string task in tasks)
                {
                    try
                    {
                        string stat = File.ReadAllText(Path.Combine(task, "stat"));
                        if (stat.Substring(stat.LastIndexOf(')') + 2, 1) == "S")
                            waiting++;
                    }
                    catch (IOException)
                    {
                        // the thread ended since the folder was listed
                    }
                }
                int peak, users;
                lock (gate)
                {
                    peakThreads = Math.Max(peakThreads, tasks.Length);
                    peak = peakThreads;
                    users = sessions.Count;
                }
                Hashtable threads = new Hashtable();
                threads["activeThrdCount"] = tasks.Length;
                threads["peakThrdCount"] = peak;
                threads["currentThrdUserTime"] = userMs;
                threads["currentThrdTime"] = totalMs;

                int sqlCount = 0;
                foreach (KeyValuePair<string, List<string>> component in ServerSettings.Components)
                    sqlCount += component.Value.Count;

                return new ArrayList
                {
                    runtime, physic, cpu, threads, users,
                    new ArrayList { tasks.Length, peak, waiting },
                    new ArrayList { ServerSettings.Components.Count, sqlCount }
                };
            });
        }

        /// <summary>One list per mounted disk with a size: name, total, used and available GB.</summary>
        public ArrayList getDistInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                ArrayList disks = new ArrayList();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (!drive.IsReady || drive.TotalSize == 0)
                        continue;
                    double gb = 1024.0 * 1024 * 1024;
                    disks.Add(new ArrayList
                    {
                        drive.Name,
                        Math.Round(drive.TotalSize / gb, 2),
                        Math.Round((drive.TotalSize - drive.TotalFreeSpace) / gb, 2),
                        Math.Round(drive.AvailableFreeSpace / gb, 2)
                    });
                }
                return disks;
            });
        }

        /// <summary>One row per online user: user, machine, time of login.</summary>
        public ArrayList getOnlineUserInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                lock (gate)
                    return new ArrayList(sessions);
            });
        }

        /// <summary>One row per component: its name and how many SQL statements it holds.</summary>
        public ArrayList getComponentInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                ArrayList rows = new ArrayList();
                foreach (KeyValuePair<string, List<string>> component in ServerSettings.Components)
                    rows.Add(new string[] { component.Key, component.Value.Count.ToString() });
                return rows;
            });
        }

        /// <summary>One row per SQL statement: its component and its text.</summary>
        public ArrayList getSqlInfo()
        {
            return CoreDBUtil.Serve(() =>
            {
                ArrayList rows = new ArrayList();
                foreach (KeyValuePair<string, List<string>> component in ServerSettings.Components)
                    foreach (string sql in component.Value)
                        rows.Add(new string[] { component.Key, sql });
                return rows;
            });
        }

        /// <summary>The percentage of all CPUs busy over one second, from /proc/stat read twice.</summary>
        private static double MeasureCpu()
        {
            long[] before = ReadCpuTimes();
            Thread.Sleep(1000);
            long[] after = ReadCpuTimes();
            long total = after[0] - before[0];
            long idle = after[1] - before[1];
            return total == 0 ? 0 : 100.0 * (total - idle) / total;
        }

        /// <summary>All CPU time and idle time (idle plus iowait), in ticks.</summary>
        private static long[] ReadCpuTimes()
        {
            string[] fields = File.ReadAllLines("/proc/stat")[0].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            long total = 0;
            // user, nice, system, idle, iowait, irq, softirq, steal; guest time is already in user
            for (int i = 1; i <= 8 && i < fields.Length; i++)
                total += long.Parse(fields[i]);
            return new long[] { total, long.Parse(fields[4]) + long.Parse(fields[5]) };
        }

        /// <summary>/proc/meminfo's fields in kB.</summary>
        private static Hashtable ReadMeminfo()
        {
            Hashtable values = new Hashtable();
            foreach (string line in File.ReadAllLines("/proc/meminfo"))
            {
                string[] parts = line.Split(new char[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                values[parts[0]] = long.Parse(parts[1]);
            }
            return values;
        }
    }
}
