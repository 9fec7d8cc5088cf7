namespace DorbeVan
{
    partial class FormDeviceStatus
    {
        #region Windows Form Designer generated code
        private void InitializeSetupTab()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceStatus));
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnUpdateFirmware);
            this.tabPage2.Controls.Add(this.btnGetDebugData);
            this.tabPage2.Controls.Add(this.gbDebugData);
            this.tabPage2.Controls.Add(this.lblOvertempShutdownThreshold);
            this.tabPage2.Controls.Add(this.editDoubleOvertempShutdownThreshold);
            this.tabPage2.Controls.Add(this.lblOvertempWarningThreshold);
            this.tabPage2.Controls.Add(this.editDoubleOvertempWarningThreshold);
            this.tabPage2.Controls.Add(this.gbMXZPowerAllocation);
            this.tabPage2.Controls.Add(this.pictureBox2);
            this.tabPage2.Controls.Add(this.lblVoltageSelectSw);
            this.tabPage2.Controls.Add(this.gbMC850Model);
            this.tabPage2.Controls.Add(this.gbLZPowerAllocation);
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.gbSpeakerImpedance);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.displayDoubleVoltageSelectSwitch);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1300, 644);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Setup";
            // 
            // gbDebugData
            // 
            this.gbDebugData.Controls.Add(this.label22);
            this.gbDebugData.Controls.Add(this.editDoubleDebugTemp2);
            this.gbDebugData.Controls.Add(this.label20);
            this.gbDebugData.Controls.Add(this.editDoubleDebugTemp1);
            this.gbDebugData.Location = new System.Drawing.Point(306, 451);
            this.gbDebugData.Name = "gbDebugData";
            this.gbDebugData.Size = new System.Drawing.Size(237, 104);
            this.gbDebugData.TabIndex = 776;
            this.gbDebugData.TabStop = false;
            this.gbDebugData.Text = "Debug";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 64);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 779;
            this.label22.Text = "MCU Temp Sensor:";
            // 
            // editDoubleDebugTemp2
            // 
            this.editDoubleDebugTemp2.LoadingBegin();
            this.editDoubleDebugTemp2.Location = new System.Drawing.Point(118, 60);
            this.editDoubleDebugTemp2.Name = "editDoubleDebugTemp2";
            this.editDoubleDebugTemp2.Size = new System.Drawing.Size(100, 20);
            this.editDoubleDebugTemp2.TabIndex = 778;
            this.editDoubleDebugTemp2.TextFormatting.Precision = 1;
            this.editDoubleDebugTemp2.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.editDoubleDebugTemp2.TextFormatting.UnitsText = " °C";
            this.editDoubleDebugTemp2.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleDebugTemp2_ValueChanged);
            this.editDoubleDebugTemp2.LoadingEnd();
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 777;
            this.label20.Text = "Amp Temp Sensor:";
            // 
            // editDoubleDebugTemp1
            // 
            this.editDoubleDebugTemp1.LoadingBegin();
            this.editDoubleDebugTemp1.Location = new System.Drawing.Point(118, 34);
            this.editDoubleDebugTemp1.Name = "editDoubleDebugTemp1";
            this.editDoubleDebugTemp1.Size = new System.Drawing.Size(100, 20);
            this.editDoubleDebugTemp1.TabIndex = 776;
            this.editDoubleDebugTemp1.TextFormatting.Precision = 1;
            this.editDoubleDebugTemp1.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.editDoubleDebugTemp1.TextFormatting.UnitsText = " °C";
            this.editDoubleDebugTemp1.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleDebugTemp1_ValueChanged);
            this.editDoubleDebugTemp1.LoadingEnd();
            // 
            // lblOvertempShutdownThreshold
            // 
            this.lblOvertempShutdownThreshold.AutoSize = true;
            this.lblOvertempShutdownThreshold.Location = new System.Drawing.Point(793, 198);
            this.lblOvertempShutdownThreshold.Name = "lblOvertempShutdownThreshold";
            this.lblOvertempShutdownThreshold.Size = new System.Drawing.Size(157, 13);
            this.lblOvertempShutdownThreshold.TabIndex = 775;
            this.lblOvertempShutdownThreshold.Text = "Overtemp Shutdown Threshold:";
            // 
            // editDoubleOvertempShutdownThreshold
            // 
            this.editDoubleOvertempShutdownThreshold.LoadingBegin();
            this.editDoubleOvertempShutdownThreshold.Location = new System.Drawing.Point(954, 194);
            this.editDoubleOvertempShutdownThreshold.Name = "editDoubleOvertempShutdownThreshold";
            this.editDoubleOvertempShutdownThreshold.Size = new System.Drawing.Size(100, 20);
            this.editDoubleOvertempShutdownThreshold.TabIndex = 774;
            this.editDoubleOvertempShutdownThreshold.TextFormatting.Precision = 1;
            this.editDoubleOvertempShutdownThreshold.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.editDoubleOvertempShutdownThreshold.TextFormatting.UnitsText = " °C";
            this.editDoubleOvertempShutdownThreshold.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleOvertempShutdownThreshold_ValueChanged);
            this.editDoubleOvertempShutdownThreshold.LoadingEnd();
            // 
            // gbMXZPowerAllocation
            // 
            this.gbMXZPowerAllocation.Controls.Add(this.label16);
            this.gbMXZPowerAllocation.Controls.Add(this.lblPowerAllocationPrompt2);
            this.gbMXZPowerAllocation.Controls.Add(this.displayDoubleMXZPowerTotal);
            this.gbMXZPowerAllocation.Controls.Add(this.label18);
            this.gbMXZPowerAllocation.Controls.Add(this.btnSaveMXZPowerAllocation);
            this.gbMXZPowerAllocation.Controls.Add(this.cbMXZCh8PwrAllocation);
            this.gbMXZPowerAllocation.Controls.Add(this.label21);
            this.gbMXZPowerAllocation.Controls.Add(this.cbMXZCh7PwrAllocation);
            this.gbMXZPowerAllocation.Location = new System.Drawing.Point(787, 227);
            this.gbMXZPowerAllocation.Name = "gbMXZPowerAllocation";
            this.gbMXZPowerAllocation.Size = new System.Drawing.Size(364, 214);
            this.gbMXZPowerAllocation.TabIndex = 255;
            this.gbMXZPowerAllocation.TabStop = false;
            this.gbMXZPowerAllocation.Text = "Power Allocation (watts)";
            this.gbMXZPowerAllocation.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(49, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 249;
            this.label16.Text = "Total:";
            // 
            // lblPowerAllocationPrompt2
            // 
            this.lblPowerAllocationPrompt2.AutoSize = true;
            this.lblPowerAllocationPrompt2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerAllocationPrompt2.Location = new System.Drawing.Point(21, 129);
            this.lblPowerAllocationPrompt2.Name = "lblPowerAllocationPrompt2";
            this.lblPowerAllocationPrompt2.Size = new System.Drawing.Size(329, 16);
            this.lblPowerAllocationPrompt2.TabIndex = 254;
            this.lblPowerAllocationPrompt2.Text = "Maximum total power for Channels 7 and 8 is 200 watts.";
            // 
            // displayDoubleMXZPowerTotal
            // 
            this.displayDoubleMXZPowerTotal.LoadingBegin();
            this.displayDoubleMXZPowerTotal.Location = new System.Drawing.Point(96, 84);
            this.displayDoubleMXZPowerTotal.Name = "displayDoubleMXZPowerTotal";
            this.displayDoubleMXZPowerTotal.Size = new System.Drawing.Size(89, 22);
            this.displayDoubleMXZPowerTotal.TextFormatting.Precision = 0;
            this.displayDoubleMXZPowerTotal.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.displayDoubleMXZPowerTotal.TextFormatting.UnitsText = " watts";
            this.displayDoubleMXZPowerTotal.LoadingEnd();
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(21, 61);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 226;
            this.label18.Text = "Channel 8:";
            // 
            // btnSaveMXZPowerAllocation
            // 
            this.btnSaveMXZPowerAllocation.Location = new System.Drawing.Point(96, 159);
            this.btnSaveMXZPowerAllocation.Name = "btnSaveMXZPowerAllocation";
            this.btnSaveMXZPowerAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMXZPowerAllocation.TabIndex = 242;
            this.btnSaveMXZPowerAllocation.Text = "Save";
            this.btnSaveMXZPowerAllocation.UseVisualStyleBackColor = true;
            this.btnSaveMXZPowerAllocation.Click += new System.EventHandler(this.btnSaveMXZPowerAllocation_Click);
            // 
            // cbMXZCh8PwrAllocation
            // 
            this.cbMXZCh8PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMXZCh8PwrAllocation.FormattingEnabled = true;
            this.cbMXZCh8PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbMXZCh8PwrAllocation.Location = new System.Drawing.Point(96, 57);
            this.cbMXZCh8PwrAllocation.MaxDropDownItems = 16;
            this.cbMXZCh8PwrAllocation.Name = "cbMXZCh8PwrAllocation";
            this.cbMXZCh8PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbMXZCh8PwrAllocation.TabIndex = 250;
            this.cbMXZCh8PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbMXZCh8PwrAllocation_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(21, 35);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 13);
            this.label21.TabIndex = 233;
            this.label21.Text = "Channel 7:";
            // 
            // cbMXZCh7PwrAllocation
            // 
            this.cbMXZCh7PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMXZCh7PwrAllocation.FormattingEnabled = true;
            this.cbMXZCh7PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbMXZCh7PwrAllocation.Location = new System.Drawing.Point(96, 31);
            this.cbMXZCh7PwrAllocation.MaxDropDownItems = 16;
            this.cbMXZCh7PwrAllocation.Name = "cbMXZCh7PwrAllocation";
            this.cbMXZCh7PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbMXZCh7PwrAllocation.TabIndex = 249;
            this.cbMXZCh7PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbMXZCh7PwrAllocation_SelectedIndexChanged);
            // 
            // btnGetDebugData
            // 
            this.btnGetDebugData.AutoSize = true;
            this.btnGetDebugData.BackColor = System.Drawing.SystemColors.Control;
            this.btnGetDebugData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDebugData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGetDebugData.Location = new System.Drawing.Point(1137, 50);
            this.btnGetDebugData.Name = "btnGetDebugData";
            this.btnGetDebugData.Size = new System.Drawing.Size(97, 25);
            this.btnGetDebugData.TabIndex = 772;
            this.btnGetDebugData.Text = "Get Debug Data";
            this.btnGetDebugData.UseVisualStyleBackColor = false;
            this.btnGetDebugData.Visible = false;
            this.btnGetDebugData.Click += new System.EventHandler(this.btnGetDebugData_Click);
            // 
            // btnUpdateFirmware
            // 
            this.btnUpdateFirmware.AutoSize = true;
            this.btnUpdateFirmware.BackColor = System.Drawing.SystemColors.Control;
            this.btnUpdateFirmware.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateFirmware.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUpdateFirmware.Location = new System.Drawing.Point(1137, 19);
            this.btnUpdateFirmware.Name = "btnUpdateFirmware";
            this.btnUpdateFirmware.Size = new System.Drawing.Size(99, 25);
            this.btnUpdateFirmware.TabIndex = 771;
            this.btnUpdateFirmware.Text = "Update Firmware";
            this.btnUpdateFirmware.UseVisualStyleBackColor = false;
            this.btnUpdateFirmware.Click += new System.EventHandler(this.btnUpdateFirmware_Click);
            // 
            // lblOvertempWarningThreshold
            // 
            this.lblOvertempWarningThreshold.AutoSize = true;
            this.lblOvertempWarningThreshold.Location = new System.Drawing.Point(801, 172);
            this.lblOvertempWarningThreshold.Name = "lblOvertempWarningThreshold";
            this.lblOvertempWarningThreshold.Size = new System.Drawing.Size(149, 13);
            this.lblOvertempWarningThreshold.TabIndex = 769;
            this.lblOvertempWarningThreshold.Text = "Overtemp Warning Threshold:";
            // 
            // editDoubleOvertempWarningThreshold
            // 
            this.editDoubleOvertempWarningThreshold.LoadingBegin();
            this.editDoubleOvertempWarningThreshold.Location = new System.Drawing.Point(954, 168);
            this.editDoubleOvertempWarningThreshold.Name = "editDoubleOvertempWarningThreshold";
            this.editDoubleOvertempWarningThreshold.Size = new System.Drawing.Size(100, 20);
            this.editDoubleOvertempWarningThreshold.TabIndex = 768;
            this.editDoubleOvertempWarningThreshold.TextFormatting.Precision = 1;
            this.editDoubleOvertempWarningThreshold.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.editDoubleOvertempWarningThreshold.TextFormatting.UnitsText = " °C";
            this.editDoubleOvertempWarningThreshold.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleOvertempWarningThreshold_ValueChanged);
            this.editDoubleOvertempWarningThreshold.LoadingEnd();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(1068, 592);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 44);
            this.pictureBox2.TabIndex = 766;
            this.pictureBox2.TabStop = false;
            // 
            // lblVoltageSelectSw
            // 
            this.lblVoltageSelectSw.AutoSize = true;
            this.lblVoltageSelectSw.Location = new System.Drawing.Point(793, 119);
            this.lblVoltageSelectSw.Name = "lblVoltageSelectSw";
            this.lblVoltageSelectSw.Size = new System.Drawing.Size(97, 13);
            this.lblVoltageSelectSw.TabIndex = 9;
            this.lblVoltageSelectSw.Text = "Voltage Select Sw:";
            // 
            // gbMC850Model
            // 
            this.gbMC850Model.Controls.Add(this.btnSaveMC850Model);
            this.gbMC850Model.Controls.Add(this.rbMXZ_D);
            this.gbMC850Model.Controls.Add(this.rbCV_D);
            this.gbMC850Model.Controls.Add(this.rbLZ_D);
            this.gbMC850Model.Location = new System.Drawing.Point(1014, 19);
            this.gbMC850Model.Name = "gbMC850Model";
            this.gbMC850Model.Size = new System.Drawing.Size(90, 140);
            this.gbMC850Model.TabIndex = 219;
            this.gbMC850Model.TabStop = false;
            this.gbMC850Model.Text = "MC850 Model";
            this.gbMC850Model.Visible = false;
            // 
            // btnSaveMC850Model
            // 
            this.btnSaveMC850Model.Location = new System.Drawing.Point(6, 101);
            this.btnSaveMC850Model.Name = "btnSaveMC850Model";
            this.btnSaveMC850Model.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMC850Model.TabIndex = 243;
            this.btnSaveMC850Model.Text = "Save";
            this.btnSaveMC850Model.UseVisualStyleBackColor = true;
            this.btnSaveMC850Model.Click += new System.EventHandler(this.btnSaveMC850Model_Click);
            // 
            // rbMXZ_D
            // 
            this.rbMXZ_D.AutoSize = true;
            this.rbMXZ_D.Location = new System.Drawing.Point(16, 67);
            this.rbMXZ_D.Name = "rbMXZ_D";
            this.rbMXZ_D.Size = new System.Drawing.Size(59, 17);
            this.rbMXZ_D.TabIndex = 2;
            this.rbMXZ_D.TabStop = true;
            this.rbMXZ_D.Text = "MXZ-D";
            this.rbMXZ_D.UseVisualStyleBackColor = true;
            // 
            // rbCV_D
            // 
            this.rbCV_D.AutoSize = true;
            this.rbCV_D.Location = new System.Drawing.Point(17, 44);
            this.rbCV_D.Name = "rbCV_D";
            this.rbCV_D.Size = new System.Drawing.Size(50, 17);
            this.rbCV_D.TabIndex = 1;
            this.rbCV_D.TabStop = true;
            this.rbCV_D.Text = "CV-D";
            this.rbCV_D.UseVisualStyleBackColor = true;
            // 
            // rbLZ_D
            // 
            this.rbLZ_D.AutoSize = true;
            this.rbLZ_D.Location = new System.Drawing.Point(17, 23);
            this.rbLZ_D.Name = "rbLZ_D";
            this.rbLZ_D.Size = new System.Drawing.Size(49, 17);
            this.rbLZ_D.TabIndex = 0;
            this.rbLZ_D.TabStop = true;
            this.rbLZ_D.Text = "LZ-D";
            this.rbLZ_D.UseVisualStyleBackColor = true;
            // 
            // gbLZPowerAllocation
            // 
            this.gbLZPowerAllocation.Controls.Add(this.lblPowerAllocationPrompt1);
            this.gbLZPowerAllocation.Controls.Add(this.gbPowerAllocationGroup2);
            this.gbLZPowerAllocation.Controls.Add(this.gbPowerAllocationGroup1);
            this.gbLZPowerAllocation.Controls.Add(this.btnSaveLZPowerAllocation);
            this.gbLZPowerAllocation.Location = new System.Drawing.Point(306, 149);
            this.gbLZPowerAllocation.Name = "gbLZPowerAllocation";
            this.gbLZPowerAllocation.Size = new System.Drawing.Size(454, 295);
            this.gbLZPowerAllocation.TabIndex = 218;
            this.gbLZPowerAllocation.TabStop = false;
            this.gbLZPowerAllocation.Text = "Power Allocation (watts)";
            // 
            // lblPowerAllocationPrompt1
            // 
            this.lblPowerAllocationPrompt1.AutoSize = true;
            this.lblPowerAllocationPrompt1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPowerAllocationPrompt1.Location = new System.Drawing.Point(58, 224);
            this.lblPowerAllocationPrompt1.Name = "lblPowerAllocationPrompt1";
            this.lblPowerAllocationPrompt1.Size = new System.Drawing.Size(295, 16);
            this.lblPowerAllocationPrompt1.TabIndex = 253;
            this.lblPowerAllocationPrompt1.Text = "Maximum total power for each group is 200 watts.";
            // 
            // gbPowerAllocationGroup2
            // 
            this.gbPowerAllocationGroup2.Controls.Add(this.label4);
            this.gbPowerAllocationGroup2.Controls.Add(this.cbLZCh6PwrAllocation);
            this.gbPowerAllocationGroup2.Controls.Add(this.displayDoubleGroup2Total);
            this.gbPowerAllocationGroup2.Controls.Add(this.lblCh8Pwr);
            this.gbPowerAllocationGroup2.Controls.Add(this.cbLZCh8PwrAllocation);
            this.gbPowerAllocationGroup2.Controls.Add(this.lblCh5Pwr);
            this.gbPowerAllocationGroup2.Controls.Add(this.cbLZCh7PwrAllocation);
            this.gbPowerAllocationGroup2.Controls.Add(this.lblCh6Pwr);
            this.gbPowerAllocationGroup2.Controls.Add(this.lblCh7Pwr);
            this.gbPowerAllocationGroup2.Controls.Add(this.cbLZCh5PwrAllocation);
            this.gbPowerAllocationGroup2.Location = new System.Drawing.Point(231, 23);
            this.gbPowerAllocationGroup2.Name = "gbPowerAllocationGroup2";
            this.gbPowerAllocationGroup2.Size = new System.Drawing.Size(200, 178);
            this.gbPowerAllocationGroup2.TabIndex = 252;
            this.gbPowerAllocationGroup2.TabStop = false;
            this.gbPowerAllocationGroup2.Text = "Group 2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(46, 141);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 249;
            this.label4.Text = "Total:";
            // 
            // cbLZCh6PwrAllocation
            // 
            this.cbLZCh6PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh6PwrAllocation.FormattingEnabled = true;
            this.cbLZCh6PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh6PwrAllocation.Location = new System.Drawing.Point(93, 57);
            this.cbLZCh6PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh6PwrAllocation.Name = "cbLZCh6PwrAllocation";
            this.cbLZCh6PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh6PwrAllocation.TabIndex = 248;
            this.cbLZCh6PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh6PwrAllocation_SelectedIndexChanged);
            // 
            // displayDoubleGroup2Total
            // 
            this.displayDoubleGroup2Total.LoadingBegin();
            this.displayDoubleGroup2Total.Location = new System.Drawing.Point(93, 136);
            this.displayDoubleGroup2Total.Name = "displayDoubleGroup2Total";
            this.displayDoubleGroup2Total.Size = new System.Drawing.Size(89, 22);
            this.displayDoubleGroup2Total.TextFormatting.Precision = 0;
            this.displayDoubleGroup2Total.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.displayDoubleGroup2Total.TextFormatting.UnitsText = " watts";
            this.displayDoubleGroup2Total.LoadingEnd();
            // 
            // lblCh8Pwr
            // 
            this.lblCh8Pwr.AutoSize = true;
            this.lblCh8Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh8Pwr.Location = new System.Drawing.Point(18, 113);
            this.lblCh8Pwr.Name = "lblCh8Pwr";
            this.lblCh8Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh8Pwr.TabIndex = 226;
            this.lblCh8Pwr.Text = "Channel 8:";
            // 
            // cbLZCh8PwrAllocation
            // 
            this.cbLZCh8PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh8PwrAllocation.FormattingEnabled = true;
            this.cbLZCh8PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh8PwrAllocation.Location = new System.Drawing.Point(93, 109);
            this.cbLZCh8PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh8PwrAllocation.Name = "cbLZCh8PwrAllocation";
            this.cbLZCh8PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh8PwrAllocation.TabIndex = 250;
            this.cbLZCh8PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh8PwrAllocation_SelectedIndexChanged);
            // 
            // lblCh5Pwr
            // 
            this.lblCh5Pwr.AutoSize = true;
            this.lblCh5Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh5Pwr.Location = new System.Drawing.Point(18, 35);
            this.lblCh5Pwr.Name = "lblCh5Pwr";
            this.lblCh5Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh5Pwr.TabIndex = 231;
            this.lblCh5Pwr.Text = "Channel 5:";
            // 
            // cbLZCh7PwrAllocation
            // 
            this.cbLZCh7PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh7PwrAllocation.FormattingEnabled = true;
            this.cbLZCh7PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh7PwrAllocation.Location = new System.Drawing.Point(93, 83);
            this.cbLZCh7PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh7PwrAllocation.Name = "cbLZCh7PwrAllocation";
            this.cbLZCh7PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh7PwrAllocation.TabIndex = 249;
            this.cbLZCh7PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh7PwrAllocation_SelectedIndexChanged);
            // 
            // lblCh6Pwr
            // 
            this.lblCh6Pwr.AutoSize = true;
            this.lblCh6Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh6Pwr.Location = new System.Drawing.Point(18, 61);
            this.lblCh6Pwr.Name = "lblCh6Pwr";
            this.lblCh6Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh6Pwr.TabIndex = 232;
            this.lblCh6Pwr.Text = "Channel 6:";
            // 
            // lblCh7Pwr
            // 
            this.lblCh7Pwr.AutoSize = true;
            this.lblCh7Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh7Pwr.Location = new System.Drawing.Point(18, 87);
            this.lblCh7Pwr.Name = "lblCh7Pwr";
            this.lblCh7Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh7Pwr.TabIndex = 233;
            this.lblCh7Pwr.Text = "Channel 7:";
            // 
            // cbLZCh5PwrAllocation
            // 
            this.cbLZCh5PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh5PwrAllocation.FormattingEnabled = true;
            this.cbLZCh5PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh5PwrAllocation.Location = new System.Drawing.Point(93, 31);
            this.cbLZCh5PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh5PwrAllocation.Name = "cbLZCh5PwrAllocation";
            this.cbLZCh5PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh5PwrAllocation.TabIndex = 247;
            this.cbLZCh5PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh5PwrAllocation_SelectedIndexChanged);
            // 
            // gbPowerAllocationGroup1
            // 
            this.gbPowerAllocationGroup1.Controls.Add(this.label3);
            this.gbPowerAllocationGroup1.Controls.Add(this.displayDoubleGroup1Total);
            this.gbPowerAllocationGroup1.Controls.Add(this.lblCh2Pwr);
            this.gbPowerAllocationGroup1.Controls.Add(this.lblCh1Pwr);
            this.gbPowerAllocationGroup1.Controls.Add(this.lblCh3Pwr);
            this.gbPowerAllocationGroup1.Controls.Add(this.lblCh4Pwr);
            this.gbPowerAllocationGroup1.Controls.Add(this.cbLZCh1PwrAllocation);
            this.gbPowerAllocationGroup1.Controls.Add(this.cbLZCh4PwrAllocation);
            this.gbPowerAllocationGroup1.Controls.Add(this.cbLZCh2PwrAllocation);
            this.gbPowerAllocationGroup1.Controls.Add(this.cbLZCh3PwrAllocation);
            this.gbPowerAllocationGroup1.Location = new System.Drawing.Point(18, 23);
            this.gbPowerAllocationGroup1.Name = "gbPowerAllocationGroup1";
            this.gbPowerAllocationGroup1.Size = new System.Drawing.Size(200, 178);
            this.gbPowerAllocationGroup1.TabIndex = 251;
            this.gbPowerAllocationGroup1.TabStop = false;
            this.gbPowerAllocationGroup1.Text = "Group 1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(46, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Total:";
            // 
            // displayDoubleGroup1Total
            // 
            this.displayDoubleGroup1Total.LoadingBegin();
            this.displayDoubleGroup1Total.Location = new System.Drawing.Point(93, 136);
            this.displayDoubleGroup1Total.Name = "displayDoubleGroup1Total";
            this.displayDoubleGroup1Total.Size = new System.Drawing.Size(89, 22);
            this.displayDoubleGroup1Total.TextFormatting.Precision = 0;
            this.displayDoubleGroup1Total.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.displayDoubleGroup1Total.TextFormatting.UnitsText = " watts";
            this.displayDoubleGroup1Total.LoadingEnd();
            // 
            // lblCh2Pwr
            // 
            this.lblCh2Pwr.AutoSize = true;
            this.lblCh2Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh2Pwr.Location = new System.Drawing.Point(18, 61);
            this.lblCh2Pwr.Name = "lblCh2Pwr";
            this.lblCh2Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh2Pwr.TabIndex = 228;
            this.lblCh2Pwr.Text = "Channel 2:";
            // 
            // lblCh1Pwr
            // 
            this.lblCh1Pwr.AutoSize = true;
            this.lblCh1Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh1Pwr.Location = new System.Drawing.Point(18, 35);
            this.lblCh1Pwr.Name = "lblCh1Pwr";
            this.lblCh1Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh1Pwr.TabIndex = 227;
            this.lblCh1Pwr.Text = "Channel 1:";
            // 
            // lblCh3Pwr
            // 
            this.lblCh3Pwr.AutoSize = true;
            this.lblCh3Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh3Pwr.Location = new System.Drawing.Point(18, 87);
            this.lblCh3Pwr.Name = "lblCh3Pwr";
            this.lblCh3Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh3Pwr.TabIndex = 229;
            this.lblCh3Pwr.Text = "Channel 3:";
            // 
            // lblCh4Pwr
            // 
            this.lblCh4Pwr.AutoSize = true;
            this.lblCh4Pwr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCh4Pwr.Location = new System.Drawing.Point(18, 113);
            this.lblCh4Pwr.Name = "lblCh4Pwr";
            this.lblCh4Pwr.Size = new System.Drawing.Size(68, 13);
            this.lblCh4Pwr.TabIndex = 230;
            this.lblCh4Pwr.Text = "Channel 4:";
            // 
            // cbLZCh1PwrAllocation
            // 
            this.cbLZCh1PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh1PwrAllocation.FormattingEnabled = true;
            this.cbLZCh1PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh1PwrAllocation.Location = new System.Drawing.Point(93, 31);
            this.cbLZCh1PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh1PwrAllocation.Name = "cbLZCh1PwrAllocation";
            this.cbLZCh1PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh1PwrAllocation.TabIndex = 243;
            this.cbLZCh1PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh1PwrAllocation_SelectedIndexChanged);
            // 
            // cbLZCh4PwrAllocation
            // 
            this.cbLZCh4PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh4PwrAllocation.FormattingEnabled = true;
            this.cbLZCh4PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh4PwrAllocation.Location = new System.Drawing.Point(93, 109);
            this.cbLZCh4PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh4PwrAllocation.Name = "cbLZCh4PwrAllocation";
            this.cbLZCh4PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh4PwrAllocation.TabIndex = 246;
            this.cbLZCh4PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh4PwrAllocation_SelectedIndexChanged);
            // 
            // cbLZCh2PwrAllocation
            // 
            this.cbLZCh2PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh2PwrAllocation.FormattingEnabled = true;
            this.cbLZCh2PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh2PwrAllocation.Location = new System.Drawing.Point(93, 57);
            this.cbLZCh2PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh2PwrAllocation.Name = "cbLZCh2PwrAllocation";
            this.cbLZCh2PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh2PwrAllocation.TabIndex = 244;
            this.cbLZCh2PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh2PwrAllocation_SelectedIndexChanged);
            // 
            // cbLZCh3PwrAllocation
            // 
            this.cbLZCh3PwrAllocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLZCh3PwrAllocation.FormattingEnabled = true;
            this.cbLZCh3PwrAllocation.Items.AddRange(new object[] {
            "125",
            "100",
            "  80",
            "  60",
            "  50",
            "  40",
            "  30",
            "  20",
            "  10",
            "    5",
            "    3",
            "    0"});
            this.cbLZCh3PwrAllocation.Location = new System.Drawing.Point(93, 83);
            this.cbLZCh3PwrAllocation.MaxDropDownItems = 16;
            this.cbLZCh3PwrAllocation.Name = "cbLZCh3PwrAllocation";
            this.cbLZCh3PwrAllocation.Size = new System.Drawing.Size(50, 21);
            this.cbLZCh3PwrAllocation.TabIndex = 245;
            this.cbLZCh3PwrAllocation.SelectedIndexChanged += new System.EventHandler(this.cbLZCh3PwrAllocation_SelectedIndexChanged);
            // 
            // btnSaveLZPowerAllocation
            // 
            this.btnSaveLZPowerAllocation.Location = new System.Drawing.Point(190, 258);
            this.btnSaveLZPowerAllocation.Name = "btnSaveLZPowerAllocation";
            this.btnSaveLZPowerAllocation.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLZPowerAllocation.TabIndex = 242;
            this.btnSaveLZPowerAllocation.Text = "Save";
            this.btnSaveLZPowerAllocation.UseVisualStyleBackColor = true;
            this.btnSaveLZPowerAllocation.Click += new System.EventHandler(this.btnSaveLZPowerAllocation_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSaveIPAddress);
            this.groupBox6.Controls.Add(this.gbStaticIP);
            this.groupBox6.Controls.Add(this.rbStaticIP);
            this.groupBox6.Controls.Add(this.rbUseDHCP);
            this.groupBox6.Location = new System.Drawing.Point(8, 327);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(292, 201);
            this.groupBox6.TabIndex = 13;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "IP Address";
            // 
            // btnSaveIPAddress
            // 
            this.btnSaveIPAddress.Location = new System.Drawing.Point(109, 170);
            this.btnSaveIPAddress.Name = "btnSaveIPAddress";
            this.btnSaveIPAddress.Size = new System.Drawing.Size(75, 23);
            this.btnSaveIPAddress.TabIndex = 243;
            this.btnSaveIPAddress.Text = "Save";
            this.btnSaveIPAddress.UseVisualStyleBackColor = true;
            this.btnSaveIPAddress.Click += new System.EventHandler(this.btnSaveIPAddress_Click);
            // 
            // gbStaticIP
            // 
            this.gbStaticIP.Controls.Add(this.ipAddressControlDefaultGateway);
            this.gbStaticIP.Controls.Add(this.label36);
            this.gbStaticIP.Controls.Add(this.ipAddressControlSubnetMask);
            this.gbStaticIP.Controls.Add(this.label44);
            this.gbStaticIP.Controls.Add(this.ipAddressControlIPAddress);
            this.gbStaticIP.Controls.Add(this.label43);
            this.gbStaticIP.Location = new System.Drawing.Point(7, 65);
            this.gbStaticIP.Name = "gbStaticIP";
            this.gbStaticIP.Size = new System.Drawing.Size(243, 100);
            this.gbStaticIP.TabIndex = 2;
            this.gbStaticIP.TabStop = false;
            // 
            // ipAddressControlDefaultGateway
            // 
            this.ipAddressControlDefaultGateway.AllowInternalTab = false;
            this.ipAddressControlDefaultGateway.AutoHeight = true;
            this.ipAddressControlDefaultGateway.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControlDefaultGateway.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControlDefaultGateway.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControlDefaultGateway.Location = new System.Drawing.Point(94, 71);
            this.ipAddressControlDefaultGateway.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipAddressControlDefaultGateway.Name = "ipAddressControlDefaultGateway";
            this.ipAddressControlDefaultGateway.ReadOnly = false;
            this.ipAddressControlDefaultGateway.Size = new System.Drawing.Size(143, 20);
            this.ipAddressControlDefaultGateway.TabIndex = 20;
            this.ipAddressControlDefaultGateway.Text = "...";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(87, 13);
            this.label36.TabIndex = 19;
            this.label36.Text = "Default gateway:";
            // 
            // ipAddressControlSubnetMask
            // 
            this.ipAddressControlSubnetMask.AllowInternalTab = false;
            this.ipAddressControlSubnetMask.AutoHeight = true;
            this.ipAddressControlSubnetMask.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControlSubnetMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControlSubnetMask.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControlSubnetMask.Location = new System.Drawing.Point(94, 45);
            this.ipAddressControlSubnetMask.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipAddressControlSubnetMask.Name = "ipAddressControlSubnetMask";
            this.ipAddressControlSubnetMask.ReadOnly = false;
            this.ipAddressControlSubnetMask.Size = new System.Drawing.Size(143, 20);
            this.ipAddressControlSubnetMask.TabIndex = 18;
            this.ipAddressControlSubnetMask.Text = "...";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(33, 22);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(60, 13);
            this.label44.TabIndex = 17;
            this.label44.Text = "IP address:";
            // 
            // ipAddressControlIPAddress
            // 
            this.ipAddressControlIPAddress.AllowInternalTab = false;
            this.ipAddressControlIPAddress.AutoHeight = true;
            this.ipAddressControlIPAddress.BackColor = System.Drawing.SystemColors.Window;
            this.ipAddressControlIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ipAddressControlIPAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ipAddressControlIPAddress.Location = new System.Drawing.Point(94, 19);
            this.ipAddressControlIPAddress.MinimumSize = new System.Drawing.Size(87, 20);
            this.ipAddressControlIPAddress.Name = "ipAddressControlIPAddress";
            this.ipAddressControlIPAddress.ReadOnly = false;
            this.ipAddressControlIPAddress.Size = new System.Drawing.Size(143, 20);
            this.ipAddressControlIPAddress.TabIndex = 16;
            this.ipAddressControlIPAddress.Text = "...";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(21, 49);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 13);
            this.label43.TabIndex = 8;
            this.label43.Text = "Subnet mask:";
            // 
            // rbStaticIP
            // 
            this.rbStaticIP.AutoSize = true;
            this.rbStaticIP.Location = new System.Drawing.Point(6, 42);
            this.rbStaticIP.Name = "rbStaticIP";
            this.rbStaticIP.Size = new System.Drawing.Size(162, 17);
            this.rbStaticIP.TabIndex = 1;
            this.rbStaticIP.Text = "Use the following IP address:";
            this.rbStaticIP.UseVisualStyleBackColor = true;
            // 
            // rbUseDHCP
            // 
            this.rbUseDHCP.AutoSize = true;
            this.rbUseDHCP.Checked = true;
            this.rbUseDHCP.Location = new System.Drawing.Point(6, 19);
            this.rbUseDHCP.Name = "rbUseDHCP";
            this.rbUseDHCP.Size = new System.Drawing.Size(188, 17);
            this.rbUseDHCP.TabIndex = 0;
            this.rbUseDHCP.TabStop = true;
            this.rbUseDHCP.Text = "Obtain an IP address automatically";
            this.rbUseDHCP.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.editDoubleSignalThresholdLevel);
            this.groupBox5.Controls.Add(this.rbAutoSleep2Hours);
            this.groupBox5.Controls.Add(this.rbAutoSleep1Hour);
            this.groupBox5.Controls.Add(this.rbAutoSleep30Minutes);
            this.groupBox5.Controls.Add(this.rbAutoSleepNever);
            this.groupBox5.Location = new System.Drawing.Point(522, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(265, 118);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Sleep Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(135, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Signal Threshold Level";
            // 
            // editDoubleSignalThresholdLevel
            // 
            this.editDoubleSignalThresholdLevel.LoadingBegin();
            this.editDoubleSignalThresholdLevel.Location = new System.Drawing.Point(142, 40);
            this.editDoubleSignalThresholdLevel.Name = "editDoubleSignalThresholdLevel";
            this.editDoubleSignalThresholdLevel.Size = new System.Drawing.Size(100, 20);
            this.editDoubleSignalThresholdLevel.TabIndex = 4;
            this.editDoubleSignalThresholdLevel.TextFormatting.Precision = 0;
            this.editDoubleSignalThresholdLevel.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.Decimals;
            this.editDoubleSignalThresholdLevel.TextFormatting.UnitsText = " dbV";
            this.editDoubleSignalThresholdLevel.Value.AsDouble = -60D;
            this.editDoubleSignalThresholdLevel.Value.Min = -100D;
            this.editDoubleSignalThresholdLevel.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleSignalThresholdLevel_ValueChanged);
            this.editDoubleSignalThresholdLevel.LoadingEnd();
            // 
            // rbAutoSleep2Hours
            // 
            this.rbAutoSleep2Hours.AutoSize = true;
            this.rbAutoSleep2Hours.Location = new System.Drawing.Point(15, 89);
            this.rbAutoSleep2Hours.Name = "rbAutoSleep2Hours";
            this.rbAutoSleep2Hours.Size = new System.Drawing.Size(62, 17);
            this.rbAutoSleep2Hours.TabIndex = 3;
            this.rbAutoSleep2Hours.Text = "2 Hours";
            this.rbAutoSleep2Hours.UseVisualStyleBackColor = true;
            this.rbAutoSleep2Hours.CheckedChanged += new System.EventHandler(this.rbAutoSleep2Hours_CheckedChanged);
            // 
            // rbAutoSleep1Hour
            // 
            this.rbAutoSleep1Hour.AutoSize = true;
            this.rbAutoSleep1Hour.Location = new System.Drawing.Point(15, 66);
            this.rbAutoSleep1Hour.Name = "rbAutoSleep1Hour";
            this.rbAutoSleep1Hour.Size = new System.Drawing.Size(57, 17);
            this.rbAutoSleep1Hour.TabIndex = 2;
            this.rbAutoSleep1Hour.Text = "1 Hour";
            this.rbAutoSleep1Hour.UseVisualStyleBackColor = true;
            this.rbAutoSleep1Hour.CheckedChanged += new System.EventHandler(this.rbAutoSleep1Hour_CheckedChanged);
            // 
            // rbAutoSleep30Minutes
            // 
            this.rbAutoSleep30Minutes.AutoSize = true;
            this.rbAutoSleep30Minutes.Location = new System.Drawing.Point(15, 43);
            this.rbAutoSleep30Minutes.Name = "rbAutoSleep30Minutes";
            this.rbAutoSleep30Minutes.Size = new System.Drawing.Size(77, 17);
            this.rbAutoSleep30Minutes.TabIndex = 1;
            this.rbAutoSleep30Minutes.Text = "30 Minutes";
            this.rbAutoSleep30Minutes.UseVisualStyleBackColor = true;
            this.rbAutoSleep30Minutes.CheckedChanged += new System.EventHandler(this.rbAutoSleep30Minutes_CheckedChanged);
            // 
            // rbAutoSleepNever
            // 
            this.rbAutoSleepNever.AutoSize = true;
            this.rbAutoSleepNever.Checked = true;
            this.rbAutoSleepNever.Location = new System.Drawing.Point(15, 20);
            this.rbAutoSleepNever.Name = "rbAutoSleepNever";
            this.rbAutoSleepNever.Size = new System.Drawing.Size(54, 17);
            this.rbAutoSleepNever.TabIndex = 0;
            this.rbAutoSleepNever.TabStop = true;
            this.rbAutoSleepNever.Text = "Never";
            this.rbAutoSleepNever.UseVisualStyleBackColor = true;
            this.rbAutoSleepNever.CheckedChanged += new System.EventHandler(this.rbAutoSleepNever_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkChannels_7_8_Disabled);
            this.groupBox4.Controls.Add(this.chkChannels_5_6_Disabled);
            this.groupBox4.Controls.Add(this.chkChannels_3_4_Disabled);
            this.groupBox4.Controls.Add(this.chkChannels_1_2_Disabled);
            this.groupBox4.Location = new System.Drawing.Point(306, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(200, 124);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Channel Control";
            // 
            // chkChannels_7_8_Disabled
            // 
            this.chkChannels_7_8_Disabled.AutoCheck = false;
            this.chkChannels_7_8_Disabled.AutoSize = true;
            this.chkChannels_7_8_Disabled.Location = new System.Drawing.Point(18, 89);
            this.chkChannels_7_8_Disabled.Name = "chkChannels_7_8_Disabled";
            this.chkChannels_7_8_Disabled.Size = new System.Drawing.Size(141, 17);
            this.chkChannels_7_8_Disabled.TabIndex = 3;
            this.chkChannels_7_8_Disabled.Text = "Channels 7 && 8 Disabled";
            this.chkChannels_7_8_Disabled.UseVisualStyleBackColor = true;
            this.chkChannels_7_8_Disabled.Click += new System.EventHandler(this.chkChannels_7_8_Disabled_Click);
            // 
            // chkChannels_5_6_Disabled
            // 
            this.chkChannels_5_6_Disabled.AutoCheck = false;
            this.chkChannels_5_6_Disabled.AutoSize = true;
            this.chkChannels_5_6_Disabled.Location = new System.Drawing.Point(18, 66);
            this.chkChannels_5_6_Disabled.Name = "chkChannels_5_6_Disabled";
            this.chkChannels_5_6_Disabled.Size = new System.Drawing.Size(141, 17);
            this.chkChannels_5_6_Disabled.TabIndex = 2;
            this.chkChannels_5_6_Disabled.Text = "Channels 5 && 6 Disabled";
            this.chkChannels_5_6_Disabled.UseVisualStyleBackColor = true;
            this.chkChannels_5_6_Disabled.Click += new System.EventHandler(this.chkChannels_5_6_Disabled_Click);
            // 
            // chkChannels_3_4_Disabled
            // 
            this.chkChannels_3_4_Disabled.AutoCheck = false;
            this.chkChannels_3_4_Disabled.AutoSize = true;
            this.chkChannels_3_4_Disabled.Location = new System.Drawing.Point(18, 43);
            this.chkChannels_3_4_Disabled.Name = "chkChannels_3_4_Disabled";
            this.chkChannels_3_4_Disabled.Size = new System.Drawing.Size(141, 17);
            this.chkChannels_3_4_Disabled.TabIndex = 1;
            this.chkChannels_3_4_Disabled.Text = "Channels 3 && 4 Disabled";
            this.chkChannels_3_4_Disabled.UseVisualStyleBackColor = true;
            this.chkChannels_3_4_Disabled.Click += new System.EventHandler(this.chkChannels_3_4_Disabled_Click);
            // 
            // chkChannels_1_2_Disabled
            // 
            this.chkChannels_1_2_Disabled.AutoCheck = false;
            this.chkChannels_1_2_Disabled.AutoSize = true;
            this.chkChannels_1_2_Disabled.Location = new System.Drawing.Point(18, 20);
            this.chkChannels_1_2_Disabled.Name = "chkChannels_1_2_Disabled";
            this.chkChannels_1_2_Disabled.Size = new System.Drawing.Size(141, 17);
            this.chkChannels_1_2_Disabled.TabIndex = 0;
            this.chkChannels_1_2_Disabled.Text = "Channels 1 && 2 Disabled";
            this.chkChannels_1_2_Disabled.UseVisualStyleBackColor = true;
            this.chkChannels_1_2_Disabled.Click += new System.EventHandler(this.chkChannels_1_2_Disabled_Click);
            // 
            // gbSpeakerImpedance
            // 
            this.gbSpeakerImpedance.Controls.Add(this.rb8Ohms);
            this.gbSpeakerImpedance.Controls.Add(this.rb4Ohms);
            this.gbSpeakerImpedance.Location = new System.Drawing.Point(793, 19);
            this.gbSpeakerImpedance.Name = "gbSpeakerImpedance";
            this.gbSpeakerImpedance.Size = new System.Drawing.Size(119, 72);
            this.gbSpeakerImpedance.TabIndex = 10;
            this.gbSpeakerImpedance.TabStop = false;
            this.gbSpeakerImpedance.Text = "Speaker Impedance";
            // 
            // rb8Ohms
            // 
            this.rb8Ohms.AutoSize = true;
            this.rb8Ohms.Checked = true;
            this.rb8Ohms.Location = new System.Drawing.Point(18, 45);
            this.rb8Ohms.Name = "rb8Ohms";
            this.rb8Ohms.Size = new System.Drawing.Size(61, 17);
            this.rb8Ohms.TabIndex = 1;
            this.rb8Ohms.TabStop = true;
            this.rb8Ohms.Text = "8 Ohms";
            this.rb8Ohms.UseVisualStyleBackColor = true;
            this.rb8Ohms.CheckedChanged += new System.EventHandler(this.rb8Ohms_CheckedChanged);
            // 
            // rb4Ohms
            // 
            this.rb4Ohms.AutoSize = true;
            this.rb4Ohms.Location = new System.Drawing.Point(18, 23);
            this.rb4Ohms.Name = "rb4Ohms";
            this.rb4Ohms.Size = new System.Drawing.Size(61, 17);
            this.rb4Ohms.TabIndex = 0;
            this.rb4Ohms.Text = "4 Ohms";
            this.rb4Ohms.UseVisualStyleBackColor = true;
            this.rb4Ohms.CheckedChanged += new System.EventHandler(this.rb4Ohms_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSaveNames);
            this.groupBox1.Controls.Add(this.editStringChannel8Name);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.editStringChannel7Name);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.editStringChannel6Name);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.editStringChannel5Name);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.editStringChannel4Name);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.editStringChannel3Name);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.editStringChannel2Name);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.editStringChannel1Name);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.editStringDeviceName);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(8, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(292, 292);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Names";
            // 
            // btnSaveNames
            // 
            this.btnSaveNames.Location = new System.Drawing.Point(109, 259);
            this.btnSaveNames.Name = "btnSaveNames";
            this.btnSaveNames.Size = new System.Drawing.Size(75, 23);
            this.btnSaveNames.TabIndex = 25;
            this.btnSaveNames.Text = "Save";
            this.btnSaveNames.UseVisualStyleBackColor = true;
            this.btnSaveNames.Click += new System.EventHandler(this.btnSaveNames_Click);
            // 
            // editStringChannel8Name
            // 
            this.editStringChannel8Name.LoadingBegin();
            this.editStringChannel8Name.Location = new System.Drawing.Point(73, 227);
            this.editStringChannel8Name.MaxLength = 9;
            this.editStringChannel8Name.Name = "editStringChannel8Name";
            this.editStringChannel8Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel8Name.TabIndex = 24;
            this.editStringChannel8Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel8Name.Value.AsString = "";
            this.editStringChannel8Name.LoadingEnd();
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(11, 231);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(58, 13);
            this.label35.TabIndex = 23;
            this.label35.Text = "Channel 8:";
            // 
            // editStringChannel7Name
            // 
            this.editStringChannel7Name.LoadingBegin();
            this.editStringChannel7Name.Location = new System.Drawing.Point(73, 201);
            this.editStringChannel7Name.MaxLength = 9;
            this.editStringChannel7Name.Name = "editStringChannel7Name";
            this.editStringChannel7Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel7Name.TabIndex = 22;
            this.editStringChannel7Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel7Name.Value.AsString = "";
            this.editStringChannel7Name.LoadingEnd();
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(11, 205);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(58, 13);
            this.label34.TabIndex = 21;
            this.label34.Text = "Channel 7:";
            // 
            // editStringChannel6Name
            // 
            this.editStringChannel6Name.LoadingBegin();
            this.editStringChannel6Name.Location = new System.Drawing.Point(73, 175);
            this.editStringChannel6Name.MaxLength = 9;
            this.editStringChannel6Name.Name = "editStringChannel6Name";
            this.editStringChannel6Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel6Name.TabIndex = 20;
            this.editStringChannel6Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel6Name.Value.AsString = "";
            this.editStringChannel6Name.LoadingEnd();
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(11, 179);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(58, 13);
            this.label33.TabIndex = 19;
            this.label33.Text = "Channel 6:";
            // 
            // editStringChannel5Name
            // 
            this.editStringChannel5Name.LoadingBegin();
            this.editStringChannel5Name.Location = new System.Drawing.Point(73, 149);
            this.editStringChannel5Name.MaxLength = 9;
            this.editStringChannel5Name.Name = "editStringChannel5Name";
            this.editStringChannel5Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel5Name.TabIndex = 18;
            this.editStringChannel5Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel5Name.Value.AsString = "";
            this.editStringChannel5Name.LoadingEnd();
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 153);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(58, 13);
            this.label32.TabIndex = 17;
            this.label32.Text = "Channel 5:";
            // 
            // editStringChannel4Name
            // 
            this.editStringChannel4Name.LoadingBegin();
            this.editStringChannel4Name.Location = new System.Drawing.Point(73, 123);
            this.editStringChannel4Name.MaxLength = 9;
            this.editStringChannel4Name.Name = "editStringChannel4Name";
            this.editStringChannel4Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel4Name.TabIndex = 16;
            this.editStringChannel4Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel4Name.Value.AsString = "";
            this.editStringChannel4Name.LoadingEnd();
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(11, 127);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(58, 13);
            this.label31.TabIndex = 15;
            this.label31.Text = "Channel 4:";
            // 
            // editStringChannel3Name
            // 
            this.editStringChannel3Name.LoadingBegin();
            this.editStringChannel3Name.Location = new System.Drawing.Point(73, 97);
            this.editStringChannel3Name.MaxLength = 9;
            this.editStringChannel3Name.Name = "editStringChannel3Name";
            this.editStringChannel3Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel3Name.TabIndex = 14;
            this.editStringChannel3Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel3Name.Value.AsString = "";
            this.editStringChannel3Name.LoadingEnd();
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(11, 101);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 13;
            this.label30.Text = "Channel 3:";
            // 
            // editStringChannel2Name
            // 
            this.editStringChannel2Name.LoadingBegin();
            this.editStringChannel2Name.Location = new System.Drawing.Point(73, 71);
            this.editStringChannel2Name.MaxLength = 9;
            this.editStringChannel2Name.Name = "editStringChannel2Name";
            this.editStringChannel2Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel2Name.TabIndex = 12;
            this.editStringChannel2Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel2Name.Value.AsString = "";
            this.editStringChannel2Name.LoadingEnd();
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(11, 75);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(58, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Channel 2:";
            // 
            // editStringChannel1Name
            // 
            this.editStringChannel1Name.LoadingBegin();
            this.editStringChannel1Name.Location = new System.Drawing.Point(73, 45);
            this.editStringChannel1Name.MaxLength = 9;
            this.editStringChannel1Name.Name = "editStringChannel1Name";
            this.editStringChannel1Name.Size = new System.Drawing.Size(194, 20);
            this.editStringChannel1Name.TabIndex = 10;
            this.editStringChannel1Name.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringChannel1Name.Value.AsString = "";
            this.editStringChannel1Name.LoadingEnd();
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(11, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(58, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "Channel 1:";
            // 
            // editStringDeviceName
            // 
            this.editStringDeviceName.LoadingBegin();
            this.editStringDeviceName.Location = new System.Drawing.Point(73, 19);
            this.editStringDeviceName.MaxLength = 9;
            this.editStringDeviceName.Name = "editStringDeviceName";
            this.editStringDeviceName.Size = new System.Drawing.Size(194, 20);
            this.editStringDeviceName.TabIndex = 8;
            this.editStringDeviceName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.editStringDeviceName.Value.AsString = "";
            this.editStringDeviceName.LoadingEnd();
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(25, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(44, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "Device:";
            // 
            // displayDoubleVoltageSelectSwitch
            // 
            this.displayDoubleVoltageSelectSwitch.LoadingBegin();
            this.displayDoubleVoltageSelectSwitch.Location = new System.Drawing.Point(895, 114);
            this.displayDoubleVoltageSelectSwitch.Name = "displayDoubleVoltageSelectSwitch";
            this.displayDoubleVoltageSelectSwitch.Size = new System.Drawing.Size(89, 22);
            this.displayDoubleVoltageSelectSwitch.TextFormatting.Precision = 0;
            this.displayDoubleVoltageSelectSwitch.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleVoltageSelectSwitch.TextFormatting.UnitsText = " volts";
            this.displayDoubleVoltageSelectSwitch.LoadingEnd();
        }
        #endregion
    }
}
