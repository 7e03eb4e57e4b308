/*
 * Polls a networked sensor unit over TCP for temperature and humidity, shows the readings against
 * limits the user sets with sliders, and logs them to a daily CSV file. Start checks the typed
 * IPv4 address and starts two timers: every 5 s Timer1_Tick sends the four limit values through
 * Connect, passes the reply to ParseData and then runs CheckLimits, and every 120 s Timer2_Tick
 * appends the latest readings to the log. The fields below carry readings between these methods
 * and the logger. VarSetup must follow any limit change so the read-only current-value bars span
 * exactly the limit range. Stop, or a failed ping or socket error inside Connect, halts both
 * timers and unlocks the address box.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace climateControl
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Integer parts of the last temperature and humidity, which are the only values
        /// CheckLimits compares against the sliders.
        /// </summary>
        public int currTemp = 0, currHumd = 0;
        /// <summary>
        /// Full reading text as received, such as "23.5", which the logger writes; adressToConnect
        /// is fixed at Start and cleared at Stop.
        /// </summary>
        public string realTemp = "", realHumd = "", adressToConnect = "";
        /// <summary>
        /// timer1 drives polling and timer2 drives logging; neither has a handler until
        /// BtnStart_Click attaches one.
        /// </summary>
        public Timer timer1 = new Timer(), timer2 = new Timer();
        /// <summary>
        /// False means the English texts are showing; Flag_Click flips it.
        /// </summary>
        public bool czech = false;
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // VarSetup runs first so the midpoints below come from the limit sliders' defaults:
            // humidity 50–80 gives (50+80)/2 = 65, temperature 15–50 gives 65/2 = 32 by integer
            // division.
            VarSetup();
            trcCurrTemp.Value = (trcCurrTemp.Minimum + trcCurrTemp.Maximum) / 2;
            currTemp = trcCurrTemp.Value;
            realTemp = Convert.ToString(currTemp);
            lblCurrTemp.Text = realTemp;
            lblCurrTemp.Text = lblCurrTemp.Text + " °C";

            trcCurrHumd.Value = (trcCurrHumd.Minimum + trcCurrHumd.Maximum) / 2;
            currHumd = trcCurrHumd.Value;
            realHumd = Convert.ToString(currHumd);
            lblCurrHumd.Text = realHumd;
            lblCurrHumd.Text = lblCurrHumd.Text + " %";

            grBoHumd.Text = "Humidity";
            grBoTemp.Text = "Temperature";
            lblCurHum.Text = "Current value:";
            lblCurTemp.Text = "Current value:";
            lblSetHum.Text = "Threshold values:";
            lblSetTemp.Text = "Threshold values:";
            lblIPadress.Text = "IP address:";
            lblErrHumd.Text = "Current value is out of the regulated range...";
            lblErrTemp.Text = "Current value is out of the regulated range...";
            lblErrAddrress.Text = "Invalid IP address!";
            this.Text = "Temperature and humidity control by Jan Novák";
            flag.Image = climateControl.Properties.Resources.czech80x40;
            // Each line of the addresses file becomes one drop-down entry; Connect rewrites this
            // file when a new address works.
            try
            {
                foreach (string line in File.ReadLines(@"C:\Arduino\ClimateControl\listOfAddresses.ini"))
                {
                    comBoIPadress.Items.Add(line);
                }
            }
            catch
            {
                // Any failure to read the file, such as a missing folder, leaves a single fallback
                // address in the list.
                comBoIPadress.Items.Add("192.168.0.88");
            }
        }

        /// <summary>
        /// Copies the limit sliders onto the range of the current-value bars, so a reading inside
        /// the limits can always be shown as a bar position.
        /// </summary>
        private void VarSetup()
        {
            trcCurrHumd.Minimum = trcSetHumdDownLimit.Value;
            trcCurrHumd.Maximum = trcSetHumdUpLimit.Value;
            trcCurrTemp.Minimum = trcSetTempDownLimit.Value;
            trcCurrTemp.Maximum = trcSetTempUpLimit.Value;
        }

        /// <summary>
        /// Reads a reply of the form "&amp;temp&amp;humd&amp;serial", such as
        /// "&amp;23.5&amp;45.2&amp;AB12". Each '&amp;' advances end; text before the first '&amp;'
        /// is skipped by the default branch.
        /// </summary>
        private void ParseData(string str)
        {
            string buffStr = "";
            int end = 0;
            for (int i = 0; i < str.Length; i++)
            {
                // The separator itself is never stored, only counted.
                if (str[i] == '&')
                {
                    end++;
                    continue;
                }

                switch (end)
                {
                    // Characters of the temperature collect in buffStr; at the '.' the digits so
                    // far, "23", become currTemp and move the bar or raise the out-of-range
                    // display. A value with no '.' still updates the label but leaves currTemp
                    // unchanged.
                    case 1:
                        if (str[i] == '.')
                        {
                            currTemp = Convert.ToInt32(buffStr);
                            if(currTemp < trcCurrTemp.Minimum || currTemp > trcCurrTemp.Maximum)
                            {
                                trcCurrTemp.Visible = false;
                                lblErrTemp.Visible = true;
                                grBoTemp.BackColor = System.Drawing.SystemColors.Info;
                            }
                            else
                            {
                                trcCurrTemp.Value = currTemp;
                            }
                        }
                        buffStr += str[i];
                        break;
                    // Reached on the first character after the second '&': the finished "23.5"
                    // goes to the label, that character starts the next buffer, and end is bumped
                    // so it is not handled twice.
                    case 2:
                        lblCurrTemp.Text = buffStr;
                        realTemp = buffStr;
                        lblCurrTemp.Text = lblCurrTemp.Text + " °C";
                        // Keeping this character matters: the first digit of humidity would
                        // otherwise be lost.
                        buffStr = str[i].ToString();
                        end++;
                        break;
                    case 3:
                        if (str[i] == '.')
                        {
                            currHumd = Convert.ToInt32(buffStr);
                            if (currHumd < trcCurrHumd.Minimum || currHumd > trcCurrHumd.Maximum)
                            {
                                trcCurrHumd.Visible = false;
                                lblErrHumd.Visible = true;
                                grBoHumd.BackColor = System.Drawing.SystemColors.Info;
                            }
                            else
                            {
                                trcCurrHumd.Value = currHumd;
                            }
                        }
                        buffStr += str[i];
                        break;
                    case 4:
                        lblCurrHumd.Text = buffStr;
                        realHumd = buffStr;
                        lblCurrHumd.Text = lblCurrHumd.Text + " %";
                        buffStr = str[i].ToString();
                        end++;
                        break;
                    // After the third '&' and the step in case 4, the serial text gathers here:
                    // "AB12" in the example.
                    case 5:
                        buffStr += str[i];
                        break;
                    // A fourth '&' would put each later character here, showing the buffer as it
                    // stands.
                    case 6:
                        lblServerMAC.Text = buffStr;
                        break;
                    default:
                        continue;
                }
            }
            // The buffer left at the end, normally the serial, becomes the SN label; an empty
            // reply from a failed Connect clears that label.
            lblServerMAC.Text = buffStr;
        }

        /// <summary>
        /// With the designer defaults the request is "&amp;15&amp;50&amp;50&amp;80@": temperature
        /// min and max, then humidity min and max, ended by '@'.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            string msg = "&";
            msg += Convert.ToString(trcSetTempDownLimit.Value);
            msg += "&";
            msg += Convert.ToString(trcSetTempUpLimit.Value);
            msg += "&";
            msg += Convert.ToString(trcSetHumdDownLimit.Value);
            msg += "&";
            msg += Convert.ToString(trcSetHumdUpLimit.Value);
            msg += "@";
            // CheckLimits runs after parsing so the display reflects the fresh currTemp and
            // currHumd.
            ParseData(Connect(adressToConnect, msg));
            CheckLimits();
        }

        /// <summary>
        /// Each row holds the time of day, both readings as received and the serial; the file name
        /// is day, month and year joined by dots with no leading zeros.
        /// </summary>
        private void Timer2_Tick(object sender, EventArgs e)
        {
            DateTime tmpdt = DateTime.Today;
            string date = tmpdt.Day.ToString() + "." + tmpdt.Month.ToString() + "." + tmpdt.Year.ToString();
            tmpdt = DateTime.Now;
            string time = tmpdt.Hour.ToString() + ":" + tmpdt.Minute.ToString() + ":" + tmpdt.Second.ToString();
            // realTemp and realHumd are text, so an empty value after Stop is written as an empty
            // field.
            string toWrite = (time + "," + realTemp + "," + realHumd + "," + lblServerMAC.Text + "\r\n");
            string pathString = @"C:\Arduino\ClimateControl\Logs\" + date + ".csv";
            // The header is written only when the day's file is new. The Logs folder must already
            // exist, since AppendAllText does not create directories. Mono maps the backslashes of
            // a relative path in File.Exists only once the path is made full.
            if (!File.Exists(Path.GetFullPath(pathString)))
            {
                File.AppendAllText(pathString, "Date,Temperature,Humidity,SN\r\n");
            }
            File.AppendAllText(pathString, toWrite);
        }

        /// <summary>
        /// A ping to adressToConnect gates the TCP exchange, which goes to server; the only caller
        /// passes adressToConnect for both. It returns the reply text, or an empty string whenever
        /// the exchange does not finish.
        /// </summary>
        private string Connect(string server, string message)
        {
            Ping myPing = new Ping();
            PingReply reply = myPing.Send(adressToConnect);
            myPing.Dispose();
            string responseData = string.Empty;

            if (reply.Status == IPStatus.Success)
            {
                TcpClient tcpClient = new TcpClient();
                try
                {
                    NetworkStream netstream;
                    Int32 port = 2211;
                    Byte[] data;

                    // An address is remembered only once it has answered a ping, and the whole
                    // list is written back to the addresses file.
                    if (!comBoIPadress.Items.Contains(adressToConnect))
                    {
                        comBoIPadress.Items.Add(adressToConnect);
                        System.IO.File.WriteAllLines(@"C:\Arduino\ClimateControl\listOfAddresses.ini", comBoIPadress.Items.Cast<string>());
                    }

                    // Port 2211 is fixed; the request is sent as ASCII in one write.
                    tcpClient.Connect(server, port);
                    netstream = tcpClient.GetStream();
                    netstream.ReadTimeout = 5000;
                    data = Encoding.ASCII.GetBytes(message);
                    netstream.Write(data, 0, data.Length);
                    data = new Byte[256];

                    // Only one Read is made, of at most 256 bytes, so the reply is whatever
                    // arrived in that single call. A unit that sends nothing for 5 s counts as lost.
                    int bytes = netstream.Read(data, 0, data.Length);
                    responseData = Encoding.ASCII.GetString(data, 0, bytes);

                    netstream.Close();
                    tcpClient.Close();
                }
                catch
                {
                    // Any socket or file error lands here and puts the window back into its
                    // stopped state, like a failed ping below, but keeps the readings already
                    // shown.
                    tcpClient.Close();
                    comBoIPadress.Enabled = true;
                    comBoIPadress.BackColor = System.Drawing.SystemColors.Info;
                    btnStart.Enabled = true;
                    btnStop.Enabled = false;
                    lblErrAddrress.Visible = true;
                    timer1.Stop();
                    timer2.Stop();
                }
            }
            else
            {
                // No ping reply: the same stopped state is set without opening a socket.
                comBoIPadress.Enabled = true;
                comBoIPadress.BackColor = System.Drawing.SystemColors.Info;
                btnStart.Enabled = true;
                btnStop.Enabled = false;
                lblErrAddrress.Visible = true;
                timer1.Stop();
                timer2.Stop();
            }
            // The tick that called this still parses the empty result, which clears the SN label.
            return responseData;
        }

        private bool IsAddressOK(string adr)
        {
            if (IPAddress.TryParse(adr, out var addr))
            {
                switch (addr.AddressFamily)
                {
                    case System.Net.Sockets.AddressFamily.InterNetwork:
                        return true;
                    default:
                        return false;
                        // Socket isn't an IPv4 socket.
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The address is read once here; later edits of the box cannot affect a running session
        /// because the box is disabled.
        /// </summary>
        private void BtnStart_Click(object sender, EventArgs e)
        {
            lblErrAddrress.Visible = false;
            adressToConnect = comBoIPadress.Text;
            if (IsAddressOK(adressToConnect))
            {
                comBoIPadress.BackColor = System.Drawing.SystemColors.Window;
                btnStart.Enabled = false;
                btnStop.Enabled = true;
                comBoIPadress.Enabled = false;

                timer1.Interval = 5000;
                // Removing before adding keeps exactly one handler per timer, so repeated Start
                // and Stop cycles never poll twice per tick. The first poll comes 5 s after Start.
                timer1.Tick -= new EventHandler(Timer1_Tick);
                timer1.Tick += new EventHandler(Timer1_Tick);
                timer1.Start();

                timer2.Interval = 120000;
                timer2.Tick -= new EventHandler(Timer2_Tick);
                timer2.Tick += new EventHandler(Timer2_Tick);
                timer2.Start();
            }
            else
            {
                comBoIPadress.Enabled = true;
                comBoIPadress.BackColor = System.Drawing.SystemColors.Info;
                lblErrAddrress.Visible = true;
            }
        }

        /// <summary>
        /// This and the other three limit handlers share one pattern: label text, then a recheck
        /// against the current reading, then VarSetup to widen or narrow the bar.
        /// </summary>
        private void TrcSetHumdDownLimit_Scroll(object sender, EventArgs e)
        {
            lblSetHumdDownLimit.Text = Convert.ToString(trcSetHumdDownLimit.Value);
            lblSetHumdDownLimit.Text = lblSetHumdDownLimit.Text + " %";
            // CheckLimits comes before VarSetup, so the out-of-range display is judged against the
            // new limit using the stored reading.
            CheckLimits();
            VarSetup();
        }

        /// <summary>
        /// Limits are inclusive: with humidity limits 50 and 80, a reading of 50 or 80 is in range,
        /// while 49 shows the warning and hides the bar.
        /// </summary>
        private void CheckLimits()
        {
            if ((trcSetHumdDownLimit.Value > currHumd) || (trcSetHumdUpLimit.Value < currHumd))
            {
                trcCurrHumd.Visible = false;
                lblErrHumd.Visible = true;
                grBoHumd.BackColor = System.Drawing.SystemColors.Info;
            }
            else
            {
                trcCurrHumd.Visible = true;
                lblErrHumd.Visible = false;
                grBoHumd.BackColor = System.Drawing.SystemColors.Control;
            }

            if ((trcSetTempDownLimit.Value > currTemp) || (trcSetTempUpLimit.Value < currTemp))
            {
                trcCurrTemp.Visible = false;
                lblErrTemp.Visible = true;
                grBoTemp.BackColor = System.Drawing.SystemColors.Info;
            }
            else
            {
                trcCurrTemp.Visible = true;
                lblErrTemp.Visible = false;
                grBoTemp.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void TrcSetHumdUpLimit_Scroll(object sender, EventArgs e)
        {
            lblSetHumdUpLimit.Text = Convert.ToString(trcSetHumdUpLimit.Value);
            lblSetHumdUpLimit.Text = lblSetHumdUpLimit.Text + " %";
            CheckLimits();
            VarSetup();
        }

        private void TrcSetTempDownLimit_Scroll(object sender, EventArgs e)
        {
            lblSetTempDownLimit.Text = Convert.ToString(trcSetTempDownLimit.Value);
            lblSetTempDownLimit.Text = lblSetTempDownLimit.Text + " °C";
            CheckLimits();
            VarSetup();
        }

        private void TrcSetTempUpLimit_Scroll(object sender, EventArgs e)
        {
            lblSetTempUpLimit.Text = Convert.ToString(trcSetTempUpLimit.Value);
            lblSetTempUpLimit.Text = lblSetTempUpLimit.Text + " °C";
            CheckLimits();
            VarSetup();
        }

        /// <summary>
        /// Stopping returns the display to the midpoint of the current limits, as on load, rather
        /// than keeping the last reading.
        /// </summary>
        private void BtnStop_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            comBoIPadress.Enabled = true;
            timer1.Stop();
            timer2.Stop();
            lblServerMAC.Text = "";
            currTemp = 0;
            realTemp = "";
            currHumd = 0;
            realHumd = "";
            adressToConnect = "";
            VarSetup();
            // VarSetup just above sets the range, so this midpoint follows the limits in force
            // now, not the designer defaults.
            trcCurrTemp.Value = (trcCurrTemp.Minimum + trcCurrTemp.Maximum) / 2;
            currTemp = trcCurrTemp.Value;
            realTemp = Convert.ToString(currTemp);
            lblCurrTemp.Text = realTemp;
            lblCurrTemp.Text = lblCurrTemp.Text + " °C";

            trcCurrHumd.Value = (trcCurrHumd.Minimum + trcCurrHumd.Maximum) / 2;
            currHumd = trcCurrHumd.Value;
            realHumd = Convert.ToString(currHumd);
            lblCurrHumd.Text = realHumd;
            lblCurrHumd.Text = lblCurrHumd.Text + " %";
        }

        /// <summary>
        /// Swaps all fixed texts between Czech and English; the flag then shows the language a
        /// further click will select.
        /// </summary>
        private void Flag_Click(object sender, EventArgs e)
        {
            czech = !czech;
            if (czech)
            {
                grBoHumd.Text = "Vlhkost";
                grBoTemp.Text = "Teplota";
                lblCurHum.Text = "Aktuální hodnota:";
                lblCurTemp.Text = "Aktuální hodnota:";
                lblSetHum.Text = "Hraniční hodnoty:";
                lblSetTemp.Text = "Hraniční hodnoty:";
                lblIPadress.Text = "IP adresa:";
                lblErrHumd.Text = "Aktuální hodnota je mimo regulovaný rozsah...";
                lblErrTemp.Text = "Aktuální hodnota je mimo regulovaný rozsah...";
                this.Text = "Ovládání teploty a vlhkosti od Jana Nováka";
                lblErrAddrress.Text = "Neplatná IP adresa!";
                flag.Image = climateControl.Properties.Resources.english80x40;
            }
            else
            {
                grBoHumd.Text = "Humidity";
                grBoTemp.Text = "Temperature";
                lblCurHum.Text = "Current value:";
                lblCurTemp.Text = "Current value:";
                lblSetHum.Text = "Threshold values:";
                lblSetTemp.Text = "Threshold values:";
                lblIPadress.Text = "IP address:";
                lblErrHumd.Text = "Current value is out of the regulated range...";
                lblErrTemp.Text = "Current value is out of the regulated range...";
                this.Text = "Temperature and humidity control by Jan Novák";
                lblErrAddrress.Text = "Invalid IP address!";
                flag.Image = climateControl.Properties.Resources.czech80x40;
            }
        }

        /// <summary>
        /// Focusing the address box clears the invalid-address warning and its highlight.
        /// </summary>
        private void ComBoIPadress_Enter(object sender, EventArgs e)
        {
            lblErrAddrress.Visible = false;
            comBoIPadress.BackColor = System.Drawing.SystemColors.Window;
        }
    }
}
