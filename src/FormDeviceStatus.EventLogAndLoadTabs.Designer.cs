namespace DorbeVan
{
    public partial class FormDeviceStatus
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeEventLogAndLoadTestTabsAndForm()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceStatus));
			System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("en-US", false);
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType28 = new FarPoint.Win.Spread.CellType.NumberCellType();
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType29 = new FarPoint.Win.Spread.CellType.NumberCellType();
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType30 = new FarPoint.Win.Spread.CellType.NumberCellType();
			FarPoint.Win.Spread.CellType.NumberCellType numberCellType31 = new FarPoint.Win.Spread.CellType.NumberCellType();
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.btnSaveEventLog);
			this.tabPage3.Controls.Add(this.lblEventLogDownloadStatus);
			this.tabPage3.Controls.Add(this.btnClearEventLog);
			this.tabPage3.Controls.Add(this.btnPrintEventLog);
			this.tabPage3.Controls.Add(this.btnDownloadEventLog);
			this.tabPage3.Controls.Add(this.fpSpreadEventLog);
			this.tabPage3.Controls.Add(this.pictureBox3);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 100, 3, 3);
			this.tabPage3.Size = new System.Drawing.Size(1300, 644);
			this.tabPage3.TabIndex = 3;
			this.tabPage3.Text = "Event Log";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// btnSaveEventLog
			// 
			this.btnSaveEventLog.AutoSize = true;
			this.btnSaveEventLog.Location = new System.Drawing.Point(900, 73);
			this.btnSaveEventLog.Name = "btnSaveEventLog";
			this.btnSaveEventLog.Size = new System.Drawing.Size(117, 23);
			this.btnSaveEventLog.TabIndex = 2;
			this.btnSaveEventLog.Text = "Save Event Log";
			this.btnSaveEventLog.UseVisualStyleBackColor = true;
			this.btnSaveEventLog.Click += new System.EventHandler(this.btnSaveEventLog_Click);
			// 
			// lblEventLogDownloadStatus
			// 
			this.lblEventLogDownloadStatus.AutoSize = true;
			this.lblEventLogDownloadStatus.Location = new System.Drawing.Point(1028, 20);
			this.lblEventLogDownloadStatus.Name = "lblEventLogDownloadStatus";
			this.lblEventLogDownloadStatus.Size = new System.Drawing.Size(69, 13);
			this.lblEventLogDownloadStatus.TabIndex = 771;
			this.lblEventLogDownloadStatus.Text = "Downloading";
			this.lblEventLogDownloadStatus.Visible = false;
			// 
			// btnClearEventLog
			// 
			this.btnClearEventLog.AutoSize = true;
			this.btnClearEventLog.Location = new System.Drawing.Point(900, 103);
			this.btnClearEventLog.Name = "btnClearEventLog";
			this.btnClearEventLog.Size = new System.Drawing.Size(117, 23);
			this.btnClearEventLog.TabIndex = 3;
			this.btnClearEventLog.Text = "Clear Event Log";
			this.btnClearEventLog.UseVisualStyleBackColor = true;
			this.btnClearEventLog.Click += new System.EventHandler(this.btnClearEventLog_Click);
			// 
			// btnPrintEventLog
			// 
			this.btnPrintEventLog.AutoSize = true;
			this.btnPrintEventLog.Location = new System.Drawing.Point(900, 44);
			this.btnPrintEventLog.Name = "btnPrintEventLog";
			this.btnPrintEventLog.Size = new System.Drawing.Size(117, 23);
			this.btnPrintEventLog.TabIndex = 1;
			this.btnPrintEventLog.Text = "Print Event Log";
			this.btnPrintEventLog.UseVisualStyleBackColor = true;
			this.btnPrintEventLog.Click += new System.EventHandler(this.btnPrintEventLog_Click);
			// 
			// btnDownloadEventLog
			// 
			this.btnDownloadEventLog.AutoSize = true;
			this.btnDownloadEventLog.Location = new System.Drawing.Point(900, 15);
			this.btnDownloadEventLog.Name = "btnDownloadEventLog";
			this.btnDownloadEventLog.Size = new System.Drawing.Size(117, 23);
			this.btnDownloadEventLog.TabIndex = 0;
			this.btnDownloadEventLog.Text = "Download Event Log";
			this.btnDownloadEventLog.UseVisualStyleBackColor = true;
			this.btnDownloadEventLog.Click += new System.EventHandler(this.btnDownloadEventLog_Click);
			// 
			// fpSpreadEventLog
			// 
			this.fpSpreadEventLog.AccessibleDescription = "";
			this.fpSpreadEventLog.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.fpSpreadEventLog.Location = new System.Drawing.Point(8, 15);
			this.fpSpreadEventLog.Name = "fpSpreadEventLog";
			this.fpSpreadEventLog.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpreadEventLog_Sheet1});
			this.fpSpreadEventLog.Size = new System.Drawing.Size(886, 509);
			this.fpSpreadEventLog.TabIndex = 767;
			this.fpSpreadEventLog.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			// 
			// fpSpreadEventLog_Sheet1
			// 
			this.fpSpreadEventLog_Sheet1.Reset();
			this.fpSpreadEventLog_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.fpSpreadEventLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.fpSpreadEventLog_Sheet1.ColumnCount = 3;
			this.fpSpreadEventLog_Sheet1.RowCount = 0;
			this.fpSpreadEventLog_Sheet1.ActiveColumnIndex = -1;
			this.fpSpreadEventLog_Sheet1.ActiveRowIndex = -1;
			this.fpSpreadEventLog_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Professional3;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.Parent = "HeaderDefault";
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Timestamp";
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 1).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Event Type";
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Description";
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.Columns.Get(0).Label = "Timestamp";
			this.fpSpreadEventLog_Sheet1.Columns.Get(0).Width = 127F;
			this.fpSpreadEventLog_Sheet1.Columns.Get(1).Label = "Event Type";
			this.fpSpreadEventLog_Sheet1.Columns.Get(1).Width = 210F;
			this.fpSpreadEventLog_Sheet1.Columns.Get(2).Label = "Description";
			this.fpSpreadEventLog_Sheet1.Columns.Get(2).Width = 460F;
			this.fpSpreadEventLog_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
			this.fpSpreadEventLog_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Black;
			this.fpSpreadEventLog_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.fpSpreadEventLog_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefault";
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefault";
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			this.fpSpreadEventLog_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpSpreadEventLog_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(60)))), ((int)(((byte)(140)))));
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(255)))));
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadEventLog_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadEventLog_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(1068, 592);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(200, 44);
			this.pictureBox3.TabIndex = 766;
			this.pictureBox3.TabStop = false;
			// 
			// tabPage4 (Load Test)
			// 
			this.tabPage4.Controls.Add(this.label19);
			this.tabPage4.Controls.Add(this.editDoubleLoadTestChangeNotificationThreshold);
			this.tabPage4.Controls.Add(this.displayStringReferenceValuesTimestamp);
			this.tabPage4.Controls.Add(this.label2);
			this.tabPage4.Controls.Add(this.btnTakeBaselineValues);
			this.tabPage4.Controls.Add(this.btnTakeReferenceValues);
			this.tabPage4.Controls.Add(this.btnLoadTest);
			this.tabPage4.Controls.Add(this.fpSpreadLoadTestResults);
			this.tabPage4.Controls.Add(this.pictureBox4);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(1300, 644);
			this.tabPage4.TabIndex = 4;
			this.tabPage4.Text = "Load Test";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label19.Location = new System.Drawing.Point(8, 279);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(183, 13);
			this.label19.TabIndex = 775;
			this.label19.Text = "Change Notification Threshold:";
			// 
			// editDoubleLoadTestChangeNotificationThreshold
			// 
			this.editDoubleLoadTestChangeNotificationThreshold.LoadingBegin();
			this.editDoubleLoadTestChangeNotificationThreshold.Location = new System.Drawing.Point(193, 275);
			this.editDoubleLoadTestChangeNotificationThreshold.Name = "editDoubleLoadTestChangeNotificationThreshold";
			this.editDoubleLoadTestChangeNotificationThreshold.Size = new System.Drawing.Size(100, 20);
			this.editDoubleLoadTestChangeNotificationThreshold.TabIndex = 774;
			this.editDoubleLoadTestChangeNotificationThreshold.TextFormatting.Precision = 0;
			this.editDoubleLoadTestChangeNotificationThreshold.TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
			this.editDoubleLoadTestChangeNotificationThreshold.ValueChanged += new Iocomp.Delegates.ValueDoubleEventHandler(this.editDoubleLoadTestChangeNotificationThreshold_ValueChanged);
			this.editDoubleLoadTestChangeNotificationThreshold.LoadingEnd();
			// 
			// displayStringReferenceValuesTimestamp
			// 
			this.displayStringReferenceValuesTimestamp.LoadingBegin();
			this.displayStringReferenceValuesTimestamp.Location = new System.Drawing.Point(193, 247);
			this.displayStringReferenceValuesTimestamp.Name = "displayStringReferenceValuesTimestamp";
			this.displayStringReferenceValuesTimestamp.Size = new System.Drawing.Size(175, 22);
			this.displayStringReferenceValuesTimestamp.Value.AsString = "XXX";
			this.displayStringReferenceValuesTimestamp.LoadingEnd();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(39, 252);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(152, 13);
			this.label2.TabIndex = 773;
			this.label2.Text = "Reference Values Taken:";
			// 
			// btnTakeBaselineValues
			// 
			this.btnTakeBaselineValues.AutoSize = true;
			this.btnTakeBaselineValues.Location = new System.Drawing.Point(8, 73);
			this.btnTakeBaselineValues.Name = "btnTakeBaselineValues";
			this.btnTakeBaselineValues.Size = new System.Drawing.Size(130, 23);
			this.btnTakeBaselineValues.TabIndex = 771;
			this.btnTakeBaselineValues.Text = "Take Baseline Values";
			this.btnTakeBaselineValues.UseVisualStyleBackColor = true;
			this.btnTakeBaselineValues.Visible = false;
			this.btnTakeBaselineValues.Click += new System.EventHandler(this.btnTakeBaselineValues_Click);
			// 
			// btnTakeReferenceValues
			// 
			this.btnTakeReferenceValues.AutoSize = true;
			this.btnTakeReferenceValues.Location = new System.Drawing.Point(8, 44);
			this.btnTakeReferenceValues.Name = "btnTakeReferenceValues";
			this.btnTakeReferenceValues.Size = new System.Drawing.Size(130, 23);
			this.btnTakeReferenceValues.TabIndex = 770;
			this.btnTakeReferenceValues.Text = "Take Reference Values";
			this.btnTakeReferenceValues.UseVisualStyleBackColor = true;
			this.btnTakeReferenceValues.Click += new System.EventHandler(this.btnTakeReferenceValues_Click);
			// 
			// btnLoadTest
			// 
			this.btnLoadTest.Location = new System.Drawing.Point(8, 15);
			this.btnLoadTest.Name = "btnLoadTest";
			this.btnLoadTest.Size = new System.Drawing.Size(130, 23);
			this.btnLoadTest.TabIndex = 769;
			this.btnLoadTest.Text = "Load Test";
			this.btnLoadTest.UseVisualStyleBackColor = true;
			this.btnLoadTest.Click += new System.EventHandler(this.btnLoadTest_Click);
			// 
			// fpSpreadLoadTestResults
			// 
			this.fpSpreadLoadTestResults.AccessibleDescription = "fpSpreadLoadTestResults, Sheet1, Row 0, Column 0, 1";
			this.fpSpreadLoadTestResults.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			this.fpSpreadLoadTestResults.Location = new System.Drawing.Point(164, 15);
			this.fpSpreadLoadTestResults.Name = "fpSpreadLoadTestResults";
			this.fpSpreadLoadTestResults.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.fpSpreadLoadTestResults_Sheet1});
			this.fpSpreadLoadTestResults.Size = new System.Drawing.Size(417, 215);
			this.fpSpreadLoadTestResults.TabIndex = 768;
			this.fpSpreadLoadTestResults.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
			// 
			// fpSpreadLoadTestResults_Sheet1
			// 
			this.fpSpreadLoadTestResults_Sheet1.Reset();
			this.fpSpreadLoadTestResults_Sheet1.SheetName = "Sheet1";
			// Formulas and custom names must be loaded with R1C1 reference style
			this.fpSpreadLoadTestResults_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
			this.fpSpreadLoadTestResults_Sheet1.ColumnCount = 5;
			this.fpSpreadLoadTestResults_Sheet1.RowCount = 8;
			this.fpSpreadLoadTestResults_Sheet1.ActiveSkin = FarPoint.Win.Spread.DefaultSkins.Professional1;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(0, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(0, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(0, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(0, 0).Value = 1;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(1, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(1, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(1, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(1, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(1, 0).Value = 2;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(2, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(2, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(2, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(2, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(2, 0).Value = 3;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(3, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(3, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(3, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(3, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(3, 0).Value = 4;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(4, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(4, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(4, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(4, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(4, 0).Value = 5;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(5, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(5, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(5, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(5, 0).Value = 6;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(6, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(6, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(6, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(6, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(6, 0).Value = 7;
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(7, 0).ParseFormatInfo = ((System.Globalization.NumberFormatInfo)(cultureInfo.NumberFormat.Clone()));
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(7, 0).ParseFormatInfo)).NumberDecimalDigits = 0;
			((System.Globalization.NumberFormatInfo)(this.fpSpreadLoadTestResults_Sheet1.Cells.Get(7, 0).ParseFormatInfo)).NumberGroupSizes = new int[] {
        0};
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(7, 0).ParseFormatString = "n";
			this.fpSpreadLoadTestResults_Sheet1.Cells.Get(7, 0).Value = 8;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooter.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.Parent = "HeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnFooterSheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 0).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Channel";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Deviation from\r\nReference";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 2).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 2).Value = "Reference Reading";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 3).Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 3).Value = "Test Reading";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Cells.Get(0, 4).Value = "Baseline Reading";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ColumnHeader.Rows.Get(0).Height = 49F;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(0).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Left;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(0).Label = "Channel";
			numberCellType28.DecimalPlaces = 0;
			numberCellType28.MaximumValue = 10000000D;
			numberCellType28.MinimumValue = -10000000D;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(1).CellType = numberCellType28;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(1).Label = "Deviation from\r\nReference";
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(1).Width = 108F;
			numberCellType29.DecimalPlaces = 0;
			numberCellType29.MaximumValue = 10000000D;
			numberCellType29.MinimumValue = -10000000D;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(2).CellType = numberCellType29;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(2).Label = "Reference Reading";
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(2).Width = 70F;
			numberCellType30.DecimalPlaces = 0;
			numberCellType30.MaximumValue = 10000000D;
			numberCellType30.MinimumValue = -10000000D;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(3).CellType = numberCellType30;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(3).Label = "Test Reading";
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(3).Width = 70F;
			numberCellType31.DecimalPlaces = 0;
			numberCellType31.MaximumValue = 10000000D;
			numberCellType31.MinimumValue = -10000000D;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(4).CellType = numberCellType31;
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(4).Label = "Baseline Reading";
			this.fpSpreadLoadTestResults_Sheet1.Columns.Get(4).Width = 70F;
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.BackColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.ForeColor = System.Drawing.Color.Black;
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.Parent = "DataAreaDefault";
			this.fpSpreadLoadTestResults_Sheet1.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.Parent = "FilterBarDefault";
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.FilterBar.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.Parent = "RowHeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.FilterBarHeaderStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ReadOnly;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.Columns.Default.Resizable = false;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.Columns.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.Parent = "HeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.DefaultStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.RowHeader.Rows.Default.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(132)))));
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.ForeColor = System.Drawing.Color.White;
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.Parent = "HeaderDefault";
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.VerticalAlignment = FarPoint.Win.Spread.CellVerticalAlignment.Center;
			this.fpSpreadLoadTestResults_Sheet1.SheetCornerStyle.VisualStyles = FarPoint.Win.VisualStyles.On;
			this.fpSpreadLoadTestResults_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(1068, 592);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(200, 44);
			this.pictureBox4.TabIndex = 767;
			this.pictureBox4.TabStop = false;
			// 
			// timerTrimChange
			// 
			this.timerTrimChange.Interval = 250;
			this.timerTrimChange.Tick += new System.EventHandler(this.timerTrimChange_Tick);
			// 
			// timerMeteringModeChange
			// 
			this.timerMeteringModeChange.Interval = 300;
			this.timerMeteringModeChange.Tick += new System.EventHandler(this.timerMeteringModeChange_Tick);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.tabControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1308, 670);
			this.panel1.TabIndex = 49;
			// 
			// FormDeviceStatus
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(1308, 670);
			this.Controls.Add(this.panel1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FormDeviceStatus";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sytato Audio MC850 Device Status";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDeviceStatus_FormClosing);
			this.Load += new System.EventHandler(this.FormDeviceStatus_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnCh1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownAttnMaster)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.gbDebugData.ResumeLayout(false);
			this.gbDebugData.PerformLayout();
			this.gbMXZPowerAllocation.ResumeLayout(false);
			this.gbMXZPowerAllocation.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.gbMC850Model.ResumeLayout(false);
			this.gbMC850Model.PerformLayout();
			this.gbLZPowerAllocation.ResumeLayout(false);
			this.gbLZPowerAllocation.PerformLayout();
			this.gbPowerAllocationGroup2.ResumeLayout(false);
			this.gbPowerAllocationGroup2.PerformLayout();
			this.gbPowerAllocationGroup1.ResumeLayout(false);
			this.gbPowerAllocationGroup1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.gbStaticIP.ResumeLayout(false);
			this.gbStaticIP.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.gbSpeakerImpedance.ResumeLayout(false);
			this.gbSpeakerImpedance.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fpSpreadEventLog)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpreadEventLog_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fpSpreadLoadTestResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fpSpreadLoadTestResults_Sheet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
        #endregion

    }
}
