namespace DorbeVan
{
    partial class FormRemoteControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblRemoteChannel = new System.Windows.Forms.Label();
            this.cbRemoteChannel = new System.Windows.Forms.ComboBox();
            this.numericUpDownRemoteAttn = new System.Windows.Forms.NumericUpDown();
            this.displayDoubleRemoteAttn = new Iocomp.Instrumentation.Standard.DisplayDouble();
            this.btnRemoteAttnInc3dB = new System.Windows.Forms.Button();
            this.btnRemoteAttnInc1dB = new System.Windows.Forms.Button();
            this.btnRemoteAttnDec1dB = new System.Windows.Forms.Button();
            this.btnRemoteAttnDec3dB = new System.Windows.Forms.Button();
            this.btnRemoteSetAttn = new System.Windows.Forms.Button();
            this.btnRemoteGetAttn = new System.Windows.Forms.Button();
            this.btnResetRemote = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteAttn)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRemoteChannel
            // 
            this.lblRemoteChannel.AutoSize = true;
            this.lblRemoteChannel.Location = new System.Drawing.Point(12, 16);
            this.lblRemoteChannel.Name = "lblRemoteChannel";
            this.lblRemoteChannel.Size = new System.Drawing.Size(49, 13);
            this.lblRemoteChannel.TabIndex = 0;
            this.lblRemoteChannel.Text = "Channel:";
            // 
            // cbRemoteChannel
            // 
            this.cbRemoteChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRemoteChannel.Items.AddRange(new object[] {
            "Master",
            "Ch 1",
            "Ch 2",
            "Ch 3",
            "Ch 4",
            "Ch 5",
            "Ch 6",
            "Ch 7",
            "Ch 8"});
            this.cbRemoteChannel.Location = new System.Drawing.Point(93, 12);
            this.cbRemoteChannel.Name = "cbRemoteChannel";
            this.cbRemoteChannel.Size = new System.Drawing.Size(100, 21);
            this.cbRemoteChannel.TabIndex = 1;
            // 
            // numericUpDownRemoteAttn
            // 
            this.numericUpDownRemoteAttn.Location = new System.Drawing.Point(12, 81);
            this.numericUpDownRemoteAttn.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownRemoteAttn.Name = "numericUpDownRemoteAttn";
            this.numericUpDownRemoteAttn.Size = new System.Drawing.Size(75, 20);
            this.numericUpDownRemoteAttn.TabIndex = 2;
            // 
            // displayDoubleRemoteAttn
            // 
            this.displayDoubleRemoteAttn.LoadingBegin();
            this.displayDoubleRemoteAttn.Location = new System.Drawing.Point(93, 113);
            this.displayDoubleRemoteAttn.Name = "displayDoubleRemoteAttn";
            this.displayDoubleRemoteAttn.Size = new System.Drawing.Size(75, 22);
            this.displayDoubleRemoteAttn.TextFormatting.Precision = 0;
            this.displayDoubleRemoteAttn.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
            this.displayDoubleRemoteAttn.TextFormatting.UnitsText = " db";
            this.displayDoubleRemoteAttn.LoadingEnd();
            // 
            // btnRemoteAttnInc3dB
            // 
            this.btnRemoteAttnInc3dB.Location = new System.Drawing.Point(12, 45);
            this.btnRemoteAttnInc3dB.Name = "btnRemoteAttnInc3dB";
            this.btnRemoteAttnInc3dB.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteAttnInc3dB.TabIndex = 3;
            this.btnRemoteAttnInc3dB.Text = "+3 dB";
            this.btnRemoteAttnInc3dB.UseVisualStyleBackColor = true;
            this.btnRemoteAttnInc3dB.Click += new System.EventHandler(this.btnRemoteAttnInc3dB_Click);
            // 
            // btnRemoteAttnInc1dB
            // 
            this.btnRemoteAttnInc1dB.Location = new System.Drawing.Point(93, 45);
            this.btnRemoteAttnInc1dB.Name = "btnRemoteAttnInc1dB";
            this.btnRemoteAttnInc1dB.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteAttnInc1dB.TabIndex = 4;
            this.btnRemoteAttnInc1dB.Text = "+1 dB";
            this.btnRemoteAttnInc1dB.UseVisualStyleBackColor = true;
            this.btnRemoteAttnInc1dB.Click += new System.EventHandler(this.btnRemoteAttnInc1dB_Click);
            // 
            // btnRemoteAttnDec1dB
            // 
            this.btnRemoteAttnDec1dB.Location = new System.Drawing.Point(174, 45);
            this.btnRemoteAttnDec1dB.Name = "btnRemoteAttnDec1dB";
            this.btnRemoteAttnDec1dB.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteAttnDec1dB.TabIndex = 5;
            this.btnRemoteAttnDec1dB.Text = "-1 dB";
            this.btnRemoteAttnDec1dB.UseVisualStyleBackColor = true;
            this.btnRemoteAttnDec1dB.Click += new System.EventHandler(this.btnRemoteAttnDec1dB_Click);
            // 
            // btnRemoteAttnDec3dB
            // 
            this.btnRemoteAttnDec3dB.Location = new System.Drawing.Point(255, 45);
            this.btnRemoteAttnDec3dB.Name = "btnRemoteAttnDec3dB";
            this.btnRemoteAttnDec3dB.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteAttnDec3dB.TabIndex = 6;
            this.btnRemoteAttnDec3dB.Text = "-3 dB";
            this.btnRemoteAttnDec3dB.UseVisualStyleBackColor = true;
            this.btnRemoteAttnDec3dB.Click += new System.EventHandler(this.btnRemoteAttnDec3dB_Click);
            // 
            // btnRemoteSetAttn
            // 
            this.btnRemoteSetAttn.Location = new System.Drawing.Point(93, 78);
            this.btnRemoteSetAttn.Name = "btnRemoteSetAttn";
            this.btnRemoteSetAttn.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteSetAttn.TabIndex = 7;
            this.btnRemoteSetAttn.Text = "Set";
            this.btnRemoteSetAttn.UseVisualStyleBackColor = true;
            this.btnRemoteSetAttn.Click += new System.EventHandler(this.btnRemoteSetAttn_Click);
            // 
            // btnRemoteGetAttn
            // 
            this.btnRemoteGetAttn.Location = new System.Drawing.Point(12, 111);
            this.btnRemoteGetAttn.Name = "btnRemoteGetAttn";
            this.btnRemoteGetAttn.Size = new System.Drawing.Size(75, 25);
            this.btnRemoteGetAttn.TabIndex = 8;
            this.btnRemoteGetAttn.Text = "Get";
            this.btnRemoteGetAttn.UseVisualStyleBackColor = true;
            this.btnRemoteGetAttn.Click += new System.EventHandler(this.btnRemoteGetAttn_Click);
            // 
            // btnResetRemote
            // 
            this.btnResetRemote.Location = new System.Drawing.Point(174, 111);
            this.btnResetRemote.Name = "btnResetRemote";
            this.btnResetRemote.Size = new System.Drawing.Size(156, 25);
            this.btnResetRemote.TabIndex = 9;
            this.btnResetRemote.Text = "Reset Remote";
            this.btnResetRemote.UseVisualStyleBackColor = true;
            this.btnResetRemote.Click += new System.EventHandler(this.btnResetRemote_Click);
            // 
            // FormRemoteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 150);
            this.Controls.Add(this.btnResetRemote);
            this.Controls.Add(this.btnRemoteGetAttn);
            this.Controls.Add(this.btnRemoteSetAttn);
            this.Controls.Add(this.btnRemoteAttnDec3dB);
            this.Controls.Add(this.btnRemoteAttnDec1dB);
            this.Controls.Add(this.btnRemoteAttnInc1dB);
            this.Controls.Add(this.btnRemoteAttnInc3dB);
            this.Controls.Add(this.displayDoubleRemoteAttn);
            this.Controls.Add(this.numericUpDownRemoteAttn);
            this.Controls.Add(this.cbRemoteChannel);
            this.Controls.Add(this.lblRemoteChannel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormRemoteControl";
            this.Text = "Remote Control";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRemoteAttn)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblRemoteChannel;
        private System.Windows.Forms.ComboBox cbRemoteChannel;
        private System.Windows.Forms.NumericUpDown numericUpDownRemoteAttn;
        public Iocomp.Instrumentation.Standard.DisplayDouble displayDoubleRemoteAttn;
        private System.Windows.Forms.Button btnRemoteAttnInc3dB;
        private System.Windows.Forms.Button btnRemoteAttnInc1dB;
        private System.Windows.Forms.Button btnRemoteAttnDec1dB;
        private System.Windows.Forms.Button btnRemoteAttnDec3dB;
        private System.Windows.Forms.Button btnRemoteSetAttn;
        private System.Windows.Forms.Button btnRemoteGetAttn;
        private System.Windows.Forms.Button btnResetRemote;
    }
}
