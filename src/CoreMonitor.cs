/*
 * Runs a performance dashboard. On load it fills the colour list and reads the OS details once,
 * then starts a background thread that waits for FlagRun. While FlagRun is set, that thread polls
 * the CorePerformanceMonitor service for CPU, memory, thread, user and component figures, and
 * CoreDBUtil for connection-pool status. Each figure reaches its panel through a wrapper that
 * updates the control directly on the UI thread, or re-posts itself with BeginInvoke from the
 * poller. The Start button also reads disk usage once on the UI thread and builds one DiskInfo
 * column per disk. The link clicks open modal detail forms that share ob.
 */
using System;
using System.Collections;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using RalvoRix.CA06;

namespace RalvoRix.CC01
{
    public partial class CoreMonitor : FrmBase
    {
        /// <summary>
        /// Holds DiskColor entries filled by AddColor at load; SetDiskInfo indexes it by position,
        /// so it must be filled before the first Start click.
        /// </summary>
        ArrayList color = new ArrayList();
        /// <summary>
        /// Keeps the polling loop alive; nothing shown ever clears it, so the loop runs, the thread
        /// being a background thread, until the program ends when the window closes.
        /// </summary>
        bool Flag = true; //用于控制更新线程
        /// <summary>
        /// Written by the toolbar handler on the UI thread and read by the polling thread; the
        /// poller sees the change on a later pass of its loop.
        /// </summary>
        bool FlagRun = false;//是否开始监控
        public CoreMonitor()
        {
            InitializeComponent();
            isLoadStlye = false;
        }
        
        private void CoreMonitor_Load(object sender, EventArgs e)
        {
            // AddColor runs before the thread starts and before any Start click, so the colour
            // list is ready when SetDiskInfo needs it.
            AddColor();
            // The OS details are read once here on the UI thread and are not refreshed by the
            // poller.
            getOsInfo();

            try
            {                
                System.Threading.Thread thread = new Thread(new ThreadStart(this.monitorInfoUpdate));
                // As a background thread it does not keep the process alive after the main window
                // closes.
                thread.IsBackground = true;
                thread.Start(); //启动线程
            }
            catch (System.Exception err)
            {
                // Only a failure to create or start the thread lands here; exceptions inside the
                // polling loop are caught in monitorInfoUpdate.
                Console.WriteLine(err.ToString());
            }
            
        }

        /**
         * 添加硬盘颜色list
         */ 
        private void AddColor()
        {
            // Adds five colour pairs; SetDiskInfo walks them with an index that wraps after 4, so
            // disk five takes the first pair again.
            DiskColor disk = new DiskColor();
            disk.BarColor = Color.Khaki;
            disk.PercentColor = Color.Gold;
            this.color.Add(disk);
            disk = new DiskColor();
            disk.BarColor = Color.GreenYellow;
            disk.PercentColor = Color.Chartreuse;
            this.color.Add(disk);
            disk = new DiskColor();
            disk.BarColor = Color.SkyBlue;
            disk.PercentColor = Color.DeepSkyBlue;
            this.color.Add(disk);
            disk = new DiskColor();
            disk.BarColor = Color.Coral;
            disk.PercentColor = Color.OrangeRed;
            this.color.Add(disk);
            disk = new DiskColor();
            disk.BarColor = Color.Khaki;
            disk.PercentColor = Color.Gold;
            this.color.Add(disk);
        }


        /**
         * 获取操作系统信息
         */ 
        private void getOsInfo()
        {
            //系统名，系统版本号，系统架构
            try
            {
                CoreClientParam ccp = new CoreClientParam();
                ccp.ServerName = "RalvoRix.SC01.CorePerformanceMonitor";
                ccp.MethodName = "getOsInfo";
                ccp.ServerParams = null;
                // The reply is checked by ReturnCode, and any exception is swallowed below, so the
                // three labels simply stay blank on failure.
                ccp = ExecuteNonQuery(ccp, CoreInvokeType.LocalInvoke);
                if (ccp.ReturnCode != 0)
                {
                    return;
                }
                ArrayList result = ccp.ReturnObject as ArrayList;
                if (result == null) return;
                // The reply list's order differs from the labels' order: index 0 is the name, 2
                // the version and 1 the architecture.
                lbl_osname.Text = result[0].ToString();
                lbl_osVersion.Text = result[2].ToString();
                lbl_osArch.Text = result[1].ToString();
            }
            catch
            {
                
            }
        }


