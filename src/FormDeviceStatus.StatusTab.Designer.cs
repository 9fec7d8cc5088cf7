namespace DorbeVan
{
    public partial class FormDeviceStatus
    {
        #region Windows Form Designer generated code

        private void InitializeStatusTab()
        {
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(918, 290);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 1000;
            this.label13.Text = "Amplifier Status";
            // 
            // lblCh1Level
            // 
            this.lblCh1Level.AutoSize = true;
            this.lblCh1Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1Level.Location = new System.Drawing.Point(160, 8);
            this.lblCh1Level.Name = "lblCh1Level";
            this.lblCh1Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh1Level.TabIndex = 1001;
            this.lblCh1Level.Text = "Ch 1";
            // 
            // gaugeLinearMeter1
            // 
            this.gaugeLinearMeter1.LoadingBegin();
            this.gaugeLinearMeter1.Location = new System.Drawing.Point(176, 26);
            this.gaugeLinearMeter1.Name = "gaugeLinearMeter1";
            this.gaugeLinearMeter1.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter1.Value.Min = -100D;
            this.gaugeLinearMeter1.Value.Max = 0D;
            this.gaugeLinearMeter1.Value.AsDouble = -100D;
            this.gaugeLinearMeter1.LoadingEnd();
            // 
            // ledMeter1
            // 
            this.ledMeter1.LoadingBegin();
            this.ledMeter1.Location = new System.Drawing.Point(175, 182);
            this.ledMeter1.Name = "ledMeter1";
            this.ledMeter1.Size = new System.Drawing.Size(32, 32);
            this.ledMeter1.LoadingEnd();
            // 
            // displayDoubleMeter1
            // 
            this.displayDoubleMeter1.LoadingBegin();
            this.displayDoubleMeter1.Location = new System.Drawing.Point(160, 218);
            this.displayDoubleMeter1.Name = "displayDoubleMeter1";
            this.displayDoubleMeter1.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter1.TextFormatting.Precision = 1;
            this.displayDoubleMeter1.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter1.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter1.LoadingEnd();
            // 
            // lblCh2Level
            // 
            this.lblCh2Level.AutoSize = true;
            this.lblCh2Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2Level.Location = new System.Drawing.Point(259, 8);
            this.lblCh2Level.Name = "lblCh2Level";
            this.lblCh2Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh2Level.TabIndex = 1002;
            this.lblCh2Level.Text = "Ch 2";
            // 
            // gaugeLinearMeter2
            // 
            this.gaugeLinearMeter2.LoadingBegin();
            this.gaugeLinearMeter2.Location = new System.Drawing.Point(275, 26);
            this.gaugeLinearMeter2.Name = "gaugeLinearMeter2";
            this.gaugeLinearMeter2.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter2.Value.Min = -100D;
            this.gaugeLinearMeter2.Value.Max = 0D;
            this.gaugeLinearMeter2.Value.AsDouble = -100D;
            this.gaugeLinearMeter2.LoadingEnd();
            // 
            // ledMeter2
            // 
            this.ledMeter2.LoadingBegin();
            this.ledMeter2.Location = new System.Drawing.Point(274, 182);
            this.ledMeter2.Name = "ledMeter2";
            this.ledMeter2.Size = new System.Drawing.Size(32, 32);
            this.ledMeter2.LoadingEnd();
            // 
            // displayDoubleMeter2
            // 
            this.displayDoubleMeter2.LoadingBegin();
            this.displayDoubleMeter2.Location = new System.Drawing.Point(259, 218);
            this.displayDoubleMeter2.Name = "displayDoubleMeter2";
            this.displayDoubleMeter2.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter2.TextFormatting.Precision = 1;
            this.displayDoubleMeter2.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter2.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter2.LoadingEnd();
            // 
            // lblCh3Level
            // 
            this.lblCh3Level.AutoSize = true;
            this.lblCh3Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3Level.Location = new System.Drawing.Point(355, 8);
            this.lblCh3Level.Name = "lblCh3Level";
            this.lblCh3Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh3Level.TabIndex = 1003;
            this.lblCh3Level.Text = "Ch 3";
            // 
            // gaugeLinearMeter3
            // 
            this.gaugeLinearMeter3.LoadingBegin();
            this.gaugeLinearMeter3.Location = new System.Drawing.Point(371, 26);
            this.gaugeLinearMeter3.Name = "gaugeLinearMeter3";
            this.gaugeLinearMeter3.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter3.Value.Min = -100D;
            this.gaugeLinearMeter3.Value.Max = 0D;
            this.gaugeLinearMeter3.Value.AsDouble = -100D;
            this.gaugeLinearMeter3.LoadingEnd();
            // 
            // ledMeter3
            // 
            this.ledMeter3.LoadingBegin();
            this.ledMeter3.Location = new System.Drawing.Point(370, 182);
            this.ledMeter3.Name = "ledMeter3";
            this.ledMeter3.Size = new System.Drawing.Size(32, 32);
            this.ledMeter3.LoadingEnd();
            // 
            // displayDoubleMeter3
            // 
            this.displayDoubleMeter3.LoadingBegin();
            this.displayDoubleMeter3.Location = new System.Drawing.Point(355, 218);
            this.displayDoubleMeter3.Name = "displayDoubleMeter3";
            this.displayDoubleMeter3.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter3.TextFormatting.Precision = 1;
            this.displayDoubleMeter3.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter3.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter3.LoadingEnd();
            // 
            // lblCh4Level
            // 
            this.lblCh4Level.AutoSize = true;
            this.lblCh4Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4Level.Location = new System.Drawing.Point(452, 8);
            this.lblCh4Level.Name = "lblCh4Level";
            this.lblCh4Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh4Level.TabIndex = 1004;
            this.lblCh4Level.Text = "Ch 4";
            // 
            // gaugeLinearMeter4
            // 
            this.gaugeLinearMeter4.LoadingBegin();
            this.gaugeLinearMeter4.Location = new System.Drawing.Point(468, 26);
            this.gaugeLinearMeter4.Name = "gaugeLinearMeter4";
            this.gaugeLinearMeter4.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter4.Value.Min = -100D;
            this.gaugeLinearMeter4.Value.Max = 0D;
            this.gaugeLinearMeter4.Value.AsDouble = -100D;
            this.gaugeLinearMeter4.LoadingEnd();
            // 
            // ledMeter4
            // 
            this.ledMeter4.LoadingBegin();
            this.ledMeter4.Location = new System.Drawing.Point(467, 182);
            this.ledMeter4.Name = "ledMeter4";
            this.ledMeter4.Size = new System.Drawing.Size(32, 32);
            this.ledMeter4.LoadingEnd();
            // 
            // displayDoubleMeter4
            // 
            this.displayDoubleMeter4.LoadingBegin();
            this.displayDoubleMeter4.Location = new System.Drawing.Point(452, 218);
            this.displayDoubleMeter4.Name = "displayDoubleMeter4";
            this.displayDoubleMeter4.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter4.TextFormatting.Precision = 1;
            this.displayDoubleMeter4.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter4.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter4.LoadingEnd();
            // 
            // lblCh5Level
            // 
            this.lblCh5Level.AutoSize = true;
            this.lblCh5Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5Level.Location = new System.Drawing.Point(550, 8);
            this.lblCh5Level.Name = "lblCh5Level";
            this.lblCh5Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh5Level.TabIndex = 1005;
            this.lblCh5Level.Text = "Ch 5";
            // 
            // gaugeLinearMeter5
            // 
            this.gaugeLinearMeter5.LoadingBegin();
            this.gaugeLinearMeter5.Location = new System.Drawing.Point(566, 26);
            this.gaugeLinearMeter5.Name = "gaugeLinearMeter5";
            this.gaugeLinearMeter5.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter5.Value.Min = -100D;
            this.gaugeLinearMeter5.Value.Max = 0D;
            this.gaugeLinearMeter5.Value.AsDouble = -100D;
            this.gaugeLinearMeter5.LoadingEnd();
            // 
            // ledMeter5
            // 
            this.ledMeter5.LoadingBegin();
            this.ledMeter5.Location = new System.Drawing.Point(565, 182);
            this.ledMeter5.Name = "ledMeter5";
            this.ledMeter5.Size = new System.Drawing.Size(32, 32);
            this.ledMeter5.LoadingEnd();
            // 
            // displayDoubleMeter5
            // 
            this.displayDoubleMeter5.LoadingBegin();
            this.displayDoubleMeter5.Location = new System.Drawing.Point(550, 218);
            this.displayDoubleMeter5.Name = "displayDoubleMeter5";
            this.displayDoubleMeter5.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter5.TextFormatting.Precision = 1;
            this.displayDoubleMeter5.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter5.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter5.LoadingEnd();
            // 
            // lblCh6Level
            // 
            this.lblCh6Level.AutoSize = true;
            this.lblCh6Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6Level.Location = new System.Drawing.Point(648, 8);
            this.lblCh6Level.Name = "lblCh6Level";
            this.lblCh6Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh6Level.TabIndex = 1006;
            this.lblCh6Level.Text = "Ch 6";
            // 
            // gaugeLinearMeter6
            // 
            this.gaugeLinearMeter6.LoadingBegin();
            this.gaugeLinearMeter6.Location = new System.Drawing.Point(664, 26);
            this.gaugeLinearMeter6.Name = "gaugeLinearMeter6";
            this.gaugeLinearMeter6.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter6.Value.Min = -100D;
            this.gaugeLinearMeter6.Value.Max = 0D;
            this.gaugeLinearMeter6.Value.AsDouble = -100D;
            this.gaugeLinearMeter6.LoadingEnd();
            // 
            // ledMeter6
            // 
            this.ledMeter6.LoadingBegin();
            this.ledMeter6.Location = new System.Drawing.Point(663, 182);
            this.ledMeter6.Name = "ledMeter6";
            this.ledMeter6.Size = new System.Drawing.Size(32, 32);
            this.ledMeter6.LoadingEnd();
            // 
            // displayDoubleMeter6
            // 
            this.displayDoubleMeter6.LoadingBegin();
            this.displayDoubleMeter6.Location = new System.Drawing.Point(648, 218);
            this.displayDoubleMeter6.Name = "displayDoubleMeter6";
            this.displayDoubleMeter6.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter6.TextFormatting.Precision = 1;
            this.displayDoubleMeter6.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter6.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter6.LoadingEnd();
            // 
            // lblCh7Level
            // 
            this.lblCh7Level.AutoSize = true;
            this.lblCh7Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7Level.Location = new System.Drawing.Point(746, 8);
            this.lblCh7Level.Name = "lblCh7Level";
            this.lblCh7Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh7Level.TabIndex = 1007;
            this.lblCh7Level.Text = "Ch 7";
            // 
            // gaugeLinearMeter7
            // 
            this.gaugeLinearMeter7.LoadingBegin();
            this.gaugeLinearMeter7.Location = new System.Drawing.Point(762, 26);
            this.gaugeLinearMeter7.Name = "gaugeLinearMeter7";
            this.gaugeLinearMeter7.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter7.Value.Min = -100D;
            this.gaugeLinearMeter7.Value.Max = 0D;
            this.gaugeLinearMeter7.Value.AsDouble = -100D;
            this.gaugeLinearMeter7.LoadingEnd();
            // 
            // ledMeter7
            // 
            this.ledMeter7.LoadingBegin();
            this.ledMeter7.Location = new System.Drawing.Point(761, 182);
            this.ledMeter7.Name = "ledMeter7";
            this.ledMeter7.Size = new System.Drawing.Size(32, 32);
            this.ledMeter7.LoadingEnd();
            // 
            // displayDoubleMeter7
            // 
            this.displayDoubleMeter7.LoadingBegin();
            this.displayDoubleMeter7.Location = new System.Drawing.Point(746, 218);
            this.displayDoubleMeter7.Name = "displayDoubleMeter7";
            this.displayDoubleMeter7.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter7.TextFormatting.Precision = 1;
            this.displayDoubleMeter7.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter7.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter7.LoadingEnd();
            // 
            // lblCh8Level
            // 
            this.lblCh8Level.AutoSize = true;
            this.lblCh8Level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8Level.Location = new System.Drawing.Point(839, 8);
            this.lblCh8Level.Name = "lblCh8Level";
            this.lblCh8Level.Size = new System.Drawing.Size(62, 13);
            this.lblCh8Level.TabIndex = 1008;
            this.lblCh8Level.Text = "Ch 8";
            // 
            // gaugeLinearMeter8
            // 
            this.gaugeLinearMeter8.LoadingBegin();
            this.gaugeLinearMeter8.Location = new System.Drawing.Point(855, 26);
            this.gaugeLinearMeter8.Name = "gaugeLinearMeter8";
            this.gaugeLinearMeter8.Size = new System.Drawing.Size(30, 150);
            this.gaugeLinearMeter8.Value.Min = -100D;
            this.gaugeLinearMeter8.Value.Max = 0D;
            this.gaugeLinearMeter8.Value.AsDouble = -100D;
            this.gaugeLinearMeter8.LoadingEnd();
            // 
            // ledMeter8
            // 
            this.ledMeter8.LoadingBegin();
            this.ledMeter8.Location = new System.Drawing.Point(854, 182);
            this.ledMeter8.Name = "ledMeter8";
            this.ledMeter8.Size = new System.Drawing.Size(32, 32);
            this.ledMeter8.LoadingEnd();
            // 
            // displayDoubleMeter8
            // 
            this.displayDoubleMeter8.LoadingBegin();
            this.displayDoubleMeter8.Location = new System.Drawing.Point(839, 218);
            this.displayDoubleMeter8.Name = "displayDoubleMeter8";
            this.displayDoubleMeter8.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleMeter8.TextFormatting.Precision = 1;
            this.displayDoubleMeter8.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleMeter8.TextFormatting.UnitsText = " dbV";
            this.displayDoubleMeter8.LoadingEnd();
            // 
            // lblMasterTrim
            // 
            this.lblMasterTrim.AutoSize = true;
            this.lblMasterTrim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMasterTrim.Location = new System.Drawing.Point(60, 248);
            this.lblMasterTrim.Name = "lblMasterTrim";
            this.lblMasterTrim.Size = new System.Drawing.Size(62, 13);
            this.lblMasterTrim.TabIndex = 1009;
            this.lblMasterTrim.Text = "Master";
            // 
            // sliderAttnMaster
            // 
            this.sliderAttnMaster.LoadingBegin();
            this.sliderAttnMaster.Location = new System.Drawing.Point(76, 264);
            this.sliderAttnMaster.Name = "sliderAttnMaster";
            this.sliderAttnMaster.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnMaster.TabIndex = 1010;
            this.sliderAttnMaster.Value.Min = -80D;
            this.sliderAttnMaster.Value.Max = 0D;
            this.sliderAttnMaster.Value.AsDouble = 0D;
            this.sliderAttnMaster.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolMaster_ValueChanged);
            this.sliderAttnMaster.LoadingEnd();
            // 
            // numericUpDownAttnMaster
            // 
            this.numericUpDownAttnMaster.DecimalPlaces = 1;
            this.numericUpDownAttnMaster.Location = new System.Drawing.Point(60, 466);
            this.numericUpDownAttnMaster.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnMaster.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnMaster.Name = "numericUpDownAttnMaster";
            this.numericUpDownAttnMaster.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnMaster.TabIndex = 1011;
            this.numericUpDownAttnMaster.ValueChanged += new System.EventHandler(this.numericUpDownVolMaster_ValueChanged);
            // 
            // btnMasterMute
            // 
            this.btnMasterMute.Location = new System.Drawing.Point(60, 492);
            this.btnMasterMute.Name = "btnMasterMute";
            this.btnMasterMute.Size = new System.Drawing.Size(62, 23);
            this.btnMasterMute.TabIndex = 1012;
            this.btnMasterMute.Text = "Mute";
            this.btnMasterMute.UseVisualStyleBackColor = true;
            this.btnMasterMute.Click += new System.EventHandler(this.btnMasterMute_Click);
            // 
            // lblCh1Trim
            // 
            this.lblCh1Trim.AutoSize = true;
            this.lblCh1Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1Trim.Location = new System.Drawing.Point(160, 248);
            this.lblCh1Trim.Name = "lblCh1Trim";
            this.lblCh1Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh1Trim.TabIndex = 1013;
            this.lblCh1Trim.Text = "Ch 1";
            // 
            // sliderAttnCh1
            // 
            this.sliderAttnCh1.LoadingBegin();
            this.sliderAttnCh1.Location = new System.Drawing.Point(176, 264);
            this.sliderAttnCh1.Name = "sliderAttnCh1";
            this.sliderAttnCh1.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh1.TabIndex = 1014;
            this.sliderAttnCh1.Value.Min = -80D;
            this.sliderAttnCh1.Value.Max = 0D;
            this.sliderAttnCh1.Value.AsDouble = 0D;
            this.sliderAttnCh1.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh1_ValueChanged);
            this.sliderAttnCh1.LoadingEnd();
            // 
            // numericUpDownAttnCh1
            // 
            this.numericUpDownAttnCh1.DecimalPlaces = 1;
            this.numericUpDownAttnCh1.Location = new System.Drawing.Point(160, 466);
            this.numericUpDownAttnCh1.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh1.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh1.Name = "numericUpDownAttnCh1";
            this.numericUpDownAttnCh1.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh1.TabIndex = 1015;
            this.numericUpDownAttnCh1.ValueChanged += new System.EventHandler(this.numericUpDownVolCh1_ValueChanged);
            // 
            // btnCh1Mute
            // 
            this.btnCh1Mute.Location = new System.Drawing.Point(160, 492);
            this.btnCh1Mute.Name = "btnCh1Mute";
            this.btnCh1Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh1Mute.TabIndex = 1016;
            this.btnCh1Mute.Text = "Mute";
            this.btnCh1Mute.UseVisualStyleBackColor = true;
            this.btnCh1Mute.Click += new System.EventHandler(this.btnCh1Mute_Click);
            // 
            // lblCh2Trim
            // 
            this.lblCh2Trim.AutoSize = true;
            this.lblCh2Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2Trim.Location = new System.Drawing.Point(259, 248);
            this.lblCh2Trim.Name = "lblCh2Trim";
            this.lblCh2Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh2Trim.TabIndex = 1017;
            this.lblCh2Trim.Text = "Ch 2";
            // 
            // sliderAttnCh2
            // 
            this.sliderAttnCh2.LoadingBegin();
            this.sliderAttnCh2.Location = new System.Drawing.Point(275, 264);
            this.sliderAttnCh2.Name = "sliderAttnCh2";
            this.sliderAttnCh2.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh2.TabIndex = 1018;
            this.sliderAttnCh2.Value.Min = -80D;
            this.sliderAttnCh2.Value.Max = 0D;
            this.sliderAttnCh2.Value.AsDouble = 0D;
            this.sliderAttnCh2.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh2_ValueChanged);
            this.sliderAttnCh2.LoadingEnd();
            // 
            // numericUpDownAttnCh2
            // 
            this.numericUpDownAttnCh2.DecimalPlaces = 1;
            this.numericUpDownAttnCh2.Location = new System.Drawing.Point(259, 466);
            this.numericUpDownAttnCh2.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh2.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh2.Name = "numericUpDownAttnCh2";
            this.numericUpDownAttnCh2.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh2.TabIndex = 1019;
            this.numericUpDownAttnCh2.ValueChanged += new System.EventHandler(this.numericUpDownVolCh2_ValueChanged);
            // 
            // btnCh2Mute
            // 
            this.btnCh2Mute.Location = new System.Drawing.Point(259, 492);
            this.btnCh2Mute.Name = "btnCh2Mute";
            this.btnCh2Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh2Mute.TabIndex = 1020;
            this.btnCh2Mute.Text = "Mute";
            this.btnCh2Mute.UseVisualStyleBackColor = true;
            this.btnCh2Mute.Click += new System.EventHandler(this.btnCh2Mute_Click);
            // 
            // lblCh3Trim
            // 
            this.lblCh3Trim.AutoSize = true;
            this.lblCh3Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3Trim.Location = new System.Drawing.Point(355, 248);
            this.lblCh3Trim.Name = "lblCh3Trim";
            this.lblCh3Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh3Trim.TabIndex = 1021;
            this.lblCh3Trim.Text = "Ch 3";
            // 
            // sliderAttnCh3
            // 
            this.sliderAttnCh3.LoadingBegin();
            this.sliderAttnCh3.Location = new System.Drawing.Point(371, 264);
            this.sliderAttnCh3.Name = "sliderAttnCh3";
            this.sliderAttnCh3.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh3.TabIndex = 1022;
            this.sliderAttnCh3.Value.Min = -80D;
            this.sliderAttnCh3.Value.Max = 0D;
            this.sliderAttnCh3.Value.AsDouble = 0D;
            this.sliderAttnCh3.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh3_ValueChanged);
            this.sliderAttnCh3.LoadingEnd();
            // 
            // numericUpDownAttnCh3
            // 
            this.numericUpDownAttnCh3.DecimalPlaces = 1;
            this.numericUpDownAttnCh3.Location = new System.Drawing.Point(355, 466);
            this.numericUpDownAttnCh3.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh3.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh3.Name = "numericUpDownAttnCh3";
            this.numericUpDownAttnCh3.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh3.TabIndex = 1023;
            this.numericUpDownAttnCh3.ValueChanged += new System.EventHandler(this.numericUpDownVolCh3_ValueChanged);
            // 
            // btnCh3Mute
            // 
            this.btnCh3Mute.Location = new System.Drawing.Point(355, 492);
            this.btnCh3Mute.Name = "btnCh3Mute";
            this.btnCh3Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh3Mute.TabIndex = 1024;
            this.btnCh3Mute.Text = "Mute";
            this.btnCh3Mute.UseVisualStyleBackColor = true;
            this.btnCh3Mute.Click += new System.EventHandler(this.btnCh3Mute_Click);
            // 
            // lblCh4Trim
            // 
            this.lblCh4Trim.AutoSize = true;
            this.lblCh4Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4Trim.Location = new System.Drawing.Point(452, 248);
            this.lblCh4Trim.Name = "lblCh4Trim";
            this.lblCh4Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh4Trim.TabIndex = 1025;
            this.lblCh4Trim.Text = "Ch 4";
            // 
            // sliderAttnCh4
            // 
            this.sliderAttnCh4.LoadingBegin();
            this.sliderAttnCh4.Location = new System.Drawing.Point(468, 264);
            this.sliderAttnCh4.Name = "sliderAttnCh4";
            this.sliderAttnCh4.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh4.TabIndex = 1026;
            this.sliderAttnCh4.Value.Min = -80D;
            this.sliderAttnCh4.Value.Max = 0D;
            this.sliderAttnCh4.Value.AsDouble = 0D;
            this.sliderAttnCh4.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh4_ValueChanged);
            this.sliderAttnCh4.LoadingEnd();
            // 
            // numericUpDownAttnCh4
            // 
            this.numericUpDownAttnCh4.DecimalPlaces = 1;
            this.numericUpDownAttnCh4.Location = new System.Drawing.Point(452, 466);
            this.numericUpDownAttnCh4.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh4.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh4.Name = "numericUpDownAttnCh4";
            this.numericUpDownAttnCh4.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh4.TabIndex = 1027;
            this.numericUpDownAttnCh4.ValueChanged += new System.EventHandler(this.numericUpDownVolCh4_ValueChanged);
            // 
            // btnCh4Mute
            // 
            this.btnCh4Mute.Location = new System.Drawing.Point(452, 492);
            this.btnCh4Mute.Name = "btnCh4Mute";
            this.btnCh4Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh4Mute.TabIndex = 1028;
            this.btnCh4Mute.Text = "Mute";
            this.btnCh4Mute.UseVisualStyleBackColor = true;
            this.btnCh4Mute.Click += new System.EventHandler(this.btnCh4Mute_Click);
            // 
            // lblCh5Trim
            // 
            this.lblCh5Trim.AutoSize = true;
            this.lblCh5Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5Trim.Location = new System.Drawing.Point(550, 248);
            this.lblCh5Trim.Name = "lblCh5Trim";
            this.lblCh5Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh5Trim.TabIndex = 1029;
            this.lblCh5Trim.Text = "Ch 5";
            // 
            // sliderAttnCh5
            // 
            this.sliderAttnCh5.LoadingBegin();
            this.sliderAttnCh5.Location = new System.Drawing.Point(566, 264);
            this.sliderAttnCh5.Name = "sliderAttnCh5";
            this.sliderAttnCh5.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh5.TabIndex = 1030;
            this.sliderAttnCh5.Value.Min = -80D;
            this.sliderAttnCh5.Value.Max = 0D;
            this.sliderAttnCh5.Value.AsDouble = 0D;
            this.sliderAttnCh5.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh5_ValueChanged);
            this.sliderAttnCh5.LoadingEnd();
            // 
            // numericUpDownAttnCh5
            // 
            this.numericUpDownAttnCh5.DecimalPlaces = 1;
            this.numericUpDownAttnCh5.Location = new System.Drawing.Point(550, 466);
            this.numericUpDownAttnCh5.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh5.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh5.Name = "numericUpDownAttnCh5";
            this.numericUpDownAttnCh5.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh5.TabIndex = 1031;
            this.numericUpDownAttnCh5.ValueChanged += new System.EventHandler(this.numericUpDownVolCh5_ValueChanged);
            // 
            // btnCh5Mute
            // 
            this.btnCh5Mute.Location = new System.Drawing.Point(550, 492);
            this.btnCh5Mute.Name = "btnCh5Mute";
            this.btnCh5Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh5Mute.TabIndex = 1032;
            this.btnCh5Mute.Text = "Mute";
            this.btnCh5Mute.UseVisualStyleBackColor = true;
            this.btnCh5Mute.Click += new System.EventHandler(this.btnCh5Mute_Click);
            // 
            // lblCh6Trim
            // 
            this.lblCh6Trim.AutoSize = true;
            this.lblCh6Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6Trim.Location = new System.Drawing.Point(648, 248);
            this.lblCh6Trim.Name = "lblCh6Trim";
            this.lblCh6Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh6Trim.TabIndex = 1033;
            this.lblCh6Trim.Text = "Ch 6";
            // 
            // sliderAttnCh6
            // 
            this.sliderAttnCh6.LoadingBegin();
            this.sliderAttnCh6.Location = new System.Drawing.Point(664, 264);
            this.sliderAttnCh6.Name = "sliderAttnCh6";
            this.sliderAttnCh6.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh6.TabIndex = 1034;
            this.sliderAttnCh6.Value.Min = -80D;
            this.sliderAttnCh6.Value.Max = 0D;
            this.sliderAttnCh6.Value.AsDouble = 0D;
            this.sliderAttnCh6.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh6_ValueChanged);
            this.sliderAttnCh6.LoadingEnd();
            // 
            // numericUpDownAttnCh6
            // 
            this.numericUpDownAttnCh6.DecimalPlaces = 1;
            this.numericUpDownAttnCh6.Location = new System.Drawing.Point(648, 466);
            this.numericUpDownAttnCh6.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh6.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh6.Name = "numericUpDownAttnCh6";
            this.numericUpDownAttnCh6.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh6.TabIndex = 1035;
            this.numericUpDownAttnCh6.ValueChanged += new System.EventHandler(this.numericUpDownVolCh6_ValueChanged);
            // 
            // btnCh6Mute
            // 
            this.btnCh6Mute.Location = new System.Drawing.Point(648, 492);
            this.btnCh6Mute.Name = "btnCh6Mute";
            this.btnCh6Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh6Mute.TabIndex = 1036;
            this.btnCh6Mute.Text = "Mute";
            this.btnCh6Mute.UseVisualStyleBackColor = true;
            this.btnCh6Mute.Click += new System.EventHandler(this.btnCh6Mute_Click);
            // 
            // lblCh7Trim
            // 
            this.lblCh7Trim.AutoSize = true;
            this.lblCh7Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7Trim.Location = new System.Drawing.Point(746, 248);
            this.lblCh7Trim.Name = "lblCh7Trim";
            this.lblCh7Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh7Trim.TabIndex = 1037;
            this.lblCh7Trim.Text = "Ch 7";
            // 
            // sliderAttnCh7
            // 
            this.sliderAttnCh7.LoadingBegin();
            this.sliderAttnCh7.Location = new System.Drawing.Point(762, 264);
            this.sliderAttnCh7.Name = "sliderAttnCh7";
            this.sliderAttnCh7.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh7.TabIndex = 1038;
            this.sliderAttnCh7.Value.Min = -80D;
            this.sliderAttnCh7.Value.Max = 0D;
            this.sliderAttnCh7.Value.AsDouble = 0D;
            this.sliderAttnCh7.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh7_ValueChanged);
            this.sliderAttnCh7.LoadingEnd();
            // 
            // numericUpDownAttnCh7
            // 
            this.numericUpDownAttnCh7.DecimalPlaces = 1;
            this.numericUpDownAttnCh7.Location = new System.Drawing.Point(746, 466);
            this.numericUpDownAttnCh7.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh7.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh7.Name = "numericUpDownAttnCh7";
            this.numericUpDownAttnCh7.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh7.TabIndex = 1039;
            this.numericUpDownAttnCh7.ValueChanged += new System.EventHandler(this.numericUpDownVolCh7_ValueChanged);
            // 
            // btnCh7Mute
            // 
            this.btnCh7Mute.Location = new System.Drawing.Point(746, 492);
            this.btnCh7Mute.Name = "btnCh7Mute";
            this.btnCh7Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh7Mute.TabIndex = 1040;
            this.btnCh7Mute.Text = "Mute";
            this.btnCh7Mute.UseVisualStyleBackColor = true;
            this.btnCh7Mute.Click += new System.EventHandler(this.btnCh7Mute_Click);
            // 
            // lblCh8Trim
            // 
            this.lblCh8Trim.AutoSize = true;
            this.lblCh8Trim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8Trim.Location = new System.Drawing.Point(839, 248);
            this.lblCh8Trim.Name = "lblCh8Trim";
            this.lblCh8Trim.Size = new System.Drawing.Size(62, 13);
            this.lblCh8Trim.TabIndex = 1041;
            this.lblCh8Trim.Text = "Ch 8";
            // 
            // sliderAttnCh8
            // 
            this.sliderAttnCh8.LoadingBegin();
            this.sliderAttnCh8.Location = new System.Drawing.Point(855, 264);
            this.sliderAttnCh8.Name = "sliderAttnCh8";
            this.sliderAttnCh8.Size = new System.Drawing.Size(30, 196);
            this.sliderAttnCh8.TabIndex = 1042;
            this.sliderAttnCh8.Value.Min = -80D;
            this.sliderAttnCh8.Value.Max = 0D;
            this.sliderAttnCh8.Value.AsDouble = 0D;
            this.sliderAttnCh8.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.sliderVolCh8_ValueChanged);
            this.sliderAttnCh8.LoadingEnd();
            // 
            // numericUpDownAttnCh8
            // 
            this.numericUpDownAttnCh8.DecimalPlaces = 1;
            this.numericUpDownAttnCh8.Location = new System.Drawing.Point(839, 466);
            this.numericUpDownAttnCh8.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownAttnCh8.Minimum = new decimal(new int[] {
            80,
            0,
            0,
            -2147483648});
            this.numericUpDownAttnCh8.Name = "numericUpDownAttnCh8";
            this.numericUpDownAttnCh8.Size = new System.Drawing.Size(62, 20);
            this.numericUpDownAttnCh8.TabIndex = 1043;
            this.numericUpDownAttnCh8.ValueChanged += new System.EventHandler(this.numericUpDownVolCh8_ValueChanged);
            // 
            // btnCh8Mute
            // 
            this.btnCh8Mute.Location = new System.Drawing.Point(839, 492);
            this.btnCh8Mute.Name = "btnCh8Mute";
            this.btnCh8Mute.Size = new System.Drawing.Size(62, 23);
            this.btnCh8Mute.TabIndex = 1044;
            this.btnCh8Mute.Text = "Mute";
            this.btnCh8Mute.UseVisualStyleBackColor = true;
            this.btnCh8Mute.Click += new System.EventHandler(this.btnCh8Mute_Click);
            // 
            // displayStringAmp1Status
            // 
            this.displayStringAmp1Status.LoadingBegin();
            this.displayStringAmp1Status.Location = new System.Drawing.Point(980, 313);
            this.displayStringAmp1Status.Name = "displayStringAmp1Status";
            this.displayStringAmp1Status.Size = new System.Drawing.Size(150, 22);
            this.displayStringAmp1Status.Value.AsString = "";
            this.displayStringAmp1Status.LoadingEnd();
            // 
            // displayStringAmp2Status
            // 
            this.displayStringAmp2Status.LoadingBegin();
            this.displayStringAmp2Status.Location = new System.Drawing.Point(980, 375);
            this.displayStringAmp2Status.Name = "displayStringAmp2Status";
            this.displayStringAmp2Status.Size = new System.Drawing.Size(150, 22);
            this.displayStringAmp2Status.Value.AsString = "";
            this.displayStringAmp2Status.LoadingEnd();
            // 
            // displayStringAmp3Status
            // 
            this.displayStringAmp3Status.LoadingBegin();
            this.displayStringAmp3Status.Location = new System.Drawing.Point(980, 433);
            this.displayStringAmp3Status.Name = "displayStringAmp3Status";
            this.displayStringAmp3Status.Size = new System.Drawing.Size(150, 22);
            this.displayStringAmp3Status.Value.AsString = "";
            this.displayStringAmp3Status.LoadingEnd();
            // 
            // displayStringAmp4Status
            // 
            this.displayStringAmp4Status.LoadingBegin();
            this.displayStringAmp4Status.Location = new System.Drawing.Point(980, 493);
            this.displayStringAmp4Status.Name = "displayStringAmp4Status";
            this.displayStringAmp4Status.Size = new System.Drawing.Size(150, 22);
            this.displayStringAmp4Status.Value.AsString = "";
            this.displayStringAmp4Status.LoadingEnd();
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(1150, 290);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 1045;
            this.label11.Text = "Amp";
            // 
            // gaugeLinearAmpTemp
            // 
            this.gaugeLinearAmpTemp.LoadingBegin();
            this.gaugeLinearAmpTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(0D, 70D, System.Drawing.Color.Lime));
            this.gaugeLinearAmpTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(70D, 85D, System.Drawing.Color.Yellow));
            this.gaugeLinearAmpTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(85D, 100D, System.Drawing.Color.Red));
            this.gaugeLinearAmpTemp.Location = new System.Drawing.Point(1155, 310);
            this.gaugeLinearAmpTemp.Name = "gaugeLinearAmpTemp";
            this.gaugeLinearAmpTemp.Size = new System.Drawing.Size(30, 186);
            this.gaugeLinearAmpTemp.Value.Min = 0D;
            this.gaugeLinearAmpTemp.Value.Max = 100D;
            this.gaugeLinearAmpTemp.LoadingEnd();
            // 
            // displayDoubleTempAmp
            // 
            this.displayDoubleTempAmp.LoadingBegin();
            this.displayDoubleTempAmp.Location = new System.Drawing.Point(1140, 500);
            this.displayDoubleTempAmp.Name = "displayDoubleTempAmp";
            this.displayDoubleTempAmp.Size = new System.Drawing.Size(60, 22);
            this.displayDoubleTempAmp.TextFormatting.Precision = 1;
            this.displayDoubleTempAmp.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTempAmp.TextFormatting.UnitsText = " °C";
            this.displayDoubleTempAmp.LoadingEnd();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(1215, 290);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 1046;
            this.label12.Text = "MCU";
            // 
            // gaugeLinearMCUTemp
            // 
            this.gaugeLinearMCUTemp.LoadingBegin();
            this.gaugeLinearMCUTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(0D, 70D, System.Drawing.Color.Lime));
            this.gaugeLinearMCUTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(70D, 85D, System.Drawing.Color.Yellow));
            this.gaugeLinearMCUTemp.ColorSections.Add(new Iocomp.Classes.ColorSection(85D, 100D, System.Drawing.Color.Red));
            this.gaugeLinearMCUTemp.Location = new System.Drawing.Point(1220, 310);
            this.gaugeLinearMCUTemp.Name = "gaugeLinearMCUTemp";
            this.gaugeLinearMCUTemp.Size = new System.Drawing.Size(30, 186);
            this.gaugeLinearMCUTemp.Value.Min = 0D;
            this.gaugeLinearMCUTemp.Value.Max = 100D;
            this.gaugeLinearMCUTemp.LoadingEnd();
            // 
            // displayDoubleTempMCU
            // 
            this.displayDoubleTempMCU.LoadingBegin();
            this.displayDoubleTempMCU.Location = new System.Drawing.Point(1205, 500);
            this.displayDoubleTempMCU.Name = "displayDoubleTempMCU";
            this.displayDoubleTempMCU.Size = new System.Drawing.Size(60, 22);
            this.displayDoubleTempMCU.TextFormatting.Precision = 1;
            this.displayDoubleTempMCU.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTempMCU.TextFormatting.UnitsText = " °C";
            this.displayDoubleTempMCU.LoadingEnd();
            // 
            // lblDeviceName
            // 
            this.lblDeviceName.AutoSize = true;
            this.lblDeviceName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceName.Location = new System.Drawing.Point(1000, 129);
            this.lblDeviceName.Name = "lblDeviceName";
            this.lblDeviceName.Size = new System.Drawing.Size(88, 13);
            this.lblDeviceName.TabIndex = 1047;
            this.lblDeviceName.Text = "Device Name:";
            // 
            // displayStringDeviceName
            // 
            this.displayStringDeviceName.LoadingBegin();
            this.displayStringDeviceName.Location = new System.Drawing.Point(1093, 124);
            this.displayStringDeviceName.Name = "displayStringDeviceName";
            this.displayStringDeviceName.Size = new System.Drawing.Size(175, 22);
            this.displayStringDeviceName.Value.AsString = "";
            this.displayStringDeviceName.LoadingEnd();
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.AutoSize = true;
            this.lblFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVersion.Location = new System.Drawing.Point(1022, 157);
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            this.lblFirmwareVersion.Size = new System.Drawing.Size(66, 13);
            this.lblFirmwareVersion.TabIndex = 1048;
            this.lblFirmwareVersion.Text = "Firmware:";
            // 
            // displayStringFirmwareVersion
            // 
            this.displayStringFirmwareVersion.LoadingBegin();
            this.displayStringFirmwareVersion.Location = new System.Drawing.Point(1093, 152);
            this.displayStringFirmwareVersion.Name = "displayStringFirmwareVersion";
            this.displayStringFirmwareVersion.Size = new System.Drawing.Size(175, 22);
            this.displayStringFirmwareVersion.Value.AsString = "";
            this.displayStringFirmwareVersion.LoadingEnd();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(918, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 13);
            this.label10.TabIndex = 1049;
            this.label10.Text = "Connection:";
            // 
            // ledDeviceConnected
            // 
            this.ledDeviceConnected.LoadingBegin();
            this.ledDeviceConnected.Indicator.Text = "Not Connected";
            this.ledDeviceConnected.Location = new System.Drawing.Point(918, 34);
            this.ledDeviceConnected.Name = "ledDeviceConnected";
            this.ledDeviceConnected.Size = new System.Drawing.Size(100, 60);
            this.ledDeviceConnected.LoadingEnd();
        }

        #endregion
    }
}
