namespace climateControl
{
    partial class Form1
    {
        private System.Windows.Forms.Label lblSN;
        private System.Windows.Forms.Label lblServerMAC;
        private System.Windows.Forms.Label lblIPadress;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label lblCurHum;
        private System.Windows.Forms.Label lblCurTemp;
        private System.Windows.Forms.Label lblCurrTemp;
        private System.Windows.Forms.Label lblCurrHumd;
        private System.Windows.Forms.Label lblSetTemp;
        private System.Windows.Forms.Label lblSetHum;
        private System.Windows.Forms.TrackBar trcSetHumdDownLimit;
        private System.Windows.Forms.TrackBar trcSetHumdUpLimit;
        private System.Windows.Forms.TrackBar trcSetTempUpLimit;
        private System.Windows.Forms.Label lblSetHumdDownLimit;
        private System.Windows.Forms.Label lblSetHumdUpLimit;
        private System.Windows.Forms.Label lblSetTempDownLimit;
        private System.Windows.Forms.Label lblSetTempUpLimit;
        private System.Windows.Forms.TrackBar trcSetTempDownLimit;
        private System.Windows.Forms.TrackBar trcCurrTemp;
        private System.Windows.Forms.TrackBar trcCurrHumd;
        private System.Windows.Forms.Label lblErrHumd;
        private System.Windows.Forms.Label lblErrTemp;
        private System.Windows.Forms.PictureBox flag;
        private System.Windows.Forms.ComboBox comBoIPadress;
        private System.Windows.Forms.GroupBox grBoTemp;
        private System.Windows.Forms.Label lblMAX;
        private System.Windows.Forms.Label lblMIN;
        private System.Windows.Forms.GroupBox grBoHumd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblErrAddrress;

        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód generovaný Návrhářem systému Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSN = new System.Windows.Forms.Label();
            this.lblServerMAC = new System.Windows.Forms.Label();
            this.lblIPadress = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.lblCurHum = new System.Windows.Forms.Label();
            this.lblCurTemp = new System.Windows.Forms.Label();
            this.lblCurrTemp = new System.Windows.Forms.Label();
            this.lblCurrHumd = new System.Windows.Forms.Label();
            this.lblSetTemp = new System.Windows.Forms.Label();
            this.lblSetHum = new System.Windows.Forms.Label();
            this.trcSetHumdDownLimit = new System.Windows.Forms.TrackBar();
            this.trcSetHumdUpLimit = new System.Windows.Forms.TrackBar();
            this.trcSetTempUpLimit = new System.Windows.Forms.TrackBar();
            this.trcSetTempDownLimit = new System.Windows.Forms.TrackBar();
            this.lblSetHumdDownLimit = new System.Windows.Forms.Label();
            this.lblSetHumdUpLimit = new System.Windows.Forms.Label();
            this.lblSetTempDownLimit = new System.Windows.Forms.Label();
            this.lblSetTempUpLimit = new System.Windows.Forms.Label();
            this.trcCurrTemp = new System.Windows.Forms.TrackBar();
            this.trcCurrHumd = new System.Windows.Forms.TrackBar();
            this.lblErrHumd = new System.Windows.Forms.Label();
            this.lblErrTemp = new System.Windows.Forms.Label();
            this.flag = new System.Windows.Forms.PictureBox();
            this.comBoIPadress = new System.Windows.Forms.ComboBox();
            this.grBoTemp = new System.Windows.Forms.GroupBox();
            this.lblMAX = new System.Windows.Forms.Label();
            this.lblMIN = new System.Windows.Forms.Label();
            this.grBoHumd = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblErrAddrress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetHumdDownLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetHumdUpLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetTempUpLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetTempDownLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcCurrTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcCurrHumd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flag)).BeginInit();
            this.grBoTemp.SuspendLayout();
            this.grBoHumd.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSN
            // 
            this.lblSN.AutoSize = true;
            this.lblSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSN.Location = new System.Drawing.Point(530, 41);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(35, 20);
            this.lblSN.TabIndex = 0;
            this.lblSN.Text = "SN:";
            // 
            // lblServerMAC
            // 
            this.lblServerMAC.AutoSize = true;
            this.lblServerMAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblServerMAC.Location = new System.Drawing.Point(571, 41);
            this.lblServerMAC.Name = "lblServerMAC";
            this.lblServerMAC.Size = new System.Drawing.Size(0, 20);
            this.lblServerMAC.TabIndex = 1;
            // 
            // lblIPadress
            // 
            this.lblIPadress.AutoSize = true;
            this.lblIPadress.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblIPadress.Location = new System.Drawing.Point(12, 35);
            this.lblIPadress.Name = "lblIPadress";
            this.lblIPadress.Size = new System.Drawing.Size(103, 24);
            this.lblIPadress.TabIndex = 2;
            this.lblIPadress.Text = "IP address:";
            // 
            // btnStart
            // 
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStart.Location = new System.Drawing.Point(319, 36);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(75, 29);
            this.btnStart.TabIndex = 4;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnStop.Location = new System.Drawing.Point(423, 35);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(75, 30);
            this.btnStop.TabIndex = 5;
            this.btnStop.Text = "Stop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.BtnStop_Click);
            // 
            // lblCurHum
            // 
            this.lblCurHum.AutoSize = true;
            this.lblCurHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurHum.Location = new System.Drawing.Point(6, 62);
            this.lblCurHum.Name = "lblCurHum";
            this.lblCurHum.Size = new System.Drawing.Size(127, 24);
            this.lblCurHum.TabIndex = 6;
            this.lblCurHum.Text = "Current value:";
            // 
            // lblCurTemp
            // 
            this.lblCurTemp.AutoSize = true;
            this.lblCurTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurTemp.Location = new System.Drawing.Point(6, 56);
            this.lblCurTemp.Name = "lblCurTemp";
            this.lblCurTemp.Size = new System.Drawing.Size(127, 24);
            this.lblCurTemp.TabIndex = 7;
            this.lblCurTemp.Text = "Current value:";
            // 
            // lblCurrTemp
            // 
            this.lblCurrTemp.AutoSize = true;
            this.lblCurrTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrTemp.Location = new System.Drawing.Point(201, 51);
            this.lblCurrTemp.Name = "lblCurrTemp";
            this.lblCurrTemp.Size = new System.Drawing.Size(44, 24);
            this.lblCurrTemp.TabIndex = 9;
            this.lblCurrTemp.Text = "0 °C";
            this.lblCurrTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCurrHumd
            // 
            this.lblCurrHumd.AutoSize = true;
            this.lblCurrHumd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCurrHumd.Location = new System.Drawing.Point(201, 56);
            this.lblCurrHumd.Name = "lblCurrHumd";
            this.lblCurrHumd.Size = new System.Drawing.Size(40, 24);
            this.lblCurrHumd.TabIndex = 8;
            this.lblCurrHumd.Text = "0 %";
            this.lblCurrHumd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSetTemp
            // 
            this.lblSetTemp.AutoSize = true;
            this.lblSetTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetTemp.Location = new System.Drawing.Point(327, 56);
            this.lblSetTemp.Name = "lblSetTemp";
            this.lblSetTemp.Size = new System.Drawing.Size(149, 24);
            this.lblSetTemp.TabIndex = 11;
            this.lblSetTemp.Text = "Treshold values:";
            // 
            // lblSetHum
            // 
            this.lblSetHum.AutoSize = true;
            this.lblSetHum.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetHum.Location = new System.Drawing.Point(327, 56);
            this.lblSetHum.Name = "lblSetHum";
            this.lblSetHum.Size = new System.Drawing.Size(149, 24);
            this.lblSetHum.TabIndex = 10;
            this.lblSetHum.Text = "Treshold values:";
            // 
            // trcSetHumdDownLimit
            // 
            this.trcSetHumdDownLimit.Location = new System.Drawing.Point(511, 88);
            this.trcSetHumdDownLimit.Maximum = 60;
            this.trcSetHumdDownLimit.Minimum = 40;
            this.trcSetHumdDownLimit.Name = "trcSetHumdDownLimit";
            this.trcSetHumdDownLimit.Size = new System.Drawing.Size(104, 45);
            this.trcSetHumdDownLimit.TabIndex = 21;
            this.trcSetHumdDownLimit.Value = 50;
            this.trcSetHumdDownLimit.Scroll += new System.EventHandler(this.TrcSetHumdDownLimit_Scroll);
            // 
            // trcSetHumdUpLimit
            // 
            this.trcSetHumdUpLimit.Location = new System.Drawing.Point(632, 88);
            this.trcSetHumdUpLimit.Maximum = 90;
            this.trcSetHumdUpLimit.Minimum = 70;
            this.trcSetHumdUpLimit.Name = "trcSetHumdUpLimit";
            this.trcSetHumdUpLimit.Size = new System.Drawing.Size(104, 45);
            this.trcSetHumdUpLimit.TabIndex = 23;
            this.trcSetHumdUpLimit.Value = 80;
            this.trcSetHumdUpLimit.Scroll += new System.EventHandler(this.TrcSetHumdUpLimit_Scroll);
            // 
            // trcSetTempUpLimit
            // 
            this.trcSetTempUpLimit.Location = new System.Drawing.Point(632, 83);
            this.trcSetTempUpLimit.Maximum = 60;
            this.trcSetTempUpLimit.Minimum = 40;
            this.trcSetTempUpLimit.Name = "trcSetTempUpLimit";
            this.trcSetTempUpLimit.Size = new System.Drawing.Size(104, 45);
            this.trcSetTempUpLimit.TabIndex = 27;
            this.trcSetTempUpLimit.Value = 50;
            this.trcSetTempUpLimit.Scroll += new System.EventHandler(this.TrcSetTempUpLimit_Scroll);
            // 
            // trcSetTempDownLimit
            // 
            this.trcSetTempDownLimit.Location = new System.Drawing.Point(510, 83);
            this.trcSetTempDownLimit.Maximum = 25;
            this.trcSetTempDownLimit.Minimum = 5;
            this.trcSetTempDownLimit.Name = "trcSetTempDownLimit";
            this.trcSetTempDownLimit.Size = new System.Drawing.Size(104, 45);
            this.trcSetTempDownLimit.TabIndex = 25;
            this.trcSetTempDownLimit.Value = 15;
            this.trcSetTempDownLimit.Scroll += new System.EventHandler(this.TrcSetTempDownLimit_Scroll);
            // 
            // lblSetHumdDownLimit
            // 
            this.lblSetHumdDownLimit.AutoSize = true;
            this.lblSetHumdDownLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetHumdDownLimit.Location = new System.Drawing.Point(538, 56);
            this.lblSetHumdDownLimit.Name = "lblSetHumdDownLimit";
            this.lblSetHumdDownLimit.Size = new System.Drawing.Size(50, 24);
            this.lblSetHumdDownLimit.TabIndex = 28;
            this.lblSetHumdDownLimit.Text = "50 %";
            // 
            // lblSetHumdUpLimit
            // 
            this.lblSetHumdUpLimit.AutoSize = true;
            this.lblSetHumdUpLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetHumdUpLimit.Location = new System.Drawing.Point(658, 56);
            this.lblSetHumdUpLimit.Name = "lblSetHumdUpLimit";
            this.lblSetHumdUpLimit.Size = new System.Drawing.Size(50, 24);
            this.lblSetHumdUpLimit.TabIndex = 29;
            this.lblSetHumdUpLimit.Text = "80 %";
            // 
            // lblSetTempDownLimit
            // 
            this.lblSetTempDownLimit.AutoSize = true;
            this.lblSetTempDownLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetTempDownLimit.Location = new System.Drawing.Point(537, 56);
            this.lblSetTempDownLimit.Name = "lblSetTempDownLimit";
            this.lblSetTempDownLimit.Size = new System.Drawing.Size(54, 24);
            this.lblSetTempDownLimit.TabIndex = 28;
            this.lblSetTempDownLimit.Text = "15 °C";
            // 
            // lblSetTempUpLimit
            // 
            this.lblSetTempUpLimit.AutoSize = true;
            this.lblSetTempUpLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblSetTempUpLimit.Location = new System.Drawing.Point(658, 56);
            this.lblSetTempUpLimit.Name = "lblSetTempUpLimit";
            this.lblSetTempUpLimit.Size = new System.Drawing.Size(54, 24);
            this.lblSetTempUpLimit.TabIndex = 29;
            this.lblSetTempUpLimit.Text = "50 °C";
            // 
            // trcCurrTemp
            // 
            this.trcCurrTemp.Enabled = false;
            this.trcCurrTemp.Location = new System.Drawing.Point(179, 83);
            this.trcCurrTemp.Maximum = 60;
            this.trcCurrTemp.Minimum = 5;
            this.trcCurrTemp.Name = "trcCurrTemp";
            this.trcCurrTemp.Size = new System.Drawing.Size(100, 45);
            this.trcCurrTemp.TabIndex = 31;
            this.trcCurrTemp.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trcCurrTemp.Value = 33;
            // 
            // trcCurrHumd
            // 
            this.trcCurrHumd.Enabled = false;
            this.trcCurrHumd.Location = new System.Drawing.Point(176, 88);
            this.trcCurrHumd.Maximum = 70;
            this.trcCurrHumd.Minimum = 20;
            this.trcCurrHumd.Name = "trcCurrHumd";
            this.trcCurrHumd.Size = new System.Drawing.Size(100, 45);
            this.trcCurrHumd.TabIndex = 30;
            this.trcCurrHumd.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trcCurrHumd.Value = 45;
            // 
            // lblErrHumd
            // 
            this.lblErrHumd.AutoSize = true;
            this.lblErrHumd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblErrHumd.Location = new System.Drawing.Point(176, 88);
            this.lblErrHumd.Name = "lblErrHumd";
            this.lblErrHumd.Size = new System.Drawing.Size(63, 17);
            this.lblErrHumd.TabIndex = 8;
            this.lblErrHumd.Text = "errHumd";
            this.lblErrHumd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrHumd.Visible = false;
            // 
            // lblErrTemp
            // 
            this.lblErrTemp.AutoSize = true;
            this.lblErrTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblErrTemp.Location = new System.Drawing.Point(176, 83);
            this.lblErrTemp.Name = "lblErrTemp";
            this.lblErrTemp.Size = new System.Drawing.Size(62, 17);
            this.lblErrTemp.TabIndex = 9;
            this.lblErrTemp.Text = "errTemp";
            this.lblErrTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrTemp.Visible = false;
            // 
            // flag
            // 
            this.flag.Image = global::climateControl.Properties.Resources.czech80x40;
            this.flag.Location = new System.Drawing.Point(760, 12);
            this.flag.Name = "flag";
            this.flag.Size = new System.Drawing.Size(80, 40);
            this.flag.TabIndex = 33;
            this.flag.TabStop = false;
            this.flag.Click += new System.EventHandler(this.Flag_Click);
            // 
            // comBoIPadress
            // 
            this.comBoIPadress.BackColor = System.Drawing.SystemColors.Window;
            this.comBoIPadress.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.comBoIPadress.FormattingEnabled = true;
            this.comBoIPadress.Location = new System.Drawing.Point(121, 32);
            this.comBoIPadress.Name = "comBoIPadress";
            this.comBoIPadress.Size = new System.Drawing.Size(180, 32);
            this.comBoIPadress.TabIndex = 34;
            this.comBoIPadress.Enter += new System.EventHandler(this.ComBoIPadress_Enter);
            // 
            // grBoTemp
            // 
            this.grBoTemp.BackColor = System.Drawing.SystemColors.Control;
            this.grBoTemp.Controls.Add(this.lblMAX);
            this.grBoTemp.Controls.Add(this.lblMIN);
            this.grBoTemp.Controls.Add(this.lblCurTemp);
            this.grBoTemp.Controls.Add(this.lblCurrTemp);
            this.grBoTemp.Controls.Add(this.lblErrTemp);
            this.grBoTemp.Controls.Add(this.trcCurrTemp);
            this.grBoTemp.Controls.Add(this.lblSetTempUpLimit);
            this.grBoTemp.Controls.Add(this.trcSetTempUpLimit);
            this.grBoTemp.Controls.Add(this.lblSetTempDownLimit);
            this.grBoTemp.Controls.Add(this.lblSetTemp);
            this.grBoTemp.Controls.Add(this.trcSetTempDownLimit);
            this.grBoTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grBoTemp.Location = new System.Drawing.Point(41, 304);
            this.grBoTemp.Name = "grBoTemp";
            this.grBoTemp.Size = new System.Drawing.Size(771, 135);
            this.grBoTemp.TabIndex = 35;
            this.grBoTemp.TabStop = false;
            this.grBoTemp.Text = "Temperature";
            // 
            // lblMAX
            // 
            this.lblMAX.AutoSize = true;
            this.lblMAX.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMAX.Location = new System.Drawing.Point(658, 22);
            this.lblMAX.Name = "lblMAX";
            this.lblMAX.Size = new System.Drawing.Size(53, 24);
            this.lblMAX.TabIndex = 37;
            this.lblMAX.Text = "MAX";
            // 
            // lblMIN
            // 
            this.lblMIN.AutoSize = true;
            this.lblMIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMIN.Location = new System.Drawing.Point(537, 22);
            this.lblMIN.Name = "lblMIN";
            this.lblMIN.Size = new System.Drawing.Size(44, 24);
            this.lblMIN.TabIndex = 36;
            this.lblMIN.Text = "MIN";
            // 
            // grBoHumd
            // 
            this.grBoHumd.Controls.Add(this.label1);
            this.grBoHumd.Controls.Add(this.trcCurrHumd);
            this.grBoHumd.Controls.Add(this.label2);
            this.grBoHumd.Controls.Add(this.lblSetHumdUpLimit);
            this.grBoHumd.Controls.Add(this.lblSetHumdDownLimit);
            this.grBoHumd.Controls.Add(this.trcSetHumdUpLimit);
            this.grBoHumd.Controls.Add(this.trcSetHumdDownLimit);
            this.grBoHumd.Controls.Add(this.lblSetHum);
            this.grBoHumd.Controls.Add(this.lblErrHumd);
            this.grBoHumd.Controls.Add(this.lblCurrHumd);
            this.grBoHumd.Controls.Add(this.lblCurHum);
            this.grBoHumd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.grBoHumd.Location = new System.Drawing.Point(41, 145);
            this.grBoHumd.Name = "grBoHumd";
            this.grBoHumd.Size = new System.Drawing.Size(771, 135);
            this.grBoHumd.TabIndex = 36;
            this.grBoHumd.TabStop = false;
            this.grBoHumd.Text = "Humidity";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(659, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 24);
            this.label1.TabIndex = 39;
            this.label1.Text = "MAX";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(538, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 24);
            this.label2.TabIndex = 38;
            this.label2.Text = "MIN";
            // 
            // lblErrAddrress
            // 
            this.lblErrAddrress.AutoSize = true;
            this.lblErrAddrress.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblErrAddrress.Location = new System.Drawing.Point(118, 67);
            this.lblErrAddrress.Name = "lblErrAddrress";
            this.lblErrAddrress.Size = new System.Drawing.Size(122, 17);
            this.lblErrAddrress.TabIndex = 38;
            this.lblErrAddrress.Text = "Invalid IP address!";
            this.lblErrAddrress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblErrAddrress.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 459);
            this.Controls.Add(this.lblErrAddrress);
            this.Controls.Add(this.grBoHumd);
            this.Controls.Add(this.grBoTemp);
            this.Controls.Add(this.comBoIPadress);
            this.Controls.Add(this.flag);
            this.Controls.Add(this.btnStop);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblIPadress);
            this.Controls.Add(this.lblServerMAC);
            this.Controls.Add(this.lblSN);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Name = "Form1";
            this.Text = "Temperature and humidity control by Jan Novák";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trcSetHumdDownLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetHumdUpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetTempUpLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcSetTempDownLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcCurrTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trcCurrHumd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flag)).EndInit();
            this.grBoTemp.ResumeLayout(false);
            this.grBoTemp.PerformLayout();
            this.grBoHumd.ResumeLayout(false);
            this.grBoHumd.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
