/*
 * NUnit tests that open the main form on the test thread, write the form's settings file as each
 * case needs, and click or change its controls. TcpListeners on port 10000 of chosen loopback
 * addresses record each connection's bytes. A WinForms timer answers the dialogs the form raises,
 * while Pump runs the message loop so timers and other window messages are handled while a test
 * waits. SetUp and TearDown make and free the timer, form and listeners for each test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace vfdTCP发送与接收.Tests
{
    /// <summary>
    /// Each test drives the main form as Program makes it, with a loopback listener on port 10000
    /// playing the display's WiFi module (App.config sets ipAddrDefault to 127.0.0.1).
    /// </summary>
    [TestFixture]
    public class vfdTCPTests
    {
        static readonly string[] Defaults = {
            "false 127.0.0.1", "WIFI_SSID,WIFI_PASSWORD", "亮度设置：亮度0", "采集方式：MIC", "模式选择：模式0", "数字AGC：AGC0",
            "缓慢处理：无处理", "模式选择：模式0", "检测音乐：关闭检测", "自动切换：关闭自动", "模式选择：模式0" };
        // The nine setting boxes in the order of their cfg.ini lines (2 to 10), and their commands.
        static readonly string[] Boxes = { "lightCbx", "collectCbx", "freqModeCbx", "agcCbx", "slowCbx", "clockModeCbx", "AutoMuiscCbx", "AutoModeCbx", "LevelCbx" };
        /// <summary>
        /// Cmds[i] is the command byte sent when Boxes[i] changes, with the new selected index as
        /// the value; lightCbx at index 1 gives Cmd(2, 1).
        /// </summary>
        static readonly int[] Cmds = { 2, 5, 4, 6, 7, 8, 13, 14, 15 };
        /// <summary>
        /// Start of the message the form shows when it cannot connect to the address for a frame;
        /// tests match it with StartsWith.
        /// </summary>
        const string NotFound = "没找到对应的IP地址或者端口号";

        /// <summary>
        /// The form under test; Open replaces it and TearDown disposes the last one.
        /// </summary>
        vfdTCP form;
        System.Windows.Forms.Timer dialogs;
        /// <summary>
        /// Texts of the message boxes Answer closed, in order; renewed for every test.
        /// </summary>
        List<string> messages;
        /// <summary>
        /// Every listener a test started, kept so TearDown can stop them all.
        /// </summary>
        List<TcpListener> listeners;
        /// <summary>
        /// What Answer types into the WiFi dialog before confirming it.
        /// </summary>
        string wifiName, wifiPass;

        [TestFixtureSetUp]
        public void Pool()
        {
            // Every form starts two endless pool loops, which outlive it; the connect of each frame
            // needs a pool thread of its own within 1.5 s.
            ThreadPool.SetMinThreads(64, 64);
        }

        [SetUp]
        public void Start()
        {
            messages = new List<string>();
            listeners = new List<TcpListener>();
            // A WinForms timer only ticks while the UI thread handles messages, in Pump or inside
            // a modal message loop, so dialogs are answered only then.
            dialogs = new System.Windows.Forms.Timer { Interval = 100 };
            dialogs.Tick += Answer;
            dialogs.Start();
        }

        [TearDown]
        public void Stop()
        {
            dialogs.Dispose();
            form.Dispose();
            // Stopping every listener frees port 10000 so the next test can bind the same address
            // again.
            foreach (TcpListener l in listeners) l.Stop();
        }

        // Confirms the WiFi dialog with wifiName and wifiPass, and closes message boxes, keeping their text.
        void Answer(object sender, EventArgs e)
        {
            // A copy is enumerated because closing a form changes Application.OpenForms while the
            // loop runs.
            foreach (Form f in new ArrayList(Application.OpenForms))
            {
                // The dialog stays around hidden between uses, so only a visible one is answered.
                if (f is register && f.Visible)
                {
                    Find<TextBox>(f, "nameTxt").Text = wifiName;
                    Find<TextBox>(f, "passTxt").Text = wifiPass;
                    Find<Button>(f, "confirmBtn").PerformClick();
                }
                else if (f.GetType().Name == "MessageBoxForm")
                {
                    // The shown text is read through reflection from the non-public instance field
                    // msgbox_text of the message box form.
                    messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            }
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        T Get<T>(string name) where T : Control
        {
            return Find<T>(form, name);
        }

        void Open(params string[] cfg)
        {
            if (form != null) form.Dispose();
            // With no lines given, the file on disk is kept, so Open() reopens the form on what
            // the previous form saved.
            if (cfg.Length > 0) File.WriteAllLines(vfdTCP.folderFile, cfg, Encoding.Unicode);
            form = new vfdTCP();
            form.Show();
        }

        void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        static string[] Cfg()
        {
            return File.ReadAllLines(vfdTCP.folderFile, Encoding.Unicode);
        }

        static void Pump(Func<bool> done, int ms)
        {
            // Handles queued window messages every 10 ms until done is true or ms milliseconds
            // pass, and returns either way, so callers assert afterwards; Pump(() => false, 500)
            // just lets the form run half a second.
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); !done() && DateTime.Now < end; Thread.Sleep(10))
                Application.DoEvents();
        }

        TcpListener Listen(string ip)
        {
            TcpListener l = new TcpListener(IPAddress.Parse(ip), 10000);
            l.Start();
            listeners.Add(l);
            return l;
        }

        // The next connection's bytes, up to the form's close.
        static byte[] Next(TcpListener module)
        {
            Pump(module.Pending, 3000);
            Assert.IsTrue(module.Pending(), "no frame arrived");
            using (TcpClient c = module.AcceptTcpClient())
            {
                MemoryStream ms = new MemoryStream();
                // CopyTo reads until the form closes its side, so the result is exactly one
                // connection's bytes.
                c.GetStream().CopyTo(ms);
                return ms.ToArray();
            }
        }

        static byte[] Read(TcpClient c, int count)
        {
            // Waits until count bytes are buffered, so the single Read below is expected to return
            // them all.
            Pump(() => c.Available >= count, 3000);
            byte[] data = new byte[count];
            Assert.AreEqual(count, c.GetStream().Read(data, 0, count));
            return data;
        }

        static byte[] Cmd(int cmd, int value)
        {
            // Layout 'S', command, 3, value, CR, LF, where 3 counts the value and CR LF; Cmd(3, 0)
            // is 0x53 0x03 0x03 0x00 0x0D 0x0A.
            return new byte[] { (byte)'S', (byte)cmd, 3, (byte)value, 13, 10 };
        }

        static int Bcd(byte b)
        {
            // Reads a packed BCD byte: 0x59 is 89, and 89 / 16 * 10 + 89 % 16 = 50 + 9 = 59.
            return b / 16 * 10 + b % 16;
        }

        [Test]
        public void Load_WritesTheDefaultCfgOrShowsTheSavedOne()
        {
            File.Delete(vfdTCP.folderFile);
            Open();
            CollectionAssert.AreEqual(Defaults, Cfg());
            Assert.AreEqual(22, Get<ComboBox>("freqModeCbx").Items.Count);
            Assert.AreEqual("关闭检测", Get<ComboBox>("AutoMuiscCbx").Text);

            string[] saved = { "true 127.0.0.2", "HomeNet,secret", "亮度设置：亮度3", "采集方式：音频线R", "模式选择：模式21", "数字AGC：AGC5",
                "缓慢处理：处理2", "模式选择：模式4", "检测音乐：检测音乐1", "自动切换：自动切换2", "模式选择：模式3" };
            Open(saved);
            Assert.AreEqual("true 127.0.0.2", Get<Label>("ipLb").Text);
            Assert.AreEqual("HomeNet,secret", vfdTCP.NamePass);
            for (int i = 0; i < Boxes.Length; i++)
                Assert.AreEqual(saved[i + 2].Substring(saved[i + 2].IndexOf('：') + 1), Get<ComboBox>(Boxes[i]).Text, Boxes[i]);
            TcpListener module = Listen("127.0.0.2");
            Click("FreqBtn");
            CollectionAssert.AreEqual(Cmd(3, 0), Next(module));
        }

        [Test]
        public void WifiSetup_SendsTheCredentialsAndTakesTheAnsweredAddress()
        {
            Open(Defaults);
            wifiName = "HomeNet";
            wifiPass = "pass,word";
            // With no listener the connect fails: the test expects the not-found message,
            // GetIP_Flag false and the welcome text.
            Click("tcpButton");
            Pump(() => messages.Count > 0, 3000);
            StringAssert.StartsWith(NotFound, messages.Single());
            Assert.IsFalse(vfdTCP.GetIP_Flag);
            Assert.AreEqual("欢迎使用本软件", Get<TextBox>("tcpTxt").Text);

            TcpListener module = Listen("127.0.0.1");
            Click("tcpButton");
            // The comma inside the password survives because the dialog joins with a comma and the
            // split is limited to two parts.
            Assert.AreEqual("HomeNet,pass,word", vfdTCP.NamePass);
            Assert.AreEqual("HomeNet,pass,word", Cfg()[1]);
            Pump(module.Pending, 3000);
            using (TcpClient c = module.AcceptTcpClient())
            {
                byte[] at = Encoding.UTF8.GetBytes("AT+AP=HomeNet,pass,word\r\n");
                // The credentials line and the address request Cmd('z', 1) arrive on one
                // connection, which the test holds open to answer.
                CollectionAssert.AreEqual(at.Concat(Cmd('z', 1)), Read(c, at.Length + 6));
                c.GetStream().Write(new byte[4], 0, 4);
                Pump(() => false, 500);
                StringAssert.StartsWith("正在获取IP地址", Get<TextBox>("tcpTxt").Text);
                Assert.AreEqual(0, c.Available);
                // A setting changed during the wait goes out on a connection of its own.
                Get<ComboBox>("lightCbx").SelectedIndex = 1;
                CollectionAssert.AreEqual(Cmd(2, 1), Next(module));

                c.GetStream().Write(new byte[] { 127, 0, 0, 3 }, 0, 4);
                CollectionAssert.AreEqual(Cmd('z', 0), Read(c, 6));
            }
            Assert.AreEqual("获取IP地址为: 127.0.0.3", Get<TextBox>("tcpTxt").Text);
            Assert.AreEqual("true 127.0.0.3", Get<Label>("ipLb").Text);
            Assert.AreEqual("true 127.0.0.3", Cfg()[0]);
            TcpListener router = Listen("127.0.0.3");
            Click("LevelBtn");
            CollectionAssert.AreEqual(Cmd(3, 2), Next(router));
        }

        [Test]
        public void WifiSetup_GivesUpWhenTheModuleClosesAndCanStartAgain()
        {
            string[] cfg = (string[])Defaults.Clone();
            cfg[0] = "true 127.0.0.3";
            Open(cfg);
            TcpListener module = Listen("127.0.0.1");
            wifiName = "HomeNet";
            wifiPass = "s3cret";
            int frames = "AT+AP=HomeNet,s3cret\r\n".Length + 6;
            Click("tcpButton");
            Pump(module.Pending, 3000);
            // Disposing the client right after the frames closes the connection, so no address
            // ever arrives.
            using (TcpClient c = module.AcceptTcpClient()) Read(c, frames);
            // The wait of about 30 s runs out.
            Pump(() => Get<TextBox>("tcpTxt").Text == "获取IP地址失败！", 120000);
            Assert.AreEqual("获取IP地址失败！", Get<TextBox>("tcpTxt").Text);
            Assert.IsFalse(vfdTCP.GetIP_Flag);
            Assert.AreEqual("false 127.0.0.1", Cfg()[0]);

            Click("tcpButton");
            Pump(module.Pending, 3000);
            using (TcpClient c = module.AcceptTcpClient())
            {
                Read(c, frames);
                Pump(() => false, 500);
                StringAssert.StartsWith("正在获取IP地址", Get<TextBox>("tcpTxt").Text);
                c.GetStream().Write(new byte[] { 127, 0, 0, 3 }, 0, 4);
                CollectionAssert.AreEqual(Cmd('z', 0), Read(c, 6));
            }
            Assert.AreEqual("true 127.0.0.3", Get<Label>("ipLb").Text);
        }

        [Test]
        public void Disconnect_GoesBackToTheDefaultAddress()
        {
            string[] cfg = (string[])Defaults.Clone();
            cfg[0] = "true 127.0.0.3";
            Open(cfg);
            Click("OffWifi");
            Assert.AreEqual("false 127.0.0.1", Get<Label>("ipLb").Text);
            Assert.AreEqual("false 127.0.0.1", Cfg()[0]);
            TcpListener module = Listen("127.0.0.1");
            Click("ClockBtn");
            CollectionAssert.AreEqual(Cmd(3, 1), Next(module));
        }

        [Test]
        public void DisplayMode_SendsTheModeCommand()
        {
            Open(Defaults);
            Click("FreqBtn");
            // The timer closes the box inside the message box's own message loop, so the click
            // returns with the text recorded and no Pump is needed.
            StringAssert.StartsWith(NotFound, messages.Single());

            TcpListener module = Listen("127.0.0.1");
            string[] buttons = { "FreqBtn", "ClockBtn", "LevelBtn" };
            for (int i = 0; i < buttons.Length; i++)
            {
                Click(buttons[i]);
                // FreqBtn, ClockBtn and LevelBtn send command 3 with values 0, 1 and 2.
                CollectionAssert.AreEqual(Cmd(3, i), Next(module), buttons[i]);
            }
        }

        // Selects the last item (or the first) of each setting box; the module gets the box's command.
        void SelectEach(TcpListener module, bool last)
        {
            for (int i = 0; i < Boxes.Length; i++)
            {
                ComboBox box = Get<ComboBox>(Boxes[i]);
                int value = last ? box.Items.Count - 1 : 0;
                box.SelectedIndex = value;
                // Each change goes out on its own connection, so Next returns just this box's
                // frame.
                CollectionAssert.AreEqual(Cmd(Cmds[i], value), Next(module), Boxes[i]);
            }
        }

        [Test]
        public void Settings_SendTheBoxCommandAndKeepItInCfg()
        {
            Open(Defaults);
            TcpListener module = Listen("127.0.0.1");
            SelectEach(module, true);
            // Reopening without rewriting the file checks that each box's last item was saved and
            // restored.
            Open();
            foreach (string name in Boxes)
            {
                ComboBox box = Get<ComboBox>(name);
                Assert.AreEqual(box.Items[box.Items.Count - 1], box.Text, name);
            }
            SelectEach(module, false);
            // The first item of each box is its default, so choosing them all restores every line
            // of Defaults.
            CollectionAssert.AreEqual(Defaults, Cfg());

            // With only five lines the form is expected to report a settings-file problem and make
            // no connection.
            File.WriteAllLines(vfdTCP.folderFile, Defaults.Take(5), Encoding.Unicode);
            Get<ComboBox>("lightCbx").SelectedIndex = 1;
            StringAssert.StartsWith("配置文件有问题", messages.Single());
            Assert.IsFalse(module.Pending());
        }

        [Test]
        public void Calendar_SendsTheDateAndTimeInBcd()
        {
            Open(Defaults);
            TcpListener module = Listen("127.0.0.1");
            Get<ComboBox>("yearCbx").Text = "2031";
            Get<ComboBox>("monthCbx").Text = "7";
            Get<ComboBox>("dayCbx").Text = "25";
            Get<ComboBox>("hourCbx").Text = "23";
            Get<ComboBox>("minCbx").Text = "59";
            Get<ComboBox>("secCbx").Text = "8";
            Click("manualBtn");
            // Each value goes out as two BCD digits with the year less 2000: 2031-7-25 23:59:8
            // becomes 0x31 0x07 0x25 0x23 0x59 0x08, after command 1 and length 8 (six values plus
            // CR LF).
            CollectionAssert.AreEqual(new byte[] { (byte)'S', 1, 8, 0x31, 0x07, 0x25, 0x23, 0x59, 0x08, 13, 10 }, Next(module));

            DateTime before = DateTime.Now;
            Click("autoBtn");
            byte[] f = Next(module);
            CollectionAssert.AreEqual(new byte[] { (byte)'S', 1, 8 }, f.Take(3));
            DateTime sent = new DateTime(2000 + Bcd(f[3]), Bcd(f[4]), Bcd(f[5]), Bcd(f[6]), Bcd(f[7]), Bcd(f[8]));
            // autoBtn sends the current time; decoded, it must fall between one second before and
            // two seconds after the click.
            Assert.That((sent - before).TotalSeconds, Is.InRange(-1, 2));
        }

        [Test]
        public void Firmware_GoesOutInChunksOf1024Bytes()
        {
            Open(Defaults);
            byte[] bin = new byte[2500];
            // A fixed seed gives the same 2500 bytes every run.
            new Random(7).NextBytes(bin);
            string path = Path.GetFullPath("firmware-test.bin");
            File.WriteAllBytes(path, bin);
            Get<TextBox>("txtPath").Text = path;
            Click("btnReadBinData");
            StringAssert.StartsWith(NotFound, messages.Single());
            TcpListener module = Listen("127.0.0.1");
            // A second of pumping after the failed connect shows that no further chunk is tried.
            Pump(() => false, 1000);
            Assert.IsFalse(module.Pending(), "a chunk followed the failed connect");

            Click("btnReadBinData");
            MemoryStream image = new MemoryStream();
            // 2500 = 1024 + 1024 + 452; each chunk is 0xA5, 0x5A, length high and low bytes, then
            // the data, so 452 gives 0x01 0xC4.
            int[] lengths = { 1024, 1024, 452 };
            for (int i = 0; i < lengths.Length; i++)
            {
                byte[] f = Next(module);
                CollectionAssert.AreEqual(new byte[] { 0xA5, 0x5A, (byte)(lengths[i] >> 8), (byte)lengths[i] }, f.Take(4));
                Assert.AreEqual(lengths[i] + 4, f.Length);
                image.Write(f, 4, lengths[i]);
                if (i == 0) continue;
                // The chunks after the first come from the pacing loop, which moves the progress.
                Assert.AreEqual((i + 1) * 100 / 3, Get<ProgressBar>("plan").Value);
                Assert.AreEqual((i + 1) * 100 / 3 + "%", Get<Label>("centage").Text);
            }
            // The payloads joined in order must equal the file byte for byte.
            CollectionAssert.AreEqual(bin, image.ToArray());
        }
    }
}
