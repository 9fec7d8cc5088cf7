/*
 * Shows the status and settings window for one connected device, covering signal meters, trims,
 * temperatures, device setup and static IP fields, and keeps the same window instance across user
 * closes. The constructor that takes a connection ties the form to a clsConnection, gathers the
 * eight per-channel meter, readout and LED controls into arrays indexed by channel minus one, and
 * sets the power allocation combo boxes to a starting entry while the change flag is raised. On
 * Load, the Program.frmSystemStatus flags decide which admin-only controls are visible, the IP
 * controls are filled from the stored strings, and the temperature gauges' colour bands are
 * aligned to the threshold editors. A user close only hides the form, so shutdownForm must be
 * called before a close can go through. The message box and static IP update methods can be called
 * from any thread and move to the UI thread with BeginInvoke.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Iocomp.Instrumentation.Standard;

namespace DorbeVan{
    public partial class FormDeviceStatus : Form
    {
        /// <summary>
        /// This is a public constant for the number of data bytes in an event record.
        /// </summary>
        public const int MAX_EVENT_DATA = 24;

        public const float ATTENUATION_SLIDER_MIN = -80.0f;

        /// <summary>
        /// This is true while the form sets control values itself, in the constructor or from a
        /// device reply, so that the change handlers do not send them back.
        /// </summary>
        private bool blnIgnoreChanges = false;
        /// <summary>
        /// While false, any close request becomes a hide. Only shutdownForm sets it to true, and it
        /// is never reset in the shown code, so after shutdown every later close is allowed.
        /// </summary>
        private bool blnCloseForm = false;

        private string strStaticIPAddr = string.Empty;     // Temporarily store static IP address until we build the IP string for "Save"
        private string strStaticIPSubnetMask = string.Empty;      // Temporarily store static IP subnet mask until we build the subnet mask string for "Save"
        private string strStaticIPGatewayAddr = string.Empty;     // Temporarily store static IP gateway address until we build the gateway IP string for "Save"

        /// <summary>
        /// This is the channel whose trim the trim change timer sends when it fires.
        /// </summary>
        private int intLocalTrimChannelBeingChanged = 0;

        /// <summary>
        /// These let code reach a channel's gauge, numeric readout or LED by number. The
        /// constructor fills slots 0 to 7 in channel order, so channel 3 is at index 2 in all three
        /// arrays. The length is clsDeviceInfo.MAX_AMPS times two, and any slot past index 7 stays
        /// null.
        /// </summary>
        private GaugeLinear[] signalLevelMeters = new GaugeLinear[clsDeviceInfo.MAX_AMPS * 2];
        private DisplayDouble[] signalLevelReadouts = new DisplayDouble[clsDeviceInfo.MAX_AMPS * 2];
        private Led[] signalLevelLeds = new Led[clsDeviceInfo.MAX_AMPS * 2];

        /// <summary>
        /// This is the connection the window reports on. Only the one-argument constructor assigns
        /// it, so a form built with the parameterless constructor keeps null here.
        /// </summary>
        public clsConnection csThisConnection = null;
        public FormRemoteControl frmRemoteCtl = null;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These designer fields are the form's controls. The constructor reads them only after
        /// InitializeComponent has run, because before that they are still null.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lblCh1Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter1;
        private System.Windows.Forms.Label lblCh8Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter8;
        private System.Windows.Forms.Label lblCh7Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter7;
        private System.Windows.Forms.Label lblCh6Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter6;
        private System.Windows.Forms.Label lblCh5Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter5;
        private System.Windows.Forms.Label lblCh4Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter4;
        private System.Windows.Forms.Label lblCh3Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter3;
        private System.Windows.Forms.Label lblCh2Level;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMeter2;
        private Iocomp.Instrumentation.Standard.Led ledMeter8;
        private Iocomp.Instrumentation.Standard.Led ledMeter7;
        private Iocomp.Instrumentation.Standard.Led ledMeter6;
        private Iocomp.Instrumentation.Standard.Led ledMeter5;
        private Iocomp.Instrumentation.Standard.Led ledMeter4;
        private Iocomp.Instrumentation.Standard.Led ledMeter3;
        private Iocomp.Instrumentation.Standard.Led ledMeter2;
        private Iocomp.Instrumentation.Standard.Led ledMeter1;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter8;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter7;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter6;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter5;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter4;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter3;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter2;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMeter1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTempAmp;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTempMCU;
        private System.Windows.Forms.Label lblCh8Trim;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh8;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh8;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh7;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh7;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh6;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh6;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh5;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh5;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh4;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh4;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh3;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh3;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh2;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh2;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnCh1;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnCh1;
        private System.Windows.Forms.NumericUpDown numericUpDownAttnMaster;
        private Iocomp.Instrumentation.Standard.Slider sliderAttnMaster;
        private System.Windows.Forms.Label lblMasterTrim;
        private System.Windows.Forms.Label lblCh7Trim;
        private System.Windows.Forms.Label lblCh6Trim;
        private System.Windows.Forms.Label lblCh5Trim;
        private System.Windows.Forms.Label lblCh4Trim;
        private System.Windows.Forms.Label lblCh3Trim;
        private System.Windows.Forms.Label lblCh2Trim;
        private System.Windows.Forms.Label lblCh1Trim;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearMCUTemp;
        private System.Windows.Forms.Button btnCh8Mute;
        private System.Windows.Forms.Button btnCh7Mute;
        private System.Windows.Forms.Button btnCh6Mute;
        private System.Windows.Forms.Button btnCh5Mute;
        private System.Windows.Forms.Button btnCh4Mute;
        private System.Windows.Forms.Button btnCh3Mute;
        private System.Windows.Forms.Button btnCh2Mute;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringAmp4Status;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringAmp3Status;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringAmp2Status;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringAmp1Status;
        private Iocomp.Instrumentation.Standard.GaugeLinear gaugeLinearAmpTemp;
        private System.Windows.Forms.Button btnCh1Mute;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Timer timerTrimChange;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lblDeviceName;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringDeviceName;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringFirmwareVersion;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private Iocomp.Instrumentation.Standard.Led ledDeviceConnected;
        public System.Windows.Forms.Button btnMasterMute;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbSpeakerImpedance;
        private System.Windows.Forms.RadioButton rb8Ohms;
        private System.Windows.Forms.RadioButton rb4Ohms;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox gbStaticIP;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.RadioButton rbStaticIP;
        private System.Windows.Forms.RadioButton rbUseDHCP;
        private System.Windows.Forms.RadioButton rbAutoSleep2Hours;
        private System.Windows.Forms.RadioButton rbAutoSleep1Hour;
        private System.Windows.Forms.RadioButton rbAutoSleep30Minutes;
        private System.Windows.Forms.RadioButton rbAutoSleepNever;
        private System.Windows.Forms.Label label44;
        private IPAddressControlLib.IPAddressControl ipAddressControlIPAddress;
        private IPAddressControlLib.IPAddressControl ipAddressControlSubnetMask;
        private IPAddressControlLib.IPAddressControl ipAddressControlDefaultGateway;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnResetRemote;
        private System.Windows.Forms.Button btnIdentify;
        private System.Windows.Forms.TabPage tabPage3;
        private Iocomp.Instrumentation.Standard.SwitchLed switchLedDeviceMode;
        private System.Windows.Forms.GroupBox gbLZPowerAllocation;
        private System.Windows.Forms.Label lblCh7Pwr;
        private System.Windows.Forms.Label lblCh6Pwr;
        private System.Windows.Forms.Label lblCh5Pwr;
        private System.Windows.Forms.Label lblCh4Pwr;
        private System.Windows.Forms.Label lblCh3Pwr;
        private System.Windows.Forms.Label lblCh2Pwr;
        private System.Windows.Forms.Label lblCh1Pwr;
        private System.Windows.Forms.Label lblCh8Pwr;
        private System.Windows.Forms.CheckBox chkChannels_7_8_Disabled;
        private System.Windows.Forms.CheckBox chkChannels_5_6_Disabled;
        private System.Windows.Forms.CheckBox chkChannels_3_4_Disabled;
        private System.Windows.Forms.CheckBox chkChannels_1_2_Disabled;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Button btnSaveLZPowerAllocation;
        private System.Windows.Forms.Button btnSaveNames;
        private System.Windows.Forms.Button btnSaveIPAddress;
        public Iocomp.Instrumentation.Standard.EditString editStringDeviceName;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel8Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel7Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel6Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel5Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel4Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel3Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel2Name;
        public Iocomp.Instrumentation.Standard.EditString editStringChannel1Name;
        private System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ComboBox cbLZCh1PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh8PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh7PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh6PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh5PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh4PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh3PwrAllocation;
        public System.Windows.Forms.ComboBox cbLZCh2PwrAllocation;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh8;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh7;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh6;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh5;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh4;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh3;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh2;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnCh1;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttnMaster;
        private System.Windows.Forms.Label lblPowerAllocationPrompt1;
        private System.Windows.Forms.GroupBox gbPowerAllocationGroup2;
        private System.Windows.Forms.GroupBox gbPowerAllocationGroup1;
        private System.Windows.Forms.Label label3;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleGroup1Total;
        private System.Windows.Forms.Label label4;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleGroup2Total;
        private System.Windows.Forms.Label label5;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleSignalThresholdLevel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        public Iocomp.Instrumentation.Professional.SwitchLever switchLeverMeterMode;
        private System.Windows.Forms.Label lblModel;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringDeviceModel;
        private System.Windows.Forms.RadioButton rbLZ_D;
        private System.Windows.Forms.RadioButton rbMXZ_D;
        private System.Windows.Forms.RadioButton rbCV_D;
        public System.Windows.Forms.GroupBox gbMC850Model;
        private System.Windows.Forms.Button btnSaveMC850Model;
        private System.Windows.Forms.GroupBox gbMXZPowerAllocation;
        private System.Windows.Forms.Label lblPowerAllocationPrompt2;
        private System.Windows.Forms.Label label16;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleMXZPowerTotal;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.ComboBox cbMXZCh8PwrAllocation;
        public System.Windows.Forms.ComboBox cbMXZCh7PwrAllocation;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button btnSaveMXZPowerAllocation;
        private System.Windows.Forms.Label lblVoltageSelectSw;
        private Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleVoltageSelectSwitch;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label lblTotalAttenuation;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh8;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh7;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh6;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh5;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh4;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh3;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh2;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnCh1;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleTotalAttnMaster;
        private FarPoint.Win.Spread.FpSpread fpSpreadEventLog;
        private FarPoint.Win.Spread.SheetView fpSpreadEventLog_Sheet1;
        private System.Windows.Forms.Button btnClearEventLog;
        private System.Windows.Forms.Button btnPrintEventLog;
        private System.Windows.Forms.Button btnDownloadEventLog;
        private System.Windows.Forms.Label lblEventLogDownloadStatus;
        private System.Windows.Forms.Button btnSaveEventLog;
        public Iocomp.Instrumentation.Standard.DisplayString displayStringRTC;
        public System.Windows.Forms.Button btnGetRTC;
        private System.Windows.Forms.Label lblOvertempWarningThreshold;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleOvertempWarningThreshold;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnTakeReferenceValues;
        private System.Windows.Forms.Button btnLoadTest;
        private FarPoint.Win.Spread.SheetView fpSpreadLoadTestResults_Sheet1;
        private Iocomp.Instrumentation.Standard.Led ledExtMute;
        private System.Windows.Forms.Label label8;
        public FarPoint.Win.Spread.FpSpread fpSpreadLoadTestResults;
        public System.Windows.Forms.Button btnTakeBaselineValues;
        private Iocomp.Instrumentation.Standard.DisplayString displayStringReferenceValuesTimestamp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label19;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleLoadTestChangeNotificationThreshold;
        public System.Windows.Forms.Button btnGetDebugData;
        public System.Windows.Forms.Button btnUpdateFirmware;
        private System.Windows.Forms.Timer timerMeteringModeChange;
        public System.Windows.Forms.Button btnRemoteControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblOvertempShutdownThreshold;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleOvertempShutdownThreshold;
        private System.Windows.Forms.GroupBox gbDebugData;
        private System.Windows.Forms.Label label22;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleDebugTemp2;
        private System.Windows.Forms.Label label20;
        private Iocomp.Instrumentation.Standard.EditDouble editDoubleDebugTemp1;

        /// <summary>
        /// This builds the controls only. The connection stays null, the three channel arrays are
        /// left holding nulls, and the combo boxes keep whatever selection the designer gave them.
        /// </summary>
        public FormDeviceStatus(){InitializeComponent();}

        public FormDeviceStatus(clsConnection _csConnection){

            InitializeComponent();

            blnCloseForm = false;

            this.csThisConnection = _csConnection;

            // This must run after InitializeComponent, since copying the control fields any
            // earlier would store nulls in the arrays. The same index-equals-channel-minus-one
            // order is used for the readouts and the LEDs below.
            signalLevelMeters[0] = gaugeLinearMeter1;
            signalLevelMeters[1] = gaugeLinearMeter2;
            signalLevelMeters[2] = gaugeLinearMeter3;
            signalLevelMeters[3] = gaugeLinearMeter4;
            signalLevelMeters[4] = gaugeLinearMeter5;
            signalLevelMeters[5] = gaugeLinearMeter6;
            signalLevelMeters[6] = gaugeLinearMeter7;
            signalLevelMeters[7] = gaugeLinearMeter8;

            signalLevelReadouts[0] = displayDoubleMeter1;
            signalLevelReadouts[1] = displayDoubleMeter2;
            signalLevelReadouts[2] = displayDoubleMeter3;
            signalLevelReadouts[3] = displayDoubleMeter4;
            signalLevelReadouts[4] = displayDoubleMeter5;
            signalLevelReadouts[5] = displayDoubleMeter6;
            signalLevelReadouts[6] = displayDoubleMeter7;
            signalLevelReadouts[7] = displayDoubleMeter8;

            signalLevelLeds[0] = ledMeter1;
            signalLevelLeds[1] = ledMeter2;
            signalLevelLeds[2] = ledMeter3;
            signalLevelLeds[3] = ledMeter4;
            signalLevelLeds[4] = ledMeter5;
            signalLevelLeds[5] = ledMeter6;
            signalLevelLeds[6] = ledMeter7;
            signalLevelLeds[7] = ledMeter8;

            // Assigning SelectedItem can raise the combo boxes' selection events, so the flag is
            // raised before the first assignment and lowered only after the last one. If an
            // exception stopped the constructor part way, the flag would stay true.
            this.blnIgnoreChanges = true;
            // Each box starts on its fifth list entry. Every one of these combo boxes therefore
            // needs at least five items, or Items[4] throws ArgumentOutOfRangeException and
            // construction fails.
            cbLZCh1PwrAllocation.SelectedItem = cbLZCh1PwrAllocation.Items[4];
            cbLZCh2PwrAllocation.SelectedItem = cbLZCh2PwrAllocation.Items[4];
            cbLZCh3PwrAllocation.SelectedItem = cbLZCh3PwrAllocation.Items[4];
            cbLZCh4PwrAllocation.SelectedItem = cbLZCh4PwrAllocation.Items[4];
            cbLZCh5PwrAllocation.SelectedItem = cbLZCh5PwrAllocation.Items[4];
            cbLZCh6PwrAllocation.SelectedItem = cbLZCh6PwrAllocation.Items[4];
            cbLZCh7PwrAllocation.SelectedItem = cbLZCh7PwrAllocation.Items[4];
            cbLZCh8PwrAllocation.SelectedItem = cbLZCh8PwrAllocation.Items[4];

            // The MXZ group has only two allocation boxes, for channels 7 and 8, and they start on
            // the same fifth entry as the LZ boxes.
            cbMXZCh7PwrAllocation.SelectedItem = cbMXZCh7PwrAllocation.Items[4];
            cbMXZCh8PwrAllocation.SelectedItem = cbMXZCh8PwrAllocation.Items[4];
            this.blnIgnoreChanges = false;
        }

        /// <summary>
        /// This lines up three colour sections on each temperature gauge so they meet end to end at
        /// the two threshold editors' values. For example, with a warning value of 70 and a
        /// shutdown value of 85, section 0 stops at 70, section 1 runs from 70 to 85, and section 2
        /// starts at 85. The start of section 0 and the stop of section 2 are left unchanged. Each
        /// gauge needs at least three sections, or the indexing throws.
        /// </summary>
        private void UpdateTempGaugeColorRegions()
        {
            gaugeLinearAmpTemp.ColorSections[0].Stop = editDoubleOvertempWarningThreshold.Value.AsDouble;
            // Each later boundary is copied from the stop just set rather than read again from the
            // editor, so adjacent sections always share one edge with no gap or overlap.
            gaugeLinearAmpTemp.ColorSections[1].Start = gaugeLinearAmpTemp.ColorSections[0].Stop;
            gaugeLinearAmpTemp.ColorSections[1].Stop = editDoubleOvertempShutdownThreshold.Value.AsDouble;
            gaugeLinearAmpTemp.ColorSections[2].Start = gaugeLinearAmpTemp.ColorSections[1].Stop;

            // The MCU gauge uses the same two thresholds as the amplifier gauge, so both show
            // identical band edges.
            gaugeLinearMCUTemp.ColorSections[0].Stop = editDoubleOvertempWarningThreshold.Value.AsDouble;
            gaugeLinearMCUTemp.ColorSections[1].Start = gaugeLinearMCUTemp.ColorSections[0].Stop;
            gaugeLinearMCUTemp.ColorSections[1].Stop = editDoubleOvertempShutdownThreshold.Value.AsDouble;
            gaugeLinearMCUTemp.ColorSections[2].Start = gaugeLinearMCUTemp.ColorSections[1].Stop;
        }

        /// <summary>
        /// Every visibility decision here is read from Program.frmSystemStatus when Load runs.
        /// Changing admin mode afterwards does not update a form that has already loaded.
        /// </summary>
        private void FormDeviceStatus_Load(object sender, System.EventArgs e)
        {
            // The Device Setup group is only shown in admin mode
            this.gbMC850Model.Visible = Program.frmSystemStatus.blnAdminMode;

            // Total attenuation readouts are only shown in admin mode
            this.lblTotalAttenuation.Visible = Program.frmSystemStatus.blnAdminMode;
            this.displayDoubleTotalAttnMaster.Visible = Program.frmSystemStatus.blnAdminMode;
            // The chained assignment reads the admin flag once and gives all eight channel total
            // readouts the same visibility.
            this.displayDoubleTotalAttnCh1.Visible
                = this.displayDoubleTotalAttnCh2.Visible
                = this.displayDoubleTotalAttnCh3.Visible
                = this.displayDoubleTotalAttnCh4.Visible
                = this.displayDoubleTotalAttnCh5.Visible
                = this.displayDoubleTotalAttnCh6.Visible
                = this.displayDoubleTotalAttnCh7.Visible
                = this.displayDoubleTotalAttnCh8.Visible = Program.frmSystemStatus.blnAdminMode;

            // Most functions are only shown in admin mode
            this.btnGetDebugData.Visible = Program.frmSystemStatus.blnAdminMode;
            // These admin-only controls are hidden together with the debug button above whenever
            // admin mode is off.
            this.btnGetRTC.Visible = Program.frmSystemStatus.blnAdminMode;
            this.btnRemoteControl.Visible = Program.frmSystemStatus.blnAdminMode;
            this.displayStringRTC.Visible = Program.frmSystemStatus.blnAdminMode;
            this.btnTakeBaselineValues.Visible = Program.frmSystemStatus.blnAdminMode;

            // Firmware update may also be enabled outside admin mode
            this.btnUpdateFirmware.Visible = Program.frmSystemStatus.blnAdminMode || Program.frmSystemStatus.blnFirmwareUpdateEnabled;

            // Temp display thresholds only for admins
            this.lblOvertempWarningThreshold.Visible
                = this.editDoubleOvertempWarningThreshold.Visible
                = this.lblOvertempShutdownThreshold.Visible
                = this.editDoubleOvertempShutdownThreshold.Visible = Program.frmSystemStatus.blnAdminMode;

            // Debug group only for admins
            this.gbDebugData.Visible = Program.frmSystemStatus.blnAdminMode;

            // Load test results is wider for admins
            this.fpSpreadLoadTestResults.Width = (Program.frmSystemStatus.blnAdminMode ? 417 : 347);
            // The baseline value column of the active load test sheet is hidden for non-admins.
            // Its index comes from the LOAD_TEST_COLUMNS enum cast to int.
            this.fpSpreadLoadTestResults.ActiveSheet.SetColumnVisible((int)LOAD_TEST_COLUMNS.BASELINE_VALUE_COL,Program.frmSystemStatus.blnAdminMode);

            // Update IP settings
            this.ipAddressControlIPAddress.Text = strStaticIPAddr;
            this.ipAddressControlSubnetMask.Text = strStaticIPSubnetMask;
            this.ipAddressControlDefaultGateway.Text = strStaticIPGatewayAddr;

            // This runs after the threshold editors' visibility is set, and it uses their current
            // values, so the gauge bands match whatever thresholds the editors already hold.
            this.UpdateTempGaugeColorRegions();

            // The form is shown at the end of Load, after every visibility rule above has been
            // applied.
            this.Show();
        }

        /// <summary>
        /// This only switches the close mode and does not close the window. The caller still has to
        /// call Close afterwards for the form to go away rather than hide.
        /// </summary>
        public void shutdownForm()
        {
            blnCloseForm = true;
        }

        //****************************************************************************
        private void FormDeviceStatus_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The event log upload screen is cleaned up on every close request, including requests
            // that are then cancelled and turned into a hide.
            cleanupEventLogUploadScreen();

            // Cancelling keeps the form object and its control state alive, so the next Show
            // brings back the same window. In both branches, focus returns to the system status
            // form.
            if (!blnCloseForm)
            {
                e.Cancel = true;
                this.Hide();
            }
            // Focus back on system screen
            Program.frmSystemStatus.Select();
        }

        /// <summary>
        /// On the UI thread this shows the box modally and returns the button the user pressed.
        /// From another thread it queues a call to itself and returns DialogResult.OK at once
        /// without waiting, so a caller off the UI thread never learns the user's choice.
        /// </summary>
        public DialogResult displayMessageBox(string strText, string strCaption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    // This queued call runs on the UI thread, where InvokeRequired is false, so
                    // the recursion goes one level only and its DialogResult is discarded.
                    displayMessageBox(strText, strCaption, buttons, icon);
                }));
                return DialogResult.OK;
            }
            else
            {
                return(MessageBox.Show(strText, strCaption, buttons, icon));
            }
        }

        /// <summary>
        /// This copies the three stored static IP strings into the address controls and can be
        /// called from any thread.
        /// </summary>
        public void updateStaticIPInfo()
        {
            try
            {
            // Off the UI thread the update is queued with BeginInvoke, and this method returns
            // before the controls change. The queued call re-enters the method on the UI thread
            // and takes the else branch.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    updateStaticIPInfo();
                }));
            }
            else
            {
                // These writes happen only on the UI thread, so they never touch the controls from
                // a worker thread.
                this.ipAddressControlIPAddress.Text = strStaticIPAddr;
                this.ipAddressControlSubnetMask.Text = strStaticIPSubnetMask;
                this.ipAddressControlDefaultGateway.Text = strStaticIPGatewayAddr;
            }
            }
            catch (System.Exception updateStaticIPInfoException)
            {
                // Errors are shown in a message box instead of being thrown to the caller. A
                // failure while queueing is reported on the calling thread, and a failure inside
                // the queued call is caught by that call's own try block on the UI thread.
                MessageBox.Show(updateStaticIPInfoException.Message, "Update Static IP Info", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

    }
}
