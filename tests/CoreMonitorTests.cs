/*
 * UI tests that open the CoreMonitor window, drive it through its toolbar buttons and links, and
 * pump its messages on the test thread. They check what it shows against values fetched straight
 * from CorePerformanceMonitor and CoreDBUtil, or against pixels read back from the screen. Test
 * parallelization is turned off because the tests show real windows and share static state.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RalvoRix.CA06;
using RalvoRix.CC01;
using RalvoRix.SC01;
using RalvoRix.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RalvoRix.CC01.Tests
{
    public class CoreMonitorTests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all nested children and takes the first match, so a missing name fails the
            // test with an index error.
            return (T)root.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps the window's messages until done holds, failing after the timeout.</summary>
        static void WaitUntil(Func<bool> done, int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                // The timeout is checked before each pump, so done gets at most one more 20 ms
                // round after the deadline.
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Pump(20);
            }
        }

        static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // A do-while, so messages are handled at least once even for a zero wait. The 10 ms
            // sleep keeps the loop from spinning.
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>The n-th value of a CaptionedValues control such as the pool's or the threads' panel.</summary>
        static Label Value(Control form, string control, int n)
        {
            // Value labels are named lbl_value1, lbl_value2 and so on inside the named panel, so n
            // starts at 1.
            return Find<Label>(Find<Control>(form, control), "lbl_value" + n);
        }

        /// <summary>The control as it stands on the screen.</summary>
        static Bitmap Shot(Control control)
        {
            Bitmap shot = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(shot))
                g.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, control.Size);
            return shot;
        }

        static CoreMonitor ShowMonitor()
        {
            CoreMonitor form = new CoreMonitor();
            form.Show();
            // Handles the messages queued by Show so the window has loaded before any assertion
            // reads it.
            Application.DoEvents();
            return form;
        }

        /// <summary>Raises a control's event through its protected On method, as a user's click does.</summary>
        static void Raise(Control control, Type declaring, string onMethod, EventArgs e)
        {
            // Reflection is needed because the On methods are protected; the method is looked up
            // on the declaring type and invoked on the given control.
            declaring.GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        static void Press(CoreMonitor form, string button)
        {
            ToolStrip strip = Find<ToolStrip>(form, "toolStrip1");
            // Items[button] finds the item by its Name, such as "Start" or "End".
            Raise(strip, typeof(ToolStrip), "OnItemClicked", new ToolStripItemClickedEventArgs(strip.Items[button]));
        }

        [Fact]
        public void Window_shows_the_servers_system_name_architecture_and_version()
        {
            ArrayList os = new CorePerformanceMonitor().getOsInfo();
            using (CoreMonitor form = ShowMonitor())
            {
                Assert.Equal(os[0], Find<Label>(form, "lbl_osname").Text);
                Assert.Equal(os[1], Find<Label>(form, "lbl_osArch").Text);
                Assert.Equal(os[2], Find<Label>(form, "lbl_osVersion").Text);
            }
        }

        /// <summary>
        /// Public and nested so that its FullName can be passed as a server name; its only method
        /// always throws.
        /// </summary>
        public class FailingServer
        {
            public object fail()
            {
                throw new InvalidOperationException();
            }
        }

        static CoreClientParam Param(string server, string method)
        {
            CoreClientParam ccp = new CoreClientParam();
            ccp.ServerName = server;
            ccp.MethodName = method;
            return ccp;
        }

        [Fact]
        public void LocalInvoke_gives_a_non_zero_code_for_a_missing_server_or_method_or_a_failing_call()
        {
            FrmBase frm = new FrmBase();
            // Each of the three failures must come back as a non-zero ReturnCode rather than as an
            // exception.
            Assert.NotEqual(0, frm.ExecuteNonQuery(Param("RalvoRix.SC01.NoSuchServer", "getOsInfo"), CoreInvokeType.LocalInvoke).ReturnCode);
            Assert.NotEqual(0, frm.ExecuteQuery(Param("RalvoRix.SC01.CorePerformanceMonitor", "noSuchMethod"), CoreInvokeType.LocalInvoke).ReturnCode);
            Assert.NotEqual(0, frm.ExecuteQuery(Param(typeof(FailingServer).FullName, "fail"), CoreInvokeType.LocalInvoke).ReturnCode);
        }

        [Fact]
        public void Start_fills_the_live_panels_and_Stop_halts_them()
        {
            ArrayList info = new CorePerformanceMonitor().getMonitorInfo();
            // These values are fetched before the window opens. The test later compares only
            // fields that do not change between calls: total memory, and the pool's maximum (field
            // 0) and minimum (field 3).
            string[] pool = new CoreDBUtil().GetConnectionStatu().Split(',');
            using (CoreMonitor form = ShowMonitor())
            {
                Press(form, "Start");
                Label cpuTime = Value(form, "threadInfoControl1", 5);
                // The pool panel filling shows the first update arrived. A later change in CPU
                // time proves at least one more update came after it.
                WaitUntil(() => Value(form, "frmConnectionState1", 1).Text != "", 10000);
                string firstCpuTime = cpuTime.Text;
                WaitUntil(() => cpuTime.Text != firstCpuTime, 10000);

                Assert.True(int.Parse(Find<Label>(form, "lbl_active").Text) > 0);
                Assert.Equal(((Hashtable)info[1])["physicTotalMemory"] + " M", Find<Label>(Find<Control>(form, "phyMemoryInfo1"), "lbl_SysTotalMemory").Text);
                Assert.Equal(((Hashtable)info[0])["jvmMaxMemory"] + " M", Find<Label>(Find<Control>(form, "jvmMemoryInfo1"), "lbl_SysTotalMemory").Text);
                Assert.True(int.Parse(Find<Label>(form, "lbl_peak").Text) > 0);
                Assert.Equal("1", Find<LinkLabel>(form, "lnk_count").Text);
                ArrayList counts = (ArrayList)info[6];
                // info[6] holds the component count and the total number of SQL statements.
                Assert.Equal(counts[0].ToString(), Find<LinkLabel>(form, "lnk_component").Text);
                Assert.Equal(counts[1].ToString(), Find<LinkLabel>(form, "lnk_sql").Text);
                Assert.Equal(pool[0], Value(form, "frmConnectionState1", 1).Text);
                Assert.Equal(pool[3], Value(form, "frmConnectionState1", 4).Text);

                // A repaint keeps the CPU chart's lit rows: the bottom one is always lit.
                RecChart chart = Find<RecChart>(form, "recChart1");
                chart.Refresh();
                Pump(200);
                using (Bitmap shot = Shot(chart))
                    Assert.Equal(chart.LineColor.ToArgb(), shot.GetPixel(chart.Width / 4 + 2, 9 * chart.Height / 10 - 1).ToArgb());

                // A failed server call doesn't end the updates.
                Hashtable servers = (Hashtable)typeof(FrmBase).GetField("servers", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // Storing a plain object under CoreDBUtil's key in the window's private server
                // table makes the pool call fail for about 1.5 s. Removing the entry restores it,
                // after which the CPU time must move on again.
                lock (servers) servers[typeof(CoreDBUtil)] = new object();
                Pump(1500);
                lock (servers) servers.Remove(typeof(CoreDBUtil));
                string failedCpuTime = cpuTime.Text;
                WaitUntil(() => cpuTime.Text != failedCpuTime, 10000);

                Press(form, "End");
                // The first wait lets any update already under way finish. The CPU time must then
                // stay the same over a second 2.5 s.
                Pump(2500);
                string stoppedCpuTime = cpuTime.Text;
                Pump(2500);
                Assert.Equal(stoppedCpuTime, cpuTime.Text);
            }
        }

        [Fact]
        public void setPhyMemoryInfo_shows_the_total_and_used_memory_with_its_percent_rounded_to_even()
        {
            PhyMemoryInfo info = new PhyMemoryInfo();
            info.setPhyMemoryInfo("2048", "256", "", "", "");
            XpProgressBar bar = Find<XpProgressBar>(info, "xpProgressBar1");
            Assert.Equal("2048 M", Find<Label>(info, "lbl_SysTotalMemory").Text);
            // 256 of 2048 MB is 12.5 %, which rounds to the even 12 rather than 13, both in the
            // text and in Position.
            Assert.Equal("256 MB (12 %)", bar.Text);
            Assert.Equal(12, bar.Position);
        }

        [Fact]
        public void ConnUpdate_takes_five_fields_in_order_and_keeps_the_last_values_when_fewer_come()
        {
            using (CoreMonitor form = new CoreMonitor())
            {
                form.ConnUpdate("10,4,1,2,0");
                // All five labels still hold the first string's values, so a string with fewer
                // than five fields changes none of them, not even the first two.
                form.ConnUpdate("9,3");
                Assert.Equal("10", Value(form, "frmConnectionState1", 1).Text);
                Assert.Equal("4", Value(form, "frmConnectionState1", 2).Text);
                Assert.Equal("1", Value(form, "frmConnectionState1", 3).Text);
                Assert.Equal("2", Value(form, "frmConnectionState1", 4).Text);
                Assert.Equal("0", Value(form, "frmConnectionState1", 5).Text);
            }
        }

        [Fact]
        public void Start_shows_each_disk_as_a_bar_of_its_rounded_total_and_used_size()
        {
            ArrayList disks = new CorePerformanceMonitor().getDistInfo();
            using (CoreMonitor form = ShowMonitor())
            {
                Press(form, "Start");
                Press(form, "End");
                TableLayoutPanel table = Find<TableLayoutPanel>(form, "tableLayoutPanel3");
                // The table keeps at least four columns and holds exactly one DiskInfo per disk,
                // in getDistInfo's order.
                Assert.Equal(Math.Max(4, disks.Count), table.ColumnCount);
                Assert.Equal(disks.Count, table.Controls.Count);
                for (int k = 0; k < disks.Count; k++)
                {
                    ArrayList disk = (ArrayList)disks[k];
                    DiskInfo bar = (DiskInfo)table.Controls[k];
                    Assert.Equal(disk[0], bar.Name);
                    // The sizes in GB are rounded to whole numbers for the bar's Maximum and
                    // Value.
                    Assert.Equal((int)Math.Round((double)disk[1]), bar.Maximum);
                    Assert.Equal((int)Math.Round((double)disk[2]), bar.Value);
                }

                // The fill is in proportion: a tenth lifts its top cap a tenth of the way up the body.
                DiskInfo first = (DiskInfo)table.Controls[0];
                first.Maximum = 100;
                first.Value = 10;
                first.PercentColor = Color.Red;
                Pump(200);
                CoreBar cylinder = Find<CoreBar>(first, "coreBar1");
                using (Bitmap shot = Shot(cylinder))
                    Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(cylinder.Width / 2, cylinder.Height - 14 - (cylinder.Height - 18) / 10).ToArgb());
            }
        }

        /// <summary>Clicks link as a user would and returns how many rows the window it opens lists.</summary>
        static int RowsOfWindowOpenedBy(LinkLabel link, Type window)
        {
            int rows = -1;
            // A Windows Forms timer, so Tick runs on this thread, and only while some message loop
            // is pumping.
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == window);
                if (opened == null) return;
                timer.Stop();
                rows = Find<ListView>(opened, "listView1").Items.Count;
                opened.Close();
            };
            timer.Start();
            // The tick can only read the rows while this call is still running, which happens when
            // the click runs a message loop, as a modal window does. Otherwise the timer is
            // disposed before it ticks and -1 is returned.
            Raise(link, typeof(LinkLabel), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
            timer.Dispose();
            return rows;
        }

        [Fact]
        public void Each_detail_window_lists_as_many_rows_as_its_count_on_the_main_window()
        {
            using (CoreMonitor form = ShowMonitor())
            {
                Press(form, "Start");
                // Waiting until the component count is non-zero ensures the links hold fetched
                // counts before the updates are stopped.
                WaitUntil(() => Find<LinkLabel>(form, "lnk_component").Text != "0", 10000);
                Press(form, "End");
                foreach (var pair in new[] {
                    Tuple.Create("lnk_count", typeof(FrmOnlineInfo)),
                    Tuple.Create("lnk_component", typeof(FrmComponentInfo)),
                    Tuple.Create("lnk_sql", typeof(CoreSqlInfo)) })
                {
                    LinkLabel link = Find<LinkLabel>(form, pair.Item1);
                    Assert.Equal(int.Parse(link.Text), RowsOfWindowOpenedBy(link, pair.Item2));
                }
            }
        }
    }
}