        /// <summary>
        /// 点击开始按钮开始监控，点击结束按钮停止监控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            CoreClientParam ccp;
            // Items are matched by their Name, which the designer sets to Start and End.
            switch (e.ClickedItem.Name)
            {
                case "Start":
                    //根据服务器的启动方式启动监控线程
                    ccp = new CoreClientParam();
                    ccp.ServerName = "RalvoRix.SC01.CorePerformanceMonitor";
                    ccp.MethodName = "exec";
                    ccp.ServerParams = new object[]{""};
                    // The exec reply is not inspected, so monitoring is switched on even if this
                    // call returns a non-zero code.
                    ccp = ExecuteNonQuery(ccp, CoreInvokeType.LocalInvoke);
                    FlagRun = true;
                    // The disk panel is rebuilt on every Start click, from this call on the UI
                    // thread; the polling loop never refreshes it.
                    ReadDiskInfo();
                   break;
                case "End":
                    // Clearing the flag only makes the loop take its one-second idle branch; the
                    // thread itself keeps running.
                    FlagRun = false;
                   break;
                default:
                    break;
            }
        }

        public void monitorInfoUpdate()
        {
            while (Flag)
            {
                try
                {
                    if (FlagRun)
                    {
                        // No delay follows a successful poll, so while FlagRun is true the next
                        // request is sent as soon as this one returns; the one-second sleeps only
                        // apply after a failed call or while monitoring is stopped.
                        CoreClientParam ccp = new CoreClientParam();
                        ccp.ServerName = "RalvoRix.SC01.CorePerformanceMonitor";
                        ccp.MethodName = "getMonitorInfo";
                        ccp.ServerParams = null;
                        ccp = ExecuteNonQuery(ccp, CoreInvokeType.LocalInvoke);
                        // After a non-zero return code the next poll follows a second later.
                        if (ccp.ReturnCode != 0)
                        {
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                        ArrayList info = ccp.ReturnObject as ArrayList;
                        // A reply that is not an ArrayList skips both this poll's figures and the
                        // connection read, and the loop retries at once.
                        if (info == null) continue;
                        if (info.Count >= 6)
                        {
                            // The updates share one try, so an exception in one of them skips the
                            // updates after it in this poll, but the connection-pool read below
                            // still runs.
                            try
                            {
                                systemCPUUpdate((double)info[2], info[5] as ArrayList); //CPU信息，活动线程数，峰值线程数，处于WAITING的线程
                                systemMemoryUpdate((Hashtable)info[1]);//物理内存
                                JvmMemoryUpdate((Hashtable)info[0]);//JVM内存使用情况
                                threadInfoUpdate((Hashtable)info[3]);//线程信息
                                OnlineUserCount(info[4].ToString());//在线用户数
                                ArrayList other = info[6] as ArrayList;
                                ComponentCount(other[0].ToString(), other[1].ToString());//组建数及SQL总数
                            }
                            catch
                            {
                            }
                        }
                        //读取数据库连接信息
                        CoreClientParam cc = new CoreClientParam();
                        cc.ServerName = "RalvoRix.Util.CoreDBUtil";
                        cc.MethodName = "GetConnectionStatu";
                        // The pool status is read with ExecuteQuery, and its ReturnObject is
                        // turned into a comma-separated string for ConnUpdate.
                        cc = ExecuteQuery(cc, CoreInvokeType.LocalInvoke);
                        string result = "";
                        if (cc.ReturnCode != 0)
                        {
                            System.Threading.Thread.Sleep(1000);
                            continue;
                        }
                        result = cc.ReturnObject.ToString();
                        ConnUpdate(result);
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Splits the pool string by position: field 0 goes to minu, 1 to total, 2 to act, 3 to min
        /// and 4 to wait. The fields are forwarded in that same order. An empty string forwards
        /// five empty values. A string with fewer than five fields throws inside the try, so
        /// nothing is shown for that poll.
        /// </summary>
        public void ConnUpdate(string result)
        {
            string minu, min, total, act,wait;
            minu = "";
            min = "";
            total = "";
            act = "";
            wait = "";
            try
            {
                if (result != "")
                {
                    string[] result_arr = result.Split(',');
                    minu = result_arr[0];
                    total = result_arr[1];
                    act = result_arr[2];
                    min = result_arr[3];
                    wait = result_arr[4];

                }
                
                ConnUpdateDel(minu, total, act, min, wait);
            }
            catch
            {
            }
        }

        /// <summary>
        /// One five-string signature is shared by several marshalling wrappers, so each of them can
        /// re-post itself through BeginInvoke.
        /// </summary>
        delegate void MyDeleMethod(string str1, string str2, string str3, string str4, string str5);
        delegate void MyMemoDeleMethod(string str1, string str2, string str3, string str4, string str5,string str6);
        delegate void MyUserDeleMethod(string str1);
        /// <summary>
        /// All the wrappers follow the same pattern. On the UI thread InvokeRequired is false and
        /// the control is set directly. From the poller, the method posts itself to the form with
        /// BeginInvoke and returns at once; when it re-runs on the UI thread, it takes the direct
        /// branch.
        /// </summary>
        public void ConnUpdateDel(string str1, string str2, string str3,string str4,string str5)
        {
            if (this.frmConnectionState1.InvokeRequired == false)
            {
                this.frmConnectionState1.setConnUpdateInfo(str1, str2, str3, str4, str5);            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(ConnUpdateDel);
                this.BeginInvoke(ThreadDel, new object[] { str1, str2, str3, str4, str5});
            }
          
        }

        /// <summary>
        /// Forwards the user count string unchanged to the marshalling wrapper.
        /// </summary>
        private void OnlineUserCount(string usercount)
        {
            UserCountUpdate(usercount);
        }

        private void UserCountUpdate(string str1)
        {
            if (this.usercount1.InvokeRequired == false)
            {
                this.usercount1.setUserCount(str1);
            }
            else
            {
                MyUserDeleMethod ThreadDel = new MyUserDeleMethod(UserCountUpdate);
                this.BeginInvoke(ThreadDel, new object[] { str1 });
            }

        }

        /**
         * JVM内存信息
         */ 
        public void JvmMemoryUpdate(Hashtable jvmHash)
        {
            try
            {
                // Used memory is total minus free; for example, total 512 and free 128 give 384.
                // Any missing key or unparsable value ends up in the empty catch, and the panel
                // keeps its last figures.
                float usedMemory = float.Parse(jvmHash["jvmTotalMemory"].ToString()) - float.Parse(jvmHash["jvmFreeMemory"].ToString());
                // Only the maximum and the computed used value reach the panel; the last three
                // arguments are always empty.
                this.JvmMemoryInfo(jvmHash["jvmMaxMemory"].ToString(), usedMemory.ToString(), "", "", "");
            }
            catch
            {
            }
        }

        private void JvmMemoryInfo(string str1, string str2, string str3, string str4, string str5)
        {
            if (this.jvmMemoryInfo1.InvokeRequired == false)
            {
                this.jvmMemoryInfo1.setJvmMemoryInfo(str1, str2, str3, str4, str5);
            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(this.JvmMemoryInfo);
                this.BeginInvoke(ThreadDel, new object[] { str1, str2, str3, str4, str5 });
            }
        }

        /**
         * 系统内存信息
         */
        public void systemMemoryUpdate(Hashtable sysHash)
        {
            try
            {
                // The used value is parsed to float and back to text, so a reading like "2048.50"
                // is shown as "2048.5".
                float usedMemory = float.Parse(sysHash["physicUsedMemory"].ToString());
                SystemMemoryInfo(sysHash["physicTotalMemory"].ToString(), usedMemory.ToString(), "", "", "");
            }
            catch
            {
            }
        }


        private void SystemMemoryInfo(string str1,string str2, string str3, string str4, string str5)
        {
            if (this.phyMemoryInfo1.InvokeRequired == false)
            {
                this.phyMemoryInfo1.setPhyMemoryInfo(str1, str2, str3, str4, str5);
            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(this.SystemMemoryInfo);
                this.BeginInvoke(ThreadDel, new object[] {str1, str2, str3, str4, str5 });
            }
        }



        /**
         * 系统CPU使用率
         */
        public void systemCPUUpdate(double cpuInfo, ArrayList al)
        {
            try
            {
                // The cast truncates, so 37.8 shows as 37 in the CPU panel, while the chart
                // receives the unrounded 0.378.
                int cpu = (int)cpuInfo;
                // lineChart1 is added to directly from the polling thread: LineChart.Add locks its
                // points and posts its own repaint, so it needs no BeginInvoke here.
                this.lineChart1.Add((float)cpuInfo / 100f);
                // The list's first three entries carry the thread counts, and the truncated CPU
                // value is passed fourth.
                systemCpuUpd(al[0].ToString(), al[1].ToString(), al[2].ToString(), cpu.ToString(), "");
            }
            catch
            {
            }
        }

        private void systemCpuUpd(string str1, string str2, string str3, string str4, string str5)
        {
            if (this.cpuUseInfo1.InvokeRequired == false)
            {
                // Only the first four values are shown; the fifth is always passed as an empty
                // string.
                this.cpuUseInfo1.setCpuInfo(str1, str2, str3, str4, "");
            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(systemCpuUpd);
                this.BeginInvoke(ThreadDel, new object[] { str1, str2, str3, str4, "" });
            }
        }

        /**
         * 线程统计
         */
        public void threadInfoUpdate(Hashtable threadHash)
        {
            try
            {
                // activeThrdCount is read twice, so the first two values sent to the thread panel
                // are the same figure.
                string active = threadHash["activeThrdCount"].ToString();
                string actived = threadHash["activeThrdCount"].ToString();
                string peaked = threadHash["peakThrdCount"].ToString();
                string cputime = threadHash["currentThrdUserTime"].ToString();
                string usertime = threadHash["currentThrdTime"].ToString();
                threadUpdateDel(active, actived, peaked, cputime, usertime);
            }
            catch
            {
            }
        }


        public void threadUpdateDel(string str1, string str2, string str3,string str4, string str5)
        {
            if (this.threadInfoControl1.InvokeRequired == false)
            {
                this.threadInfoControl1.setUpadateInfo(str1, str2, str3,str4, str5);
            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(threadUpdateDel);
                this.BeginInvoke(ThreadDel, new object[] {str1, str2, str3,str4, str5});

            }
        }


        /**
         * 硬盘统计
         */ 
        delegate void DeleMethod();
        /// <summary>
        /// Runs on the UI thread from the Start handler. It reads the disk list once and hands it
        /// straight to SetDiskInfo.
        /// </summary>
        private void ReadDiskInfo()
        {
            CoreClientParam ccp = new CoreClientParam();
            ccp.ServerName = "RalvoRix.SC01.CorePerformanceMonitor";
            ccp.MethodName = "getDistInfo";
            ccp.ServerParams = null;
            ccp = ExecuteNonQuery(ccp, CoreInvokeType.LocalInvoke);
            if (ccp.ReturnCode != 0)
            {
                return;
            }
            ArrayList disk = ccp.ReturnObject as ArrayList;
            SetDiskInfo(disk);
        }

        private void settableLayoutPanel(int num)
        {
            // Clearing the controls and column styles first lets a repeated Start click rebuild
            // the grid rather than stack new columns onto the old ones.
            this.tableLayoutPanel3.Controls.Clear();
            this.tableLayoutPanel3.ColumnStyles.Clear();
            this.tableLayoutPanel3.ColumnCount = num;
            // The division is on integers: 4 columns give 25 each, and 6 columns give 16 each.
            // Percent columns share the space in proportion to their values, so equal values still
            // split the width evenly.
            float columnWidth = 100 / num;
            for (int i = 0; i < num; i++)
            {
                this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, columnWidth));
            }

        }

        private void SetDiskInfo(ArrayList disk)
        {
            // At least four columns are kept, so two disks fill two of four equal columns; six
            // disks get six columns.
            if (disk.Count <= 4) 
            {
                settableLayoutPanel(4);
            }
            else
            {
                settableLayoutPanel(disk.Count);
            }
           
            int num = 0;
            for (int k = 0; k < disk.Count; k++)
            {
                DiskColor di = this.color[num] as DiskColor;
                ArrayList al = disk[k] as ArrayList;
                DiskInfo info = new DiskInfo();
                info.Dock = DockStyle.Fill;
                // Each disk entry is read by position: 0 is the name, 1 the total, 2 the used and
                // 3 the available size, all shown in G.
                info.Name = al[0].ToString();
                info.TotalDisk = al[0].ToString() + " " + al[1].ToString() + " G";
                info.AvailableDisk = "可使用：" + al[3].ToString() + " G";
                info.UsedDisk = "已使用：" + al[2].ToString() + " G";
                // Sizes are rounded to whole numbers for the bar; for example, "99.6" becomes a
                // maximum of 100.
                info.Maximum = int.Parse(Math.Round(double.Parse(al[1].ToString())).ToString());
                info.Value = int.Parse(Math.Round(double.Parse(al[2].ToString())).ToString());
                info.BarColor = di.BarColor;
                info.PercentColor = di.PercentColor;
                num = num + 1;
                // The colour index wraps after four, so disks 1 to 4 take entries 0 to 3, and disk
                // 5 starts again at entry 0.
                if (num >= 4)
                    num = 0;
                // Disk k is placed in column k of the single row.
                this.tableLayoutPanel3.Controls.Add(info, k, 0);
            }

        }

        //启动在线用户监视页面
        private void usercount1_Link_Click(object sender, EventArgs e)
        {
            FrmOnlineInfo frm = new FrmOnlineInfo();
            frm.StartPosition = FormStartPosition.CenterScreen;
            // The detail form is given the same ob as this window.
            frm.ob = ob;
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // once the dialog returns.
            frm.Dispose();
        }


        /**
         * 组件及SQL信息统计
         */

        private void ComponentCount(string comcount,string sqlcomcount)
        {
            ComponentUpdate(comcount, sqlcomcount, "", "", "");
        }

        private void ComponentUpdate(string str1, string str2, string str3, string str4, string str5)
        {
            if (this.componetAndSqlInfo1.InvokeRequired == false)
            {
                // Only the component and SQL counts reach the control; the other three parameters
                // exist only to fit the shared delegate signature.
                this.componetAndSqlInfo1.setOtherCount(str1, str2);
            }
            else
            {
                MyDeleMethod ThreadDel = new MyDeleMethod(ComponentUpdate);
                this.BeginInvoke(ThreadDel, new object[] { str1, str2, "", "", "" });
            }
        }

        //启动组建信息监视界面
        private void componetAndSqlInfo1_comLink_Click(object sender, EventArgs e)
        {
            // Like the other link handlers, this opens a modal window centred on screen that
            // shares ob and is disposed after it closes.
            FrmComponentInfo frm = new FrmComponentInfo();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ob = ob;
            frm.ShowDialog();
            frm.Dispose();
        }

        //启动SQL信息监视器
        private void componetAndSqlInfo1_sqlLinkClick(object sender, EventArgs e)
        {
            // The SQL detail window follows the same modal, shared-ob and dispose-after-close
            // pattern.
            CoreSqlInfo frm = new CoreSqlInfo();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ob = ob;
            frm.ShowDialog();
            frm.Dispose();
        }


    }
}
