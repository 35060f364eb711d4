/*
 * Configures a networked display module over TCP from a Windows Forms window. Each combo box
 * change, mode button or calendar button builds a small frame starting with 'S' and sends it over
 * a fresh connection to ipAddr, and the chosen values are mirrored into an 11-line Unicode
 * cfg.ini. The Load handler fills the controls, restores them from that file, sets FromFlash, and
 * then starts two thread-pool loops that marshal onto the UI thread. One loop runs the WiFi
 * credentials handshake on a long-lived socket and polls it for a 4-byte address reply. The other
 * sends a .bin file in 1024-byte chunks, each behind an A5 5A length header, and updates a
 * progress bar. GetIP_Flag, TcpSend_FLAG and UartFlag switch these loops on and off.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Net;    //定义一些 IP 的信息 如 IP 地址
using System.Net.Sockets;  //网络相关的
using System.IO;
using System.Configuration;

namespace vfdTCP发送与接收
{
    public partial class vfdTCP : Form
    {
        #region
        public static readonly string strfolder = Directory.GetCurrentDirectory();
        /// <summary>
        /// cfg.ini is resolved against the process working directory at type initialization, so it
        /// lands wherever the program was started from, not necessarily beside the executable.
        /// </summary>
        public static readonly string folderFile = Directory.GetCurrentDirectory() + @"\cfg.ini";
        /// <summary>
        /// Public static, so code outside this class can read or replace it. Load overwrites it
        /// with the second line of cfg.ini, and the handshake sends it verbatim after "AT+AP=".
        /// </summary>
        public static string NamePass= "WIFI_SSID,WIFI_PASSWORD";
        private readonly string cfgStr =
            "false " + ipAddrDefault.Address + "\r\n" +
            "WIFI_SSID,WIFI_PASSWORD\r\n" +
            "亮度设置：亮度0\r\n" +
            "采集方式：MIC\r\n" +
            "模式选择：模式0\r\n"+
            "数字AGC：AGC0\r\n"+
            "缓慢处理：无处理\r\n"+
            "模式选择：模式0\r\n"+
            "检测音乐：关闭检测\r\n"+
            "自动切换：关闭自动\r\n"+
            
            "模式选择：模式0\r\n";

        /// <summary>
        /// Both endpoints use port 10000. ipAddrRouter is replaced once the device reports the
        /// address it got from the router. The default address is the appSettings value
        /// ipAddrDefault.
        /// </summary>
        static IPEndPoint ipAddrDefault = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["ipAddrDefault"]), 10000);
        static IPEndPoint ipAddrRouter = new IPEndPoint(IPAddress.Parse("192.168.0.189"), 10000);
        private IPEndPoint ipAddr = ipAddrDefault;
        
        #endregion

        public vfdTCP()
        {
            InitializeComponent();
        }

        #region...
        /// <summary>
        /// The long-lived connection is used only by the credentials handshake, the address polling
        /// and StopIP. Per-packet sends open their own local sockets instead.
        /// </summary>
        Socket socket;
        /// <summary>
        /// This stays null until the first WiFi button click creates it in tcpButton_Click's catch
        /// block.
        /// </summary>
        register frm登录;
        /// <summary>
        /// The receive buffer is 4096 bytes, but only a receive that returns exactly 4 bytes is
        /// acted on.
        /// </summary>
        byte[] IPdata = new byte[4096];
        int IPaddrL = 0;   
        public static bool GetIP_Flag = false;
        public static bool TcpSend_FLAG = false;
        /// <summary>
        /// Counts polling passes that found no data. A pass costs at least the 20 ms sleep plus the
        /// 1 ms poll, so the 1500-pass limit means waiting at least about 31 seconds.
        /// </summary>
        int IPnum = 0;
        /// <summary>
        /// Sends the 6-byte frame 'S','z',3,dat,CR,LF on the long-lived socket. The 3 matches the
        /// number of bytes that follow it. Nothing is sent when no handshake socket exists yet or
        /// when dat is not 0 or 1. The handshake sends 1 after the credentials and 0 once an
        /// address arrives or polling times out.
        /// </summary>
        public void StopIP(int dat)
        {
            byte[] buffer = new byte[6];
            if (socket == null)
            {
                return;
            }
            else
            {
                if (dat > 1) return;
                buffer[0] = (byte)'S';
                buffer[1] = (byte)'z';
                buffer[2] = 3;
                buffer[3] = (byte)dat;
                buffer[4] = 13;
                buffer[5] = 10;
                socket.Send(buffer);
            }
        }
        #endregion

        private void tcpButton_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog opens, so only a flag set during this dialog session
            // starts a handshake in the socket loop.
            TcpSend_FLAG = false;
            // On the first click frm登录 is still null, so this block throws and the catch block
            // creates the dialog and shows it centred the same way.
            try
            {
                frm登录.StartPosition = FormStartPosition.Manual;
                frm登录.Location = new System.Drawing.Point(this.Location.X + (this.Width - frm登录.Width) / 2, this.Location.Y + (this.Height - frm登录.Height) / 2);
                frm登录.ShowDialog();
                frm登录.Focus();
            }
            catch
            {
                frm登录 = new register();
                frm登录.StartPosition = FormStartPosition.Manual;
                frm登录.Location = new System.Drawing.Point(this.Location.X + (this.Width - frm登录.Width) / 2, this.Location.Y + (this.Height - frm登录.Height) / 2);
                frm登录.ShowDialog();
            }
        }
        public void SetIP_to_File(string strg)
        {
            try
            {
                string[] inidat = File.ReadAllLines(folderFile, Encoding.Unicode);
                int cnt = inidat.Length;
                if (cnt < IniMax)
                {
                    MessageBox.Show("配置文件有问题，请删除配置文件，生产默认文件！");
                    return;
                }
                inidat[0] = strg;
                File.WriteAllLines(folderFile, inidat, Encoding.Unicode);
            }
            catch { }
        }
        #region //线程任务
        //线程任务
        private void ThreadTaskSocket(object param)
        {
            while (true)
            {
                try {
                    Thread.Sleep(20);
                    SocketReceiver_Start();
                } catch { }
                
            }
        }
        private  void SocketReceiver_Start()
        {
           try
           {          
                // On the pool thread this branch re-enters the method through Invoke, so the body
                // always runs on the UI thread. The Thread.Sleep calls in the handshake and in
                // TcpSendData therefore pause the window.
                if (tcpButton.InvokeRequired)
                {
                    TaskSocket ts = new TaskSocket(SocketReceiver_Start);
                    try { this.Invoke(ts); } catch { }
                }
                else
                {
                    // Returns when the window handle has not been created yet and the form is not
                    // disposed, because Invoke needs a handle.
                    if (!this.IsHandleCreated && !this.IsDisposed)
                        return;
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        if (GetIP_Flag)
                        {
                            // Poll waits 1000 microseconds, which is 1 ms, so the wait never
                            // blocks for long. A connection the module closed stays readable with
                            // no bytes, so that counts as a pass with no data.
                            if (socket.Poll(1000, SelectMode.SelectRead) && socket.Available > 0)//非阻塞模式，监测
                            {
                                IPaddrL = socket.Receive(IPdata);
                                if (4 == IPaddrL)
                                {
                                    if (!(IPdata[0] == 0 && IPdata[1] == 0 && IPdata[2] == 0 && IPdata[3] == 0))
                                    {
                                        string strip = IPdata[0] + "." + IPdata[1] + "." + IPdata[2] + "." + IPdata[3];
                                        tcpTxt.Clear();
                                        tcpTxt.AppendText("获取IP地址为: " + strip);
                                        // StopIP must come before Close because it writes on this
                                        // same socket. The address is then stored in ipAddr, shown
                                        // in ipLb and saved as "true <address>" so Load restores
                                        // it on the next start.
                                        StopIP(0);
                                        ipAddrRouter = new IPEndPoint(IPAddress.Parse(strip), 10000);
                                        ipAddr = ipAddrRouter;
                                        ipLb.Text = "true " + strip;
                                        socket.Shutdown(SocketShutdown.Both);
                                        socket.Close();
                                        GetIP_Flag = false; IPnum = 0;
                                        SetIP_to_File("true " + strip);
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // After more than 1500 empty passes, the code stops the module,
                                // reverts to the default endpoint and saves "false <default>".
                                if (++IPnum > 1500)
                                {
                                    StopIP(0);
                                    tcpTxt.Clear();
                                    tcpTxt.AppendText("获取IP地址失败！");
                                    ipAddr = ipAddrDefault;
                                    socket.Shutdown(SocketShutdown.Both);
                                    socket.Close();
                                    GetIP_Flag = false;
                                    SetIP_to_File("false " + ipAddrDefault.Address);
                                    return; 
                                }                               
                            }
                            // Every 25 passes, about half a second, the status text cycles through
                            // 1 to 5 dots. For example, IPnum 50 gives (50/25)%5 = 2, which shows
                            // three dots.
                            if (IPnum % 25 == 0)
                            {
                                tcpTxt.Clear();
                                switch ((IPnum / 25) % 5)
                                {
                                    case 0: tcpTxt.AppendText("正在获取IP地址."); break;
                                    case 1: tcpTxt.AppendText("正在获取IP地址.."); break;
                                    case 2: tcpTxt.AppendText("正在获取IP地址..."); break;
                                    case 3: tcpTxt.AppendText("正在获取IP地址...."); break;
                                    case 4: tcpTxt.AppendText("正在获取IP地址....."); break;
                                    default: break;

                                }
                            }
                        }
                        // TcpSend_FLAG is set outside this file, by the credentials dialog. It is
                        // cleared first so the handshake runs only once per request.
                        if (TcpSend_FLAG)
                        {
                            TcpSend_FLAG = false;
                            // Any polling in progress is cancelled and the label is reset before a
                            // new connection is made. The previous socket is closed so only one
                            // handshake socket is open at a time.
                            GetIP_Flag = false; IPnum = 0;
                            ipLb.Text = "false " + ipAddrDefault.Address;
                            if (socket != null) socket.Close();
                            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                            ipAddr = ipAddrDefault;
                            try
                            {
                                // The connection goes to the module's own default address. If the
                                // connect fails, the new socket is closed and the method returns
                                // with GetIP_Flag still false, so no polling starts.
                                socket.Connect(ipAddr);
                            }
                            catch
                            {
                                socket.Close();
                                MessageBox.Show("没找到对应的IP地址或者端口号\r\n请先连接到vfd25363默认的WiFi，再进行设置！");
                                return ;
                            }  
                            // The credentials string is sent in UTF-8 and terminated with CR LF.
                            socket.Send(Encoding.UTF8.GetBytes("AT+AP=" + NamePass + "\r\n"));
                            tcpTxt.Clear();
                            tcpTxt.AppendText("正在获取IP地址.");
                            // The order is: credentials, a 200 ms pause, StopIP(1), a 20 ms pause,
                            // and only then polling is enabled. Replies that arrive before polling
                            // starts wait in the socket until the first poll.
                            Thread.Sleep(200);
                            StopIP(1);
                            Thread.Sleep(20);
                            GetIP_Flag = true;
                        }
                    }));
                }
           }
           catch{  }
        }
        #endregion

        #region 关闭sock2的线程
        private delegate string ConnectSocketDelegate(IPEndPoint ipep, Socket sock);
        private delegate void TaskSocket();
        private delegate void TaskUart();
        /// <summary>
        /// Returns an empty string when the connect succeeds and the exception message when it
        /// fails. Callers test the result against "".
        /// </summary>
        private string ConnectSocket(IPEndPoint ipep, Socket sock)//设置超时时间
        {
            string error = "";
            try
            {
                sock.Connect(ipep);
            }
            catch(Exception e)
            {
                error = e.Message;
            }
            return error;
        }
        
        /// <summary>
        /// Opens a new connection to ipAddr for every packet. The connect runs on a pool thread
        /// while this thread waits up to 1500 ms. Because of ||, EndInvoke is called only when the
        /// wait finished in time. On a timeout the socket is closed while the connect may still be
        /// pending.
        /// </summary>
        public void TcpSendData(byte[] pdata)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            //通过代理异步调用ConnectSocket方法,该方法返回一个异步对象
            ConnectSocketDelegate d = new ConnectSocketDelegate(ConnectSocket);
            IAsyncResult result = d.BeginInvoke(ipAddr, socket, null, null);
            //设置异步对象的超时时间
            bool success = result.AsyncWaitHandle.WaitOne(1500, false);
            //成功则发送数据
            if (!success || d.EndInvoke(result) != "")
            {
                //线程超时则关闭套接字,并弹出信息
                socket.Close();
                MessageBox.Show("没找到对应的IP地址或者端口号\r\n请先连接到vfd25363默认的WiFi，再进行设置！");
            }
            else
            {
                socket.Send(pdata);
                // The 50 ms pause between send and shutdown runs on the calling thread, which is
                // the UI thread for every caller in this class.
                Thread.Sleep(50);                
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
        }
        /// <summary>
        /// Same as TcpSendData, but a failed or timed-out connect also clears UartFlag, which stops the
        /// firmware chunk loop.
        /// </summary>
        public void UpdataTCP(byte[] pdata)
        {
            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            //通过代理异步调用ConnectSocket方法,该方法返回一个异步对象
            ConnectSocketDelegate d = new ConnectSocketDelegate(ConnectSocket);
            IAsyncResult result = d.BeginInvoke(ipAddr, socket, null, null);
            //设置异步对象的超时时间
            bool success = result.AsyncWaitHandle.WaitOne(1500, false);
            //成功则发送数据
            if (!success || d.EndInvoke(result) != "")
            {
                // UartFlag is cleared before the message box, so the chunk loop sends nothing
                // further for this file.
                UartFlag = false;
                //线程超时则关闭套接字,并弹出信息
                socket.Close();
                MessageBox.Show("没找到对应的IP地址或者端口号\r\n请先连接到vfd25363默认的WiFi，再进行设置！");
            }
            else
            {
                socket.Send(pdata);
                Thread.Sleep(50);
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
        }
        #endregion
        #region 发送数据包
        /// <summary>
        /// Builds the 6-byte command frame 'S',cmd,3,dat,CR,LF. For example, SetSendData(2, 3)
        /// sends 53 02 03 03 0D 0A in hex. Both values are truncated to a byte.
        /// </summary>
        public void SetSendData(int cmd,int dat)
        {
            byte[] buffer = new byte[6];
            buffer[0] = (byte)'S';
            buffer[1] = (byte)cmd;
            buffer[2] = 3;
            buffer[3] = (byte)dat;
            buffer[4] = 13;
            buffer[5] = 10;

            TcpSendData(buffer);
        }
        #endregion

        #region 设置系统日历
        /// <summary>
        /// With flag true the method sends the PC clock. With flag false it sends the six date and
        /// time combo boxes, whose texts come from the lists filled in Load.
        /// </summary>
        public void SetSystemData(bool flag)
        {
            int year=0,month=0,day=0,hour=0,min=0,sec=0;
            if(flag)
            {
                year = DateTime.Now.Year;
                month = DateTime.Now.Month;
                day = DateTime.Now.Day;
                hour = DateTime.Now.Hour;
                min = DateTime.Now.Minute;
                sec = DateTime.Now.Second;
            }
            else
            {
                year = Convert.ToInt32(yearCbx.Text);
                month = Convert.ToInt32(monthCbx.Text);
                day = Convert.ToInt32(dayCbx.Text);
                hour = Convert.ToInt32(hourCbx.Text);
                min = Convert.ToInt32(minCbx.Text);
                sec = Convert.ToInt32(secCbx.Text);
            }
            // Only the last two digits of the year are sent, so the combo's range 2000 to 2099
            // maps to 00 to 99.
            year = year % 100;
            byte[] buffer = new byte[11];
            buffer[0] = (byte)'S';
            buffer[1] = 1;
            buffer[2] = 8;
            // Each field is packed as BCD, with tens in the high nibble. For example, minute 47
            // gives 4*16+7 = 0x47 and hour 9 gives 0x09. The frame is 11 bytes, and the 8 in byte
            // 2 matches the number of bytes that follow it.
            buffer[3] = (byte)(year / 10 * 16 + year % 10);
            buffer[4] = (byte)(month / 10 * 16 + month % 10);
            buffer[5] = (byte)(day / 10 * 16 + day % 10);
            buffer[6] = (byte)(hour / 10 * 16 + hour % 10);
            buffer[7] = (byte)(min / 10 * 16 + min % 10);
            buffer[8] = (byte)(sec / 10 * 16 + sec % 10);
            buffer[9] = 13;
            buffer[10] = 10;
            TcpSendData(buffer);
        }
        #endregion


        private void lightCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // FromFlash is false while Load sets the combos' Text, so those restored selections
            // neither send packets nor rewrite the file.
            if (FromFlash)
            {
                try
                {
                    string[] inidat = File.ReadAllLines(folderFile, Encoding.Unicode);
                    int cnt = inidat.Length;
                    if (cnt < IniMax)
                    {
                        MessageBox.Show("配置文件有问题，请删除配置文件，生成默认文件！");
                        return;
                    }
                    ComboBox dg = (ComboBox)sender;
                    int dat = dg.SelectedIndex;
                    switch (dg.Name)
                {
                    case "lightCbx": //0亮度
                        // The upper bounds match the item counts Load adds. For example, lightCbx
                        // has 6 items, so an index above 5 is skipped without sending or changing
                        // the line.
                        if (dat > 5) break;
                        SetSendData(2, dat);
                        inidat[2] = "亮度设置：亮度" + dat.ToString();
                        break;
                    case "collectCbx"://1采集方式
                        if (dat >= 3) break;
                        SetSendData(5, dat);
                        // Each stored text equals the label plus the selected item's text, so Load
                        // can select the same item again after stripping the five-character label.
                        if (dat == 0) inidat[3] = "采集方式：MIC"; else if (1 == dat) inidat[3] = "采集方式：音频线L";else if(2 == dat)inidat[3] = "采集方式：音频线R";
                        break;
                    case "agcCbx"://数字AGC
                        if (dat > 5) break;
                        SetSendData(6, dat);
                        inidat[5] = "数字AGC：AGC" + dat.ToString();
                        break;
                    case "freqModeCbx":// 频谱相关
                        if (dat > 21) break;
                        SetSendData(4, dat);
                        inidat[4] = "模式选择：模式" + dat.ToString();
                        break;
                    case "slowCbx":// 效果处理
                        if (dat >= 6) break;
                        SetSendData(7, dat);
                        if (dat==0) inidat[6] = "缓慢处理：无处理"; else if(1==dat) inidat[6] = "缓慢处理：处理1";else if(2==dat) inidat[6] = "缓慢处理：处理2";else if(3==dat) inidat[6] = "缓慢处理：处理3";else if(4==dat) inidat[6] = "缓慢处理：处理4";else if(5==dat) inidat[6] = "缓慢处理：处理5";
                        break;
                    case "clockModeCbx"://8
                        if (dat > 4) break;
                        SetSendData(8, dat);
                        inidat[7] = "模式选择：模式" + dat.ToString();
                        break;
                    case "AutoMuiscCbx"://检测音乐
                        if (dat >= 3) break;
                        SetSendData(13, dat);
                        if (dat == 0) inidat[8] = "检测音乐：关闭检测"; else if (1 == dat) inidat[8] = "检测音乐：检测音乐1"; else if (2 == dat) inidat[8] = "检测音乐：检测音乐2";
                        break;
                    case "AutoModeCbx":// 自动切换
                        if (dat >= 3) break;
                        SetSendData(14, dat);
                        if (dat == 0) inidat[9] = "自动切换：关闭自动"; else if (1 == dat) inidat[9] = "自动切换：自动切换1"; else if (2 == dat) inidat[9] = "自动切换：自动切换2";
                        break;
                    case "LevelCbx":
                        if (dat > 3) break;
                        SetSendData(15, dat);
                        inidat[10] = "模式选择：模式" + dat.ToString();
                        break;
                    default: break;
                }
                    // The whole file is written back after every change, including when the switch
                    // skipped an out-of-range index.
                    File.WriteAllLines(folderFile, inidat, Encoding.Unicode);
                }
                catch { }
            }
            
        }

        private void vfdTCP_Load(object sender, EventArgs e)
        {
            // Each combo is filled before its Text is set. With the DropDownList style, setting
            // Text selects the item whose text matches.
            lightCbx.Items.Clear(); for (int i = 0; i < 6; i++) lightCbx.Items.Add("亮度" + i); lightCbx.Text = "亮度" + 0;
            collectCbx.Items.Clear(); collectCbx.Items.Add("MIC"); collectCbx.Items.Add("音频线L");collectCbx.Items.Add("音频线R"); collectCbx.Text = "MIC";
            freqModeCbx.Items.Clear(); for (int i = 0; i < 22; i++) freqModeCbx.Items.Add("模式" + i); freqModeCbx.Text = "模式" + 0;
            agcCbx.Items.Clear(); for (int i = 0; i < 6; i++) agcCbx.Items.Add("AGC" + i); agcCbx.Text = "AGC" + 0;
            slowCbx.Items.Clear(); slowCbx.Items.Add("无处理"); for (int i = 1; i < 6; i++) slowCbx.Items.Add("处理" + i); slowCbx.Text = "无处理";
            clockModeCbx.Items.Clear(); for (int i = 0; i < 5; i++) clockModeCbx.Items.Add("模式" + i); clockModeCbx.Text = "模式" + 0;
            AutoMuiscCbx.Items.Clear(); AutoMuiscCbx.Items.Add("关闭检测"); AutoMuiscCbx.Items.Add("检测音乐1"); AutoMuiscCbx.Items.Add("检测音乐2"); AutoMuiscCbx.Text = "关闭检测";
            AutoModeCbx.Items.Clear(); AutoModeCbx.Items.Add("关闭自动"); AutoModeCbx.Items.Add("自动切换1"); AutoModeCbx.Items.Add("自动切换2"); AutoModeCbx.Text = "关闭自动";
            LevelCbx.Items.Clear(); for (int i = 0; i < 4; i++) LevelCbx.Items.Add("模式" + i); LevelCbx.Text = "模式" + 0;
            hourCbx.Items.Clear(); for (int i = 0; i < 24; i++) hourCbx.Items.Add(i.ToString());
            minCbx.Items.Clear(); for (int i = 0; i < 60; i++) minCbx.Items.Add(i.ToString());
            secCbx.Items.Clear(); for (int i = 0; i < 60; i++) secCbx.Items.Add(i.ToString());

            // The year list covers 2000 to 2099, so assigning the current year's text below
            // selects it only within that range.
            yearCbx.Items.Clear(); for (int i = 0; i < 100; i++) yearCbx.Items.Add((2000 + i).ToString());
            monthCbx.Items.Clear(); for (int i = 1; i < 13; i++) monthCbx.Items.Add(i.ToString());
            dayCbx.Items.Clear(); for (int i = 1; i < 32; i++) dayCbx.Items.Add(i.ToString());

            yearCbx.Text = DateTime.Now.Year.ToString();
            monthCbx.Text = DateTime.Now.Month.ToString();
            dayCbx.Text = DateTime.Now.Day.ToString();
            hourCbx.Text = DateTime.Now.Hour.ToString();
            minCbx.Text = DateTime.Now.Minute.ToString();
            secCbx.Text = DateTime.Now.Second.ToString();
            try
            {
                // When the file is missing, the defaults are written and the controls keep the
                // values set above, so ipAddr stays at the default endpoint.
                if (!File.Exists(folderFile))
                {
                    File.WriteAllText(folderFile, cfgStr, Encoding.Unicode);
                }
                else
                {
                    string[] inidat = File.ReadAllLines(folderFile, Encoding.Unicode);
                    int cnt = inidat.Length;
                    // A file shorter than IniMax is replaced with the defaults and reread. cnt
                    // still holds the old line count, so only that many of the rewritten lines are
                    // applied below.
                    if (cnt < IniMax)
                    {
                        File.WriteAllText(folderFile, cfgStr, Encoding.Unicode);
                        inidat = File.ReadAllLines(folderFile, Encoding.Unicode);
                    }
                    if (cnt > 0)
                    {
                        ipLb.Text = inidat[0];
                        ipAddr = new IPEndPoint(IPAddress.Parse(inidat[0].Substring(inidat[0].IndexOf(" ") + 1)), 10000);
                    }
                    if (cnt > 1) NamePass = inidat[1];
                    // Substring(5) removes a label such as "亮度设置：" and leaves "亮度0", which matches
                    // an item in lightCbx.
                    if (cnt > 2) lightCbx.Text = inidat[2].Substring(5);

                    if (cnt > 3) collectCbx.Text = inidat[3].Substring(5);
                    if (cnt > 4) freqModeCbx.Text =inidat[4].Substring(5);
                    if (cnt > 5) agcCbx.Text = inidat[5].Substring(6);
                    if (cnt > 6) slowCbx.Text = inidat[6].Substring(5);
                    if (cnt > 7) clockModeCbx.Text = inidat[7].Substring(5);
                    if (cnt > 8) AutoMuiscCbx.Text = inidat[8].Substring(5);
                    if (cnt > 9) AutoModeCbx.Text = inidat[9].Substring(5);
                    if (cnt > 10) LevelCbx.Text = inidat[10].Substring(5);
                }


            }
            catch { }
            // FromFlash is set only after all restored values are in place, and both background
            // loops start only after that.
            FromFlash = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadTaskSocket));
            ThreadPool.QueueUserWorkItem(new WaitCallback(ThreadTaskUart));
        }

        /// <summary>
        /// The three display buttons share command 3, with 0, 1 and 2 selecting among them.
        /// </summary>
        private void FreqBtn_Click(object sender, EventArgs e)
        {
            SetSendData(3,0);
        }

        private void ClockBtn_Click(object sender, EventArgs e)
        {
            SetSendData(3, 1);
        }

        private void LevelBtn_Click(object sender, EventArgs e)
        {
            SetSendData(3, 2);
        }

        private void manualBtn_Click(object sender, EventArgs e)
        {
            SetSystemData(false);
        }

        private void autoBtn_Click(object sender, EventArgs e)
        {
            SetSystemData(true);
        }
        #region//设置数据
        int IniMax = 11;
        bool FromFlash = false;
        #endregion

        /// <summary>
        /// This changes only local state: it saves "false &lt;default&gt;", reverts ipAddr and
        /// updates the label. No packet goes to the module.
        /// </summary>
        private void OffWifi_Click(object sender, EventArgs e)
        {
            SetIP_to_File("false " + ipAddrDefault.Address);
            ipAddr = ipAddrDefault;
            ipLb.Text = "false " + ipAddrDefault.Address;
        }

        private void btnGetPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*(*.bin)|*.bin";
            if (dialog.ShowDialog() == DialogResult.OK)
                txtPath.Text = dialog.FileName;
        }
        /// <summary>
        /// UartOneCNT is the chunk size in bytes. UartBuf is replaced by the file contents on each
        /// upload.
        /// </summary>
        int UartOneCNT = 1024;
        byte[] UartBuf = new byte[2097152];
        /// <summary>
        /// UartCntMax counts the bytes not yet sent, UartCntMaxTime is the total chunk count,
        /// UartCntSUM counts the chunks sent so far, and UartTimCnt counts loop ticks since the
        /// last chunk.
        /// </summary>
        int UartCntMax = 0;
        int UartCntMaxTime = 0;
        int UartCntSUM = 0;
        int UartTimCnt = 0;
        bool UartFlag = false;

        private void btnReadBinData_Click(object sender, EventArgs e)
        {
            FileStream fs = new FileStream(txtPath.Text.Trim(), FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // The whole file is read into memory at once, and UartCntMax starts as its full
            // length.
            UartCntMax = (int)fs.Length;
            // UartCntMaxTime is the chunk count used for the percentage. For example, 2500 bytes
            // gives (2500+1023)/1024 = 3.
            UartCntMaxTime = (UartCntMax + UartOneCNT - 1) / UartOneCNT;
            UartBuf = br.ReadBytes(UartCntMax);
            br.Close();
            UartCntSUM = 0;
            // Only a file larger than 1024 bytes goes through the paced loop. A file of exactly
            // 1024 bytes or fewer goes out as one frame in the else branch and leaves the progress
            // bar untouched.
            if (UartCntMax > UartOneCNT)
            {
                byte[] buffer = new byte[UartOneCNT + 4];
                buffer[0] = 0xa5;
                buffer[1] = 0x5a;
                // The length is stored big-endian after A5 5A. 1024 gives 04 00. A 452-byte tail
                // gives 01 C4.
                buffer[2] = (byte)((UartOneCNT >> 8) & 0xff);
                buffer[3] = (byte)((UartOneCNT >> 0) & 0xff);
                for (int i = 0; i < UartOneCNT; i++) buffer[i + 4] = UartBuf[i];
                // UartFlag is set before UpdataTCP so that a failed first connect can clear it and
                // keep the loop from sending the rest.
                UartFlag = true;
                UpdataTCP(buffer);
                UartCntMax -= UartOneCNT;
                UartCntSUM = 1;
                UartTimCnt = 0;
            }     
            else
            {
                byte[] buffer = new byte[UartCntMax + 4];
                buffer[0] = 0xa5;
                buffer[1] = 0x5a;
                buffer[2] = (byte)((UartCntMax >> 8) & 0xff);
                buffer[3] = (byte)((UartCntMax >> 0) & 0xff);
                for (int i = 0; i < UartCntMax; i++) buffer[i + 4] = UartBuf[i];
                UpdataTCP(buffer);
                UartFlag = false;
            }
        }

        /// <summary>
        /// This loop never exits. Each 100 ms tick runs one step of the chunk sender, and the catch
        /// keeps an exception from ending the loop.
        /// </summary>
        private void ThreadTaskUart(object param)
        {
            while (true)
            {
                try {
                    Thread.Sleep(100);
                    ThreadTaskUart_Start();
                } catch { }
            }
        }
        /// <summary>
        /// This is the number of ticks between chunks. 5 ticks is about 0.5 s, and after every 12th
        /// chunk it becomes 20 ticks, about 2 s.
        /// </summary>
        int UartHX2Speed = 5;
        private void ThreadTaskUart_Start()
        {
            try
            {
                if (this.InvokeRequired)
                {
                    TaskUart ts = new TaskUart(ThreadTaskUart_Start);
                    try { this.Invoke(ts); } catch { }
                }
                else
                {
                    if (!this.IsHandleCreated && !this.IsDisposed)
                        return;
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        try
                        {
                            if (UartFlag)
                            {
                                if (++UartTimCnt >= UartHX2Speed)
                                {
                                    UartTimCnt = 0;
                                    // Chunk n starts at offset 1024*n. For example, a 2500-byte
                                    // file sends bytes 0 to 1023 on click. Then bytes 1024 to 2047
                                    // go out, leaving 452 bytes with SUM at 2. The final frame
                                    // carries bytes 2048 to 2499, sets SUM to 3 and clears
                                    // UartFlag.
                                    if (UartCntMax > UartOneCNT)
                                    {
                                        byte[] buffer = new byte[UartOneCNT + 4];
                                        buffer[0] = 0xa5;
                                        buffer[1] = 0x5a;
                                        buffer[2] = (byte)((UartOneCNT >> 8) & 0xff);
                                        buffer[3] = (byte)((UartOneCNT >> 0) & 0xff);
                                        for (int i = 0; i < UartOneCNT; i++) buffer[i + 4] = UartBuf[(UartOneCNT * UartCntSUM) + i];
                                        UartFlag = true;
                                        UpdataTCP(buffer);
                                        UartCntMax -= UartOneCNT;
                                        UartCntSUM++;
                                    }
                                    else
                                    {
                                        byte[] buffer = new byte[UartCntMax + 4];
                                        buffer[0] = 0xa5;
                                        buffer[1] = 0x5a;
                                        buffer[2] = (byte)((UartCntMax >> 8) & 0xff);
                                        buffer[3] = (byte)((UartCntMax >> 0) & 0xff);
                                        for (int i = 0; i < UartCntMax; i++) buffer[i + 4] = UartBuf[(UartOneCNT * UartCntSUM) + i];
                                        UpdataTCP(buffer);
                                        UartCntSUM++;
                                        UartFlag = false;
                                    }
                                    if (UartCntSUM % 12 == 0)
                                    {
                                        UartHX2Speed = 20;
                                    }
                                    else
                                    {
                                        UartHX2Speed = 5;
                                    }
                                    // Progress uses integer division over the chunk count. In the
                                    // 2500-byte example, after the second chunk it shows 2*100/3 =
                                    // 66 percent, and it reaches 100 after the third.
                                    plan.Value = (UartCntSUM * 100) / UartCntMaxTime;
                                    centage.Text = ((UartCntSUM * 100) / UartCntMaxTime).ToString() + "%";
                                }
                            }
                        }
                        catch { }
                    }));
                }
            }
            catch { }
        }
    }
   
}
