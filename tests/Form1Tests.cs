/*
 * Exercises Form1 end to end under xUnit. Each test gets a fresh form, shown over a one-address
 * list file, and drives it by control names found at run time and by protected On... methods
 * called through reflection. Network tests open a one-shot listener on the unit's port and let the
 * form connect during a single timer1 tick raised by hand. The connection goes to a
 * ClimateUnit.Unit or a custom handler. Timers never fire on their own; every tick runs on the
 * test thread.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace climateControl.Tests
{
    /// <summary>
    /// Drives Form1 as the program shows it. Events are raised through the controls' own On...
    /// methods, so the designer's wiring is part of each test. Only 127.0.0.1 is ever contacted.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        // The test's own file calls use '/', which Mono takes as it is; it maps Form1's '\' paths
        // to the same files below the working folder.
        const string Ini = "C:/Arduino/ClimateControl/listOfAddresses.ini";
        /// <summary>
        /// The field initializer runs before the constructor body, so the list file below is
        /// written before Show loads the address list.
        /// </summary>
        Form1 form = new Form1();

        public Form1Tests()
        {
            Directory.CreateDirectory("C:/Arduino/ClimateControl/Logs");
            // Rewritten for every test so addresses appended by one test don't carry into the
            // next; the assertion on the file's lines relies on it starting with just this entry.
            File.WriteAllLines(Ini, new[] { "127.0.0.2" });
            form.Show();
        }

        public void Dispose()
        {
            // Both timers are stopped first so no tick reaches the form once it is disposed.
            form.timer1.Stop();
            form.timer2.Stop();
            form.Dispose();
        }

        T Get<T>(string name) where T : Control
        {
            // Searches nested containers too and takes the first match; an unknown name throws
            // because the array is empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Raise(object target, string method)
        {
            // A misspelled method name makes GetMethod return null, and Invoke then throws a
            // NullReferenceException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { EventArgs.Empty });
        }

        void Scroll(string bar, int value)
        {
            // Setting Value raises ValueChanged but not Scroll, so the scroll handler under test
            // only runs through the explicit OnScroll.
            Get<TrackBar>(bar).Value = value;
            Raise(Get<TrackBar>(bar), "OnScroll");
        }

        void Start(string address)
        {
            Get<ComboBox>("comBoIPadress").Text = address;
            Get<Button>("btnStart").PerformClick();
        }

        /// <summary>
        /// Starts watching 127.0.0.1 and makes one timer1 tick, answered by the unit's stand-in.
        /// Returns what the unit received.
        /// </summary>
        string Watch(params string[] unitArgs)
        {
            // A new Unit starts at its first pair: with SN7 23.5 45.2, pair = min(0, (3-1)/2-1) =
            // 0, so it replies &23.5&45.2&SN7.
            return Watch(client => new ClimateUnit.Unit(unitArgs).Answer(client));
        }

        string Watch(Func<TcpClient, string> unitAnswer)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, ClimateUnit.Unit.Port);
            // Lets every test bind port 2211 again at once, even while the previous test's
            // connection is still closing.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            // Listening starts before the form is started, so its connection attempt during the
            // tick finds the port open.
            listener.Start();
            try
            {
                // Accepts exactly one connection on a pool thread while the test thread runs the
                // tick.
                Task<string> unit = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        return unitAnswer(client);
                    }
                });
                Start("127.0.0.1");
                // The tick runs synchronously, so the form's exchange is over before Result blocks
                // waiting for the handler to return.
                Raise(form.timer1, "OnTick");
                return unit.Result;
            }
            finally
            {
                // Released even when the handler or an assertion fails, so later tests can listen
                // again.
                listener.Stop();
            }
        }

        [Fact]
        public void StartShowsMidpointsEnglishAndTheAddressList()
        {
            Assert.Equal("32 °C", Get<Label>("lblCurrTemp").Text);
            Assert.Equal("65 %", Get<Label>("lblCurrHumd").Text);
            Assert.Equal(32, Get<TrackBar>("trcCurrTemp").Value);
            Assert.Equal(65, Get<TrackBar>("trcCurrHumd").Value);
            Assert.Equal("Threshold values:", Get<Label>("lblSetTemp").Text);
            Assert.Equal("Temperature and humidity control by Jan Novák", form.Text);
            Assert.NotNull(Get<PictureBox>("flag").Image);
            Assert.Equal(new object[] { "127.0.0.2" }, Get<ComboBox>("comBoIPadress").Items.Cast<object>());

            // The shown form keeps the list it loaded; only a new form sees the missing file and
            // falls back to one default address.
            File.Delete(Ini);
            using (Form1 noList = new Form1())
            {
                noList.Show();
                Assert.Equal(new object[] { "192.168.0.88" }, ((ComboBox)noList.Controls.Find("comBoIPadress", true)[0]).Items.Cast<object>());
            }
        }

        [Fact]
        public void LimitBarsShowTheirValueAndRecheckTheReading()
        {
            // The unit reports 45.5 °C, and the limit bars below recheck this stored reading
            // without another tick.
            Watch("SN7", "45.5", "65.0");

            Scroll("trcSetTempUpLimit", 40);
            Assert.Equal("40 °C", Get<Label>("lblSetTempUpLimit").Text);
            Assert.True(Get<Label>("lblErrTemp").Visible);
            Assert.False(Get<TrackBar>("trcCurrTemp").Visible);
            // At 40, the 45.5 reading lies above the upper limit, so the temperature group
            // switches to its error state.
            Assert.Equal(SystemColors.Info, Get<GroupBox>("grBoTemp").BackColor);

            Scroll("trcSetTempUpLimit", 55);
            Assert.Equal("55 °C", Get<Label>("lblSetTempUpLimit").Text);
            Assert.False(Get<Label>("lblErrTemp").Visible);
            Assert.True(Get<TrackBar>("trcCurrTemp").Visible);
            // The current bar's range follows the limit bars, as the Minimum and Maximum checks
            // below also show.
            Assert.Equal(55, Get<TrackBar>("trcCurrTemp").Maximum);

            Scroll("trcSetHumdDownLimit", 45);
            Assert.Equal("45 %", Get<Label>("lblSetHumdDownLimit").Text);
            Assert.Equal(45, Get<TrackBar>("trcCurrHumd").Minimum);
            Scroll("trcSetTempDownLimit", 10);
            Assert.Equal(10, Get<TrackBar>("trcCurrTemp").Minimum);
            Scroll("trcSetHumdUpLimit", 90);
            Assert.Equal(90, Get<TrackBar>("trcCurrHumd").Maximum);
        }

        [Fact]
        public void WatchingSendsTheLimitsAndShowsTheReply()
        {
            // The form sends its four default limits joined by '&' and closed with '@', the byte
            // Unit.Answer stops reading at.
            Assert.Equal("&15&50&50&80@", Watch("SN7", "23.5", "45.2"));

            Assert.Equal("23.5 °C", Get<Label>("lblCurrTemp").Text);
            Assert.Equal("45.2 %", Get<Label>("lblCurrHumd").Text);
            Assert.Equal("SN7", Get<Label>("lblServerMAC").Text);
            // 23.5 shows as 23 on the bar, so the fraction is dropped rather than rounded to
            // nearest.
            Assert.Equal(23, Get<TrackBar>("trcCurrTemp").Value);
            Assert.False(Get<Label>("lblErrTemp").Visible);
            // 45.2 % falls outside the default humidity range while 23.5 °C lies inside the
            // temperature range.
            Assert.True(Get<Label>("lblErrHumd").Visible);
            Assert.False(Get<Button>("btnStart").Enabled);
            Assert.True(Get<Button>("btnStop").Enabled);
            Assert.False(Get<ComboBox>("comBoIPadress").Enabled);
            // A successful connection appends the new address after the existing list entry.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.1" }, File.ReadAllLines(Ini));
        }

        [Fact]
        public void BadAddressIsRefusedUntilTheBoxIsEntered()
        {
            // A host name and an IPv6 literal are both refused before any timer starts.
            foreach (string address in new[] { "localhost", "::1" })
            {
                Start(address);
                Assert.True(Get<Label>("lblErrAddrress").Visible);
                Assert.Equal(SystemColors.Info, Get<ComboBox>("comBoIPadress").BackColor);
                Assert.False(Get<Button>("btnStop").Enabled);
                Assert.False(form.timer1.Enabled);
            }

            // Only entering the box clears the error; the refused Start calls leave it set.
            Raise(Get<ComboBox>("comBoIPadress"), "OnEnter");
            Assert.False(Get<Label>("lblErrAddrress").Visible);
            Assert.Equal(SystemColors.Window, Get<ComboBox>("comBoIPadress").BackColor);
        }

        [Fact]
        public void LosingTheUnitStopsWatching()
        {
            // Nothing listens on the port yet, so the first tick's connection is refused.
            Start("127.0.0.1");
            Assert.True(form.timer1.Enabled);

            Raise(form.timer1, "OnTick");

            Assert.True(Get<Button>("btnStart").Enabled);
            Assert.False(Get<Button>("btnStop").Enabled);
            Assert.True(Get<ComboBox>("comBoIPadress").Enabled);
            Assert.Equal(SystemColors.Info, Get<ComboBox>("comBoIPadress").BackColor);
            Assert.True(Get<Label>("lblErrAddrress").Visible);
            Assert.False(form.timer1.Enabled);
            Assert.False(form.timer2.Enabled);

            // A unit that takes the limits and never answers, until it hangs up long after.
            Watch(client =>
            {
                // Reads the request so the form's send completes, then holds the connection
                // without replying.
                client.GetStream().Read(new byte[256], 0, 256);
                Thread.Sleep(10000);
                return "";
            });
            // Once the silent unit hangs up, the form is back in the same stopped state as after a
            // refused connection.
            Assert.True(Get<Button>("btnStart").Enabled);
            Assert.True(Get<Label>("lblErrAddrress").Visible);
            Assert.False(form.timer1.Enabled);
        }

        [Fact]
        public void LogAppendsReadingsUnderOneHeader()
        {
            DateTime today = DateTime.Today;
            // The log is named day.month.year without leading zeros, and it is deleted first so
            // the header count starts from a fresh file.
            string log = "C:/Arduino/ClimateControl/Logs/" + today.Day + "." + today.Month + "." + today.Year + ".csv";
            File.Delete(log);
            Watch("SN7", "23.5", "45.2");

            // Each timer2 tick appends the reading from the single timer1 tick; only the first
            // adds the header.
            Raise(form.timer2, "OnTick");
            Raise(form.timer2, "OnTick");

            string[] lines = File.ReadAllLines(log);
            Assert.Equal(3, lines.Length);
            Assert.Equal("Date,Temperature,Humidity,SN", lines[0]);
            // Time fields may have one or two digits, so the match holds at any hour.
            Assert.Matches(@"^\d{1,2}:\d{1,2}:\d{1,2},23\.5,45\.2,SN7$", lines[1]);
            Assert.Matches(@"^\d{1,2}:\d{1,2}:\d{1,2},23\.5,45\.2,SN7$", lines[2]);
        }

        [Fact]
        public void StopEndsWatchingAndResetsTheValues()
        {
            Watch("SN7", "23.5", "45.2");

            // Stopping returns the readings to the startup midpoints and clears the serial shown
            // from the unit.
            Get<Button>("btnStop").PerformClick();

            Assert.False(form.timer1.Enabled);
            Assert.False(form.timer2.Enabled);
            Assert.Equal("", Get<Label>("lblServerMAC").Text);
            Assert.True(Get<Button>("btnStart").Enabled);
            Assert.True(Get<ComboBox>("comBoIPadress").Enabled);
            Assert.Equal("32 °C", Get<Label>("lblCurrTemp").Text);
            Assert.Equal("65 %", Get<Label>("lblCurrHumd").Text);
        }

        [Fact]
        public void FlagSwitchesToCzechAndBack()
        {
            PictureBox flag = Get<PictureBox>("flag");
            // Held to show that a click puts a different image object in the box.
            Image czechFlag = flag.Image;

            Raise(flag, "OnClick");
            Assert.Equal("Vlhkost", Get<GroupBox>("grBoHumd").Text);
            Assert.Equal("Neplatná IP adresa!", Get<Label>("lblErrAddrress").Text);
            Assert.Equal("Ovládání teploty a vlhkosti od Jana Nováka", form.Text);
            Assert.NotSame(czechFlag, flag.Image);

            Raise(flag, "OnClick");
            Assert.Equal("Humidity", Get<GroupBox>("grBoHumd").Text);
            Assert.Equal("Invalid IP address!", Get<Label>("lblErrAddrress").Text);
        }
    }
}
