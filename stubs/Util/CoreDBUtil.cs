// Stand-in for the monitored server's database utility (RalvoRix.Util.CoreDBUtil), which can't be
// had here: a real pool of connection slots, sized from CoreServer.ini, that every call the
// server's replacement serves takes a slot of for its length.
using System;
using System.Threading;
using RalvoRix.SC01;

namespace RalvoRix.Util
{
    public class CoreDBUtil
    {
        private static readonly object gate = new object();
        private static int opened = ServerSettings.PoolMin;
        private static int inUse;
        private static int waiting;

        /// <summary>Runs call holding one slot of the pool; waits while every slot is taken.</summary>
        internal static T Serve<T>(Func<T> call)
        {
            lock (gate)
            {
                while (inUse >= ServerSettings.PoolMax)
                {
                    waiting++;
                    Monitor.Wait(gate);
                    waiting--;
                }
                inUse++;
                if (inUse > opened)
                    opened = inUse;
            }
            try
            {
                return call();
            }
            finally
            {
                lock (gate)
                {
                    inUse--;
                    Monitor.Pulse(gate);
                }
            }
        }

        /// <summary>The pool's maximum size, connections opened, in use, minimum size and callers waiting.</summary>
        public string GetConnectionStatu()
        {
            return Serve(() =>
            {
                lock (gate)
                    return string.Join(",", ServerSettings.PoolMax, opened, inUse, ServerSettings.PoolMin, waiting);
            });
        }
    }
}
