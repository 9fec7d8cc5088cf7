namespace DorbeVan {
    public partial class FormDeviceStatus : System.Windows.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceStatus));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnRemoteControl = new System.Windows.Forms.Button();
            this.ledExtMute = new Iocomp.Instrumentation.Standard.Led();
            this.label8 = new System.Windows.Forms.Label();
            this.displayStringRTC = new Iocomp.Instrumentation.Standard.DisplayString();
            this.btnGetRTC = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.displayStringDeviceModel = new Iocomp.Instrumentation.Standard.DisplayString();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.switchLeverMeterMode = new Iocomp.Instrumentation.Professional.SwitchLever();
            this.displayDoubleRemoteAttnCh8 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh7 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh6 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh5 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh4 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh3 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh2 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnCh1 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleRemoteAttnMaster = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh8 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh7 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh6 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh5 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh4 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh3 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh2 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnCh1 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTotalAttnMaster = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.lblTotalAttenuation = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.switchLedDeviceMode = new Iocomp.Instrumentation.Standard.SwitchLed();
            this.btnResetRemote = new System.Windows.Forms.Button();
            this.btnIdentify = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.displayStringDeviceName = new Iocomp.Instrumentation.Standard.DisplayString();
            this.displayStringFirmwareVersion = new Iocomp.Instrumentation.Standard.DisplayString();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.gaugeLinearAmpTemp = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.ledDeviceConnected = new Iocomp.Instrumentation.Standard.Led();
            this.displayStringAmp4Status = new Iocomp.Instrumentation.Standard.DisplayString();
            this.displayStringAmp3Status = new Iocomp.Instrumentation.Standard.DisplayString();
            this.displayStringAmp2Status = new Iocomp.Instrumentation.Standard.DisplayString();
            this.displayStringAmp1Status = new Iocomp.Instrumentation.Standard.DisplayString();
            this.btnCh8Mute = new System.Windows.Forms.Button();
            this.btnCh7Mute = new System.Windows.Forms.Button();
            this.btnCh6Mute = new System.Windows.Forms.Button();
            this.btnCh5Mute = new System.Windows.Forms.Button();
            this.btnCh4Mute = new System.Windows.Forms.Button();
            this.btnCh3Mute = new System.Windows.Forms.Button();
            this.btnCh2Mute = new System.Windows.Forms.Button();
            this.btnCh1Mute = new System.Windows.Forms.Button();
            this.btnMasterMute = new System.Windows.Forms.Button();
            this.gaugeLinearMCUTemp = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh7Trim = new System.Windows.Forms.Label();
            this.lblCh6Trim = new System.Windows.Forms.Label();
            this.lblCh5Trim = new System.Windows.Forms.Label();
            this.lblCh4Trim = new System.Windows.Forms.Label();
            this.lblCh3Trim = new System.Windows.Forms.Label();
            this.lblCh2Trim = new System.Windows.Forms.Label();
            this.lblCh1Trim = new System.Windows.Forms.Label();
            this.lblMasterTrim = new System.Windows.Forms.Label();
            this.lblCh8Trim = new System.Windows.Forms.Label();
            this.numericUpDownAttnCh8 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh8 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh7 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh7 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh6 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh6 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh5 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh5 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh4 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh4 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh3 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh3 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh2 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh2 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnCh1 = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnCh1 = new Iocomp.Instrumentation.Standard.Slider();
            this.numericUpDownAttnMaster = new System.Windows.Forms.NumericUpDown();
            this.sliderAttnMaster = new Iocomp.Instrumentation.Standard.Slider();
            this.displayDoubleTempAmp = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleTempMCU = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.displayDoubleMeter8 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter7 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter6 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter5 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter4 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter3 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter2 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.displayDoubleMeter1 = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.ledMeter8 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter7 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter6 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter5 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter4 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter3 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter2 = new Iocomp.Instrumentation.Standard.Led();
            this.ledMeter1 = new Iocomp.Instrumentation.Standard.Led();
            this.lblCh8Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter8 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh7Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter7 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh6Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter6 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh5Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter5 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh4Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter4 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh3Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter3 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh2Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter2 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.lblCh1Level = new System.Windows.Forms.Label();
            this.gaugeLinearMeter1 = new Iocomp.Instrumentation.Standard.GaugeLinear();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbDebugData = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.editDoubleDebugTemp2 = new Iocomp.Instrumentation.Standard.EditDouble();
            this.label20 = new System.Windows.Forms.Label();
            this.editDoubleDebugTemp1 = new Iocomp.Instrumentation.Standard.EditDouble();
            this.lblOvertempShutdownThreshold = new System.Windows.Forms.Label();
            this.editDoubleOvertempShutdownThreshold = new Iocomp.Instrumentation.Standard.EditDouble();
            this.gbMXZPowerAllocation = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblPowerAllocationPrompt2 = new System.Windows.Forms.Label();
            this.displayDoubleMXZPowerTotal = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSaveMXZPowerAllocation = new System.Windows.Forms.Button();
            this.cbMXZCh8PwrAllocation = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbMXZCh7PwrAllocation = new System.Windows.Forms.ComboBox();
            this.btnGetDebugData = new System.Windows.Forms.Button();
            this.btnUpdateFirmware = new System.Windows.Forms.Button();
            this.lblOvertempWarningThreshold = new System.Windows.Forms.Label();
            this.editDoubleOvertempWarningThreshold = new Iocomp.Instrumentation.Standard.EditDouble();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblVoltageSelectSw = new System.Windows.Forms.Label();
            this.gbMC850Model = new System.Windows.Forms.GroupBox();
            this.btnSaveMC850Model = new System.Windows.Forms.Button();
            this.rbMXZ_D = new System.Windows.Forms.RadioButton();
            this.rbCV_D = new System.Windows.Forms.RadioButton();
            this.rbLZ_D = new System.Windows.Forms.RadioButton();
            this.gbLZPowerAllocation = new System.Windows.Forms.GroupBox();
            this.lblPowerAllocationPrompt1 = new System.Windows.Forms.Label();
            this.gbPowerAllocationGroup2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbLZCh6PwrAllocation = new System.Windows.Forms.ComboBox();
            this.displayDoubleGroup2Total = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.lblCh8Pwr = new System.Windows.Forms.Label();
            this.cbLZCh8PwrAllocation = new System.Windows.Forms.ComboBox();
            this.lblCh5Pwr = new System.Windows.Forms.Label();
            this.cbLZCh7PwrAllocation = new System.Windows.Forms.ComboBox();
            this.lblCh6Pwr = new System.Windows.Forms.Label();
            this.lblCh7Pwr = new System.Windows.Forms.Label();
            this.cbLZCh5PwrAllocation = new System.Windows.Forms.ComboBox();
            this.gbPowerAllocationGroup1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.displayDoubleGroup1Total = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.lblCh2Pwr = new System.Windows.Forms.Label();
            this.lblCh1Pwr = new System.Windows.Forms.Label();
            this.lblCh3Pwr = new System.Windows.Forms.Label();
            this.lblCh4Pwr = new System.Windows.Forms.Label();
            this.cbLZCh1PwrAllocation = new System.Windows.Forms.ComboBox();
            this.cbLZCh4PwrAllocation = new System.Windows.Forms.ComboBox();
            this.cbLZCh2PwrAllocation = new System.Windows.Forms.ComboBox();
            this.cbLZCh3PwrAllocation = new System.Windows.Forms.ComboBox();
            this.btnSaveLZPowerAllocation = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnSaveIPAddress = new System.Windows.Forms.Button();
            this.gbStaticIP = new System.Windows.Forms.GroupBox();
            this.ipAddressControlDefaultGateway = new IPAddressControlLib.IPAddressControl();
            this.label36 = new System.Windows.Forms.Label();
            this.ipAddressControlSubnetMask = new IPAddressControlLib.IPAddressControl();
            this.label44 = new System.Windows.Forms.Label();
            this.ipAddressControlIPAddress = new IPAddressControlLib.IPAddressControl();
            this.label43 = new System.Windows.Forms.Label();
            this.rbStaticIP = new System.Windows.Forms.RadioButton();
            this.rbUseDHCP = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.editDoubleSignalThresholdLevel = new Iocomp.Instrumentation.Standard.EditDouble();
            this.rbAutoSleep2Hours = new System.Windows.Forms.RadioButton();
            this.rbAutoSleep1Hour = new System.Windows.Forms.RadioButton();
            this.rbAutoSleep30Minutes = new System.Windows.Forms.RadioButton();
            this.rbAutoSleepNever = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkChannels_7_8_Disabled = new System.Windows.Forms.CheckBox();
            this.chkChannels_5_6_Disabled = new System.Windows.Forms.CheckBox();
            this.chkChannels_3_4_Disabled = new System.Windows.Forms.CheckBox();
            this.chkChannels_1_2_Disabled = new System.Windows.Forms.CheckBox();
            this.gbSpeakerImpedance = new System.Windows.Forms.GroupBox();
            this.rb8Ohms = new System.Windows.Forms.RadioButton();
            this.rb4Ohms = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSaveNames = new System.Windows.Forms.Button();
            this.editStringChannel8Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label35 = new System.Windows.Forms.Label();
            this.editStringChannel7Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label34 = new System.Windows.Forms.Label();
            this.editStringChannel6Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label33 = new System.Windows.Forms.Label();
            this.editStringChannel5Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label32 = new System.Windows.Forms.Label();
            this.editStringChannel4Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label31 = new System.Windows.Forms.Label();
            this.editStringChannel3Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label30 = new System.Windows.Forms.Label();
            this.editStringChannel2Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label29 = new System.Windows.Forms.Label();
            this.editStringChannel1Name = new Iocomp.Instrumentation.Standard.EditString();
            this.label28 = new System.Windows.Forms.Label();
            this.editStringDeviceName = new Iocomp.Instrumentation.Standard.EditString();
            this.label9 = new System.Windows.Forms.Label();
            this.displayDoubleVoltageSelectSwitch = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnSaveEventLog = new System.Windows.Forms.Button();
            this.lblEventLogDownloadStatus = new System.Windows.Forms.Label();
            this.btnClearEventLog = new System.Windows.Forms.Button();
            this.btnPrintEventLog = new System.Windows.Forms.Button();
            this.btnDownloadEventLog = new System.Windows.Forms.Button();
            this.fpSpreadEventLog = new FarPoint.Win.Spread.FpSpread();
            this.fpSpreadEventLog_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.editDoubleLoadTestChangeNotificationThreshold = new Iocomp.Instrumentation.Standard.EditDouble();
            this.displayStringReferenceValuesTimestamp = new Iocomp.Instrumentation.Standard.DisplayString();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTakeBaselineValues = new System.Windows.Forms.Button();
            this.btnTakeReferenceValues = new System.Windows.Forms.Button();
            this.btnLoadTest = new System.Windows.Forms.Button();
            this.fpSpreadLoadTestResults = new FarPoint.Win.Spread.FpSpread();
            this.fpSpreadLoadTestResults_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.timerTrimChange = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerMeteringModeChange = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnMaster)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbDebugData.SuspendLayout();
            this.gbMXZPowerAllocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.gbMC850Model.SuspendLayout();
            this.gbLZPowerAllocation.SuspendLayout();
            this.gbPowerAllocationGroup2.SuspendLayout();
            this.gbPowerAllocationGroup1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.gbStaticIP.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbSpeakerImpedance.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadEventLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadEventLog_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadLoadTestResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpSpreadLoadTestResults_Sheet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1308, 670);
            this.tabControl1.TabIndex = 48;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tabPage1.Controls.Add(this.btnRemoteControl);
            this.tabPage1.Controls.Add(this.ledExtMute);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.displayStringRTC);
            this.tabPage1.Controls.Add(this.btnGetRTC);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.lblModel);
            this.tabPage1.Controls.Add(this.displayStringDeviceModel);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.switchLeverMeterMode);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh8);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh7);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh6);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh5);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh4);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh3);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh2);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnCh1);
            this.tabPage1.Controls.Add(this.displayDoubleRemoteAttnMaster);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh8);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh7);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh6);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh5);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh4);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh3);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh2);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnCh1);
            this.tabPage1.Controls.Add(this.displayDoubleTotalAttnMaster);
            this.tabPage1.Controls.Add(this.lblTotalAttenuation);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.switchLedDeviceMode);
            this.tabPage1.Controls.Add(this.btnResetRemote);
            this.tabPage1.Controls.Add(this.btnIdentify);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.lblDeviceName);
            this.tabPage1.Controls.Add(this.displayStringDeviceName);
            this.tabPage1.Controls.Add(this.displayStringFirmwareVersion);
            this.tabPage1.Controls.Add(this.lblFirmwareVersion);
            this.tabPage1.Controls.Add(this.gaugeLinearAmpTemp);
            this.tabPage1.Controls.Add(this.ledDeviceConnected);
            this.tabPage1.Controls.Add(this.displayStringAmp4Status);
            this.tabPage1.Controls.Add(this.displayStringAmp3Status);
            this.tabPage1.Controls.Add(this.displayStringAmp2Status);
            this.tabPage1.Controls.Add(this.displayStringAmp1Status);
            this.tabPage1.Controls.Add(this.btnCh8Mute);
            this.tabPage1.Controls.Add(this.btnCh7Mute);
            this.tabPage1.Controls.Add(this.btnCh6Mute);
            this.tabPage1.Controls.Add(this.btnCh5Mute);
            this.tabPage1.Controls.Add(this.btnCh4Mute);
            this.tabPage1.Controls.Add(this.btnCh3Mute);
            this.tabPage1.Controls.Add(this.btnCh2Mute);
            this.tabPage1.Controls.Add(this.btnCh1Mute);
            this.tabPage1.Controls.Add(this.btnMasterMute);
            this.tabPage1.Controls.Add(this.gaugeLinearMCUTemp);
            this.tabPage1.Controls.Add(this.lblCh7Trim);
            this.tabPage1.Controls.Add(this.lblCh6Trim);
            this.tabPage1.Controls.Add(this.lblCh5Trim);
            this.tabPage1.Controls.Add(this.lblCh4Trim);
            this.tabPage1.Controls.Add(this.lblCh3Trim);
            this.tabPage1.Controls.Add(this.lblCh2Trim);
            this.tabPage1.Controls.Add(this.lblCh1Trim);
            this.tabPage1.Controls.Add(this.lblMasterTrim);
            this.tabPage1.Controls.Add(this.lblCh8Trim);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh8);
            this.tabPage1.Controls.Add(this.sliderAttnCh8);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh7);
            this.tabPage1.Controls.Add(this.sliderAttnCh7);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh6);
            this.tabPage1.Controls.Add(this.sliderAttnCh6);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh5);
            this.tabPage1.Controls.Add(this.sliderAttnCh5);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh4);
            this.tabPage1.Controls.Add(this.sliderAttnCh4);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh3);
            this.tabPage1.Controls.Add(this.sliderAttnCh3);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh2);
            this.tabPage1.Controls.Add(this.sliderAttnCh2);
            this.tabPage1.Controls.Add(this.numericUpDownAttnCh1);
            this.tabPage1.Controls.Add(this.sliderAttnCh1);
            this.tabPage1.Controls.Add(this.numericUpDownAttnMaster);
            this.tabPage1.Controls.Add(this.sliderAttnMaster);
            this.tabPage1.Controls.Add(this.displayDoubleTempAmp);
            this.tabPage1.Controls.Add(this.displayDoubleTempMCU);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.displayDoubleMeter8);
            this.tabPage1.Controls.Add(this.displayDoubleMeter7);
            this.tabPage1.Controls.Add(this.displayDoubleMeter6);
            this.tabPage1.Controls.Add(this.displayDoubleMeter5);
            this.tabPage1.Controls.Add(this.displayDoubleMeter4);
            this.tabPage1.Controls.Add(this.displayDoubleMeter3);
            this.tabPage1.Controls.Add(this.displayDoubleMeter2);
            this.tabPage1.Controls.Add(this.displayDoubleMeter1);
            this.tabPage1.Controls.Add(this.ledMeter8);
            this.tabPage1.Controls.Add(this.ledMeter7);
            this.tabPage1.Controls.Add(this.ledMeter6);
            this.tabPage1.Controls.Add(this.ledMeter5);
            this.tabPage1.Controls.Add(this.ledMeter4);
            this.tabPage1.Controls.Add(this.ledMeter3);
            this.tabPage1.Controls.Add(this.ledMeter2);
            this.tabPage1.Controls.Add(this.ledMeter1);
            this.tabPage1.Controls.Add(this.lblCh8Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter8);
            this.tabPage1.Controls.Add(this.lblCh7Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter7);
            this.tabPage1.Controls.Add(this.lblCh6Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter6);
            this.tabPage1.Controls.Add(this.lblCh5Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter5);
            this.tabPage1.Controls.Add(this.lblCh4Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter4);
            this.tabPage1.Controls.Add(this.lblCh3Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter3);
            this.tabPage1.Controls.Add(this.lblCh2Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter2);
            this.tabPage1.Controls.Add(this.lblCh1Level);
            this.tabPage1.Controls.Add(this.gaugeLinearMeter1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1300, 644);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Status";
            // 
            // btnRemoteControl
            // 
            this.btnRemoteControl.Location = new System.Drawing.Point(981, 237);
            this.btnRemoteControl.Name = "btnRemoteControl";
            this.btnRemoteControl.Size = new System.Drawing.Size(108, 23);
            this.btnRemoteControl.TabIndex = 931;
            this.btnRemoteControl.Text = "Remote Control";
            this.btnRemoteControl.UseVisualStyleBackColor = true;
            this.btnRemoteControl.Visible = false;
            this.btnRemoteControl.Click += new System.EventHandler(this.btnRemoteControl_Click);
            // 
            // ledExtMute
            // 
            this.ledExtMute.LoadingBegin();
            this.ledExtMute.Location = new System.Drawing.Point(981, 576);
            this.ledExtMute.Name = "ledExtMute";
            this.ledExtMute.Size = new System.Drawing.Size(32, 32);
            this.ledExtMute.LoadingEnd();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(906, 586);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 875;
            this.label8.Text = "Ext. Mute:";
            // 
            // displayStringRTC
            // 
            this.displayStringRTC.LoadingBegin();
            this.displayStringRTC.Location = new System.Drawing.Point(1093, 208);
            this.displayStringRTC.Name = "displayStringRTC";
            this.displayStringRTC.Size = new System.Drawing.Size(175, 22);
            this.displayStringRTC.Value.AsString = "XXX";
            this.displayStringRTC.Visible = false;
            this.displayStringRTC.LoadingEnd();
            // 
            // btnGetRTC
            // 
            this.btnGetRTC.Location = new System.Drawing.Point(981, 208);
            this.btnGetRTC.Name = "btnGetRTC";
            this.btnGetRTC.Size = new System.Drawing.Size(108, 23);
            this.btnGetRTC.TabIndex = 820;
            this.btnGetRTC.Text = "Get RTC";
            this.btnGetRTC.UseVisualStyleBackColor = true;
            this.btnGetRTC.Visible = false;
            this.btnGetRTC.Click += new System.EventHandler(this.btnGetRTC_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1068, 592);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 44);
            this.pictureBox1.TabIndex = 765;
            this.pictureBox1.TabStop = false;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(1044, 185);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(45, 13);
            this.lblModel.TabIndex = 655;
            this.lblModel.Text = "Model:";
            // 
            // displayStringDeviceModel
            // 
            this.displayStringDeviceModel.LoadingBegin();
            this.displayStringDeviceModel.Location = new System.Drawing.Point(1093, 180);
            this.displayStringDeviceModel.Name = "displayStringDeviceModel";
            this.displayStringDeviceModel.Size = new System.Drawing.Size(175, 22);
            this.displayStringDeviceModel.Value.AsString = "";
            this.displayStringDeviceModel.LoadingEnd();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(39, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 13);
            this.label7.TabIndex = 600;
            this.label7.Text = "Input Level";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(34, 156);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 13);
            this.label6.TabIndex = 599;
            this.label6.Text = "Output Level";
            // 
            // switchLeverMeterMode
            // 
            this.switchLeverMeterMode.LoadingBegin();
            this.switchLeverMeterMode.Location = new System.Drawing.Point(60, 96);
            this.switchLeverMeterMode.Name = "switchLeverMeterMode";
            this.switchLeverMeterMode.Size = new System.Drawing.Size(28, 52);
            this.switchLeverMeterMode.TabIndex = 598;
            this.switchLeverMeterMode.ValueChanged += new Iocomp.Delegates.ValueBooleanEventHandler(this.switchLeverMeterMode_ValueChanged);
            this.switchLeverMeterMode.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh8
            // 
            this.displayDoubleRemoteAttnCh8.LoadingBegin();
            this.displayDoubleRemoteAttnCh8.Location = new System.Drawing.Point(839, 548);
            this.displayDoubleRemoteAttnCh8.Name = "displayDoubleRemoteAttnCh8";
            this.displayDoubleRemoteAttnCh8.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh8.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh8.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh8.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh8.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh7
            // 
            this.displayDoubleRemoteAttnCh7.LoadingBegin();
            this.displayDoubleRemoteAttnCh7.Location = new System.Drawing.Point(746, 548);
            this.displayDoubleRemoteAttnCh7.Name = "displayDoubleRemoteAttnCh7";
            this.displayDoubleRemoteAttnCh7.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh7.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh7.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh7.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh7.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh6
            // 
            this.displayDoubleRemoteAttnCh6.LoadingBegin();
            this.displayDoubleRemoteAttnCh6.Location = new System.Drawing.Point(648, 548);
            this.displayDoubleRemoteAttnCh6.Name = "displayDoubleRemoteAttnCh6";
            this.displayDoubleRemoteAttnCh6.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh6.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh6.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh6.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh6.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh5
            // 
            this.displayDoubleRemoteAttnCh5.LoadingBegin();
            this.displayDoubleRemoteAttnCh5.Location = new System.Drawing.Point(550, 548);
            this.displayDoubleRemoteAttnCh5.Name = "displayDoubleRemoteAttnCh5";
            this.displayDoubleRemoteAttnCh5.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh5.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh5.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh5.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh5.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh4
            // 
            this.displayDoubleRemoteAttnCh4.LoadingBegin();
            this.displayDoubleRemoteAttnCh4.Location = new System.Drawing.Point(452, 548);
            this.displayDoubleRemoteAttnCh4.Name = "displayDoubleRemoteAttnCh4";
            this.displayDoubleRemoteAttnCh4.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh4.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh4.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh4.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh4.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh3
            // 
            this.displayDoubleRemoteAttnCh3.LoadingBegin();
            this.displayDoubleRemoteAttnCh3.Location = new System.Drawing.Point(355, 548);
            this.displayDoubleRemoteAttnCh3.Name = "displayDoubleRemoteAttnCh3";
            this.displayDoubleRemoteAttnCh3.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh3.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh3.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh3.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh3.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh2
            // 
            this.displayDoubleRemoteAttnCh2.LoadingBegin();
            this.displayDoubleRemoteAttnCh2.Location = new System.Drawing.Point(259, 548);
            this.displayDoubleRemoteAttnCh2.Name = "displayDoubleRemoteAttnCh2";
            this.displayDoubleRemoteAttnCh2.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh2.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh2.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh2.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh2.LoadingEnd();
            // 
            // displayDoubleRemoteAttnCh1
            // 
            this.displayDoubleRemoteAttnCh1.LoadingBegin();
            this.displayDoubleRemoteAttnCh1.Location = new System.Drawing.Point(160, 548);
            this.displayDoubleRemoteAttnCh1.Name = "displayDoubleRemoteAttnCh1";
            this.displayDoubleRemoteAttnCh1.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnCh1.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnCh1.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnCh1.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnCh1.LoadingEnd();
            // 
            // displayDoubleRemoteAttnMaster
            // 
            this.displayDoubleRemoteAttnMaster.LoadingBegin();
            this.displayDoubleRemoteAttnMaster.Location = new System.Drawing.Point(60, 548);
            this.displayDoubleRemoteAttnMaster.Name = "displayDoubleRemoteAttnMaster";
            this.displayDoubleRemoteAttnMaster.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleRemoteAttnMaster.TextFormatting.Precision = 1;
            this.displayDoubleRemoteAttnMaster.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttnMaster.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttnMaster.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh8
            // 
            this.displayDoubleTotalAttnCh8.LoadingBegin();
            this.displayDoubleTotalAttnCh8.Location = new System.Drawing.Point(839, 576);
            this.displayDoubleTotalAttnCh8.Name = "displayDoubleTotalAttnCh8";
            this.displayDoubleTotalAttnCh8.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh8.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh8.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh8.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh8.Visible = false;
            this.displayDoubleTotalAttnCh8.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh7
            // 
            this.displayDoubleTotalAttnCh7.LoadingBegin();
            this.displayDoubleTotalAttnCh7.Location = new System.Drawing.Point(746, 576);
            this.displayDoubleTotalAttnCh7.Name = "displayDoubleTotalAttnCh7";
            this.displayDoubleTotalAttnCh7.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh7.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh7.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh7.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh7.Visible = false;
            this.displayDoubleTotalAttnCh7.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh6
            // 
            this.displayDoubleTotalAttnCh6.LoadingBegin();
            this.displayDoubleTotalAttnCh6.Location = new System.Drawing.Point(648, 576);
            this.displayDoubleTotalAttnCh6.Name = "displayDoubleTotalAttnCh6";
            this.displayDoubleTotalAttnCh6.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh6.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh6.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh6.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh6.Visible = false;
            this.displayDoubleTotalAttnCh6.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh5
            // 
            this.displayDoubleTotalAttnCh5.LoadingBegin();
            this.displayDoubleTotalAttnCh5.Location = new System.Drawing.Point(550, 576);
            this.displayDoubleTotalAttnCh5.Name = "displayDoubleTotalAttnCh5";
            this.displayDoubleTotalAttnCh5.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh5.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh5.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh5.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh5.Visible = false;
            this.displayDoubleTotalAttnCh5.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh4
            // 
            this.displayDoubleTotalAttnCh4.LoadingBegin();
            this.displayDoubleTotalAttnCh4.Location = new System.Drawing.Point(452, 576);
            this.displayDoubleTotalAttnCh4.Name = "displayDoubleTotalAttnCh4";
            this.displayDoubleTotalAttnCh4.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh4.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh4.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh4.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh4.Visible = false;
            this.displayDoubleTotalAttnCh4.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh3
            // 
            this.displayDoubleTotalAttnCh3.LoadingBegin();
            this.displayDoubleTotalAttnCh3.Location = new System.Drawing.Point(355, 576);
            this.displayDoubleTotalAttnCh3.Name = "displayDoubleTotalAttnCh3";
            this.displayDoubleTotalAttnCh3.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh3.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh3.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh3.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh3.Visible = false;
            this.displayDoubleTotalAttnCh3.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh2
            // 
            this.displayDoubleTotalAttnCh2.LoadingBegin();
            this.displayDoubleTotalAttnCh2.Location = new System.Drawing.Point(259, 576);
            this.displayDoubleTotalAttnCh2.Name = "displayDoubleTotalAttnCh2";
            this.displayDoubleTotalAttnCh2.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh2.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh2.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh2.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh2.Visible = false;
            this.displayDoubleTotalAttnCh2.LoadingEnd();
            // 
            // displayDoubleTotalAttnCh1
            // 
            this.displayDoubleTotalAttnCh1.LoadingBegin();
            this.displayDoubleTotalAttnCh1.Location = new System.Drawing.Point(160, 576);
            this.displayDoubleTotalAttnCh1.Name = "displayDoubleTotalAttnCh1";
            this.displayDoubleTotalAttnCh1.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnCh1.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnCh1.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnCh1.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnCh1.Visible = false;
            this.displayDoubleTotalAttnCh1.LoadingEnd();
            // 
            // displayDoubleTotalAttnMaster
            // 
            this.displayDoubleTotalAttnMaster.LoadingBegin();
            this.displayDoubleTotalAttnMaster.Location = new System.Drawing.Point(60, 576);
            this.displayDoubleTotalAttnMaster.Name = "displayDoubleTotalAttnMaster";
            this.displayDoubleTotalAttnMaster.Size = new System.Drawing.Size(62, 22);
            this.displayDoubleTotalAttnMaster.TextFormatting.Precision = 1;
            this.displayDoubleTotalAttnMaster.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleTotalAttnMaster.TextFormatting.UnitsText = " db";
            this.displayDoubleTotalAttnMaster.Visible = false;
            this.displayDoubleTotalAttnMaster.LoadingEnd();
            // 
            // lblTotalAttenuation
            // 
            this.lblTotalAttenuation.AutoSize = true;
            this.lblTotalAttenuation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAttenuation.Location = new System.Drawing.Point(19, 580);
            this.lblTotalAttenuation.Name = "lblTotalAttenuation";
            this.lblTotalAttenuation.Size = new System.Drawing.Size(36, 13);
            this.lblTotalAttenuation.TabIndex = 508;
            this.lblTotalAttenuation.Text = "Total";
            this.lblTotalAttenuation.Visible = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(1024, 38);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(82, 13);
            this.label37.TabIndex = 462;
            this.label37.Text = "Run/Standby";
            // 
            // switchLedDeviceMode
            // 
            this.switchLedDeviceMode.LoadingBegin();
            this.switchLedDeviceMode.BackColor = System.Drawing.SystemColors.Control;
            this.switchLedDeviceMode.Border.Color = System.Drawing.SystemColors.ControlDark;
            this.switchLedDeviceMode.Location = new System.Drawing.Point(1111, 16);
            this.switchLedDeviceMode.Name = "switchLedDeviceMode";
            this.switchLedDeviceMode.Size = new System.Drawing.Size(62, 62);
            this.switchLedDeviceMode.TabIndex = 417;
            this.switchLedDeviceMode.Text = "Standby";
            this.switchLedDeviceMode.ValueChanged += new Iocomp.Delegates.ValueBooleanEventHandler(this.switchLedDeviceMode_ValueChanged);
            this.switchLedDeviceMode.LoadingEnd();
            // 
            // btnResetRemote
            // 
            this.btnResetRemote.AutoSize = true;
            this.btnResetRemote.Location = new System.Drawing.Point(904, 547);
            this.btnResetRemote.Name = "btnResetRemote";
            this.btnResetRemote.Size = new System.Drawing.Size(81, 23);
            this.btnResetRemote.TabIndex = 416;
            this.btnResetRemote.Text = "Reset RS232";
            this.btnResetRemote.UseVisualStyleBackColor = true;
            this.btnResetRemote.Click += new System.EventHandler(this.btnResetRemote_Click);
            // 
            // btnIdentify
            // 
            this.btnIdentify.AutoSize = true;
            this.btnIdentify.BackColor = System.Drawing.SystemColors.Control;
            this.btnIdentify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIdentify.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIdentify.Location = new System.Drawing.Point(1111, 80);
            this.btnIdentify.Name = "btnIdentify";
            this.btnIdentify.Size = new System.Drawing.Size(62, 25);
            this.btnIdentify.TabIndex = 415;
            this.btnIdentify.Text = "Identify";
            this.btnIdentify.UseVisualStyleBackColor = false;
            this.btnIdentify.Click += new System.EventHandler(this.btnIdentify_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(10, 552);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(45, 13);
            this.label27.TabIndex = 370;
            this.label27.Text = "RS232";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(918, 497);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(55, 13);
            this.label26.TabIndex = 351;
            this.label26.Text = "Ch 7 && 8";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(918, 437);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 13);
            this.label17.TabIndex = 350;
            this.label17.Text = "Ch 5 && 6";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(918, 379);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 349;
            this.label15.Text = "Ch 3 && 4";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(918, 317);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 348;
            this.label14.Text = "Ch 1 && 2";
            InitializeStatusTab();
            InitializeSetupTab();
            InitializeEventLogAndLoadTestTabsAndForm();
        }
    }
}
