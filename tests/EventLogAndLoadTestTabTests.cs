/*
 * Drives the Event Log and load-test tabs of a connected device window against a StandIn device,
 * and checks both the grids and what the device logged. Sheet reads a spread's active sheet, and
 * Row reads one row's cell values as strings. Download selects tab 2 and dismisses the completion
 * message before the grid is read. Confirmed clicks a load-test button and accepts its
 * confirmation. Each test opens its own connection and closes it before its StandIn is disposed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Iocomp.Instrumentation.Standard;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DorbeVan.Tests
{
    public class EventLogAndLoadTestTabTests
    {
        private static SheetView Sheet(clsConnection c, string strSpread)
        {
            return Ui.Run(() => c.Ctl<FpSpread>(strSpread).ActiveSheet);
        }

        private static string[] Row(SheetView sheet, int intRow)
        {
            // Convert.ToString turns an empty cell into an empty string, so a whole row can be
            // compared with a string array.
            return Ui.Run(() => Enumerable.Range(0, sheet.ColumnCount).Select(col => Convert.ToString(sheet.Cells[intRow, col].Value)).ToArray());
        }

        /// <summary>Selects the Event Log tab, which downloads the log, and waits for the end of the chain.</summary>
        private static SheetView Download(clsConnection c)
        {
            c.SelectTab(2);
            // The grid is read only after the completion message has been closed, so the sheet is
            // never read in the middle of a download.
            Assert.Equal("Event log downloaded sucessfully from device", Ui.CloseMessageBox("Download Complete"));
            return Sheet(c, "fpSpreadEventLog");
        }

        [Fact]
        public void J26_DownloadEventLog_ListsEveryRecordWithItsDescription()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                // Switching the device-mode switch off sets the device to standby. That adds a
                // third record, STANDBY_STATUS_CHANGE, after the two the device starts with.
                Ui.Run(() => c.Ctl<SwitchLed>("switchLedDeviceMode").Value.AsBoolean = false);
                dev.WaitForLog("event STANDBY_STATUS_CHANGE");
                SheetView sheet = Download(c);
                Assert.Equal(3, Ui.Run(() => sheet.RowCount));
                Assert.Equal("SYSTEM POWER UP", Row(sheet, 0)[1]);
                Assert.Equal("SYSTEM CLOCK SET", Row(sheet, 1)[1]);
                Assert.Equal(new[] { "STANDBY STATUS CHANGE", "System set to: STANDBY" }, Row(sheet, 2).Skip(1));
                // The time column starts with today's date in MM/dd/yyyy form, which shows the
                // entry is the one just made.
                Assert.StartsWith(DateTime.Now.ToString("MM/dd/yyyy"), Row(sheet, 2)[0]);
                // A second download must replace the grid rather than add to it, so the row count
                // stays at 3.
                c.Click("btnDownloadEventLog");
                Ui.CloseMessageBox("Download Complete");
                Assert.Equal(3, Ui.Run(() => sheet.RowCount));
                c.Close();
            }
        }

        [Fact]
        public void J27_ClearEventLog_AfterConfirmEmptiesTheDeviceLog()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                SheetView sheet = Download(c);
                c.PostClick("btnClearEventLog");
                Assert.Equal("This will clear the event log in the device.", Ui.CloseMessageBox("Are You Sure", DialogResult.OK));
                // Once the device has logged ERASE_EVENT_LOG the grid is already empty, without a
                // fresh download.
                dev.WaitForLog("ERASE_EVENT_LOG");
                Assert.Equal(0, Ui.Run(() => sheet.RowCount));
                c.PostClick("btnDownloadEventLog");
                // With the log erased, a download reports that there are no events instead of
                // showing an empty grid.
                Assert.Equal("No events stored in device", Ui.CloseMessageBox("Download Event Log"));
                c.Close();
            }
        }

        [Fact]
        public void J28_PrintEventLog_PrintsToTheDefaultPrinter()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                Download(c);
                // The test counts a PDF appearing in HOME\PDF as proof of printing. The folder is
                // created first because Directory.GetFiles throws on a missing directory.
                string strPdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
                Directory.CreateDirectory(strPdfDir);
                // The start time is set a second early so a file written just as the click lands
                // still counts as newer.
                DateTime dtStart = DateTime.Now.AddSeconds(-1);
                Func<bool> printed = () => Directory.GetFiles(strPdfDir, "*.pdf").Any(f => File.GetLastWriteTime(f) > dtStart);
                c.PostClick("btnPrintEventLog");
                Ui.CloseMessageBox("Print", DialogResult.OK);
                Stopwatch sw = Stopwatch.StartNew();
                // Polls every 200 ms for up to 30 s; the check after the loop decides the result.
                while (!printed() && sw.ElapsedMilliseconds < 30000)
                {
                    System.Threading.Thread.Sleep(200);
                }
                Assert.True(printed(), "no PDF printed in " + strPdfDir);
                c.Close();
            }
        }

        [Fact]
        public void J29_SaveEventLog_WritesAnXlsOfTheGrid()
        {
            // The device is named Lobby so the saved file's name can be checked for it.
            using (StandIn dev = new StandIn("Lobby", 1))
            {
                clsConnection c = dev.Open();
                SheetView sheet = Download(c);
                c.PostClick("btnSaveEventLog");
                // The saved path is taken from the message text by removing its fixed prefix.
                string strPath = Ui.CloseMessageBox("Save Event Log").Replace("Event log saved to ", "");
                Assert.Contains("\\EventLogFiles\\Device Lobby Event Log ", strPath);
                HSSFWorkbook book;
                using (FileStream fs = File.OpenRead(strPath))
                {
                    book = new HSSFWorkbook(fs);
                }
                // The workbook is loaded fully before the file is deleted, so the checks below do
                // not need the file on disk.
                File.Delete(strPath);
                NPOI.SS.UserModel.ISheet xls = book.GetSheetAt(0);
                Assert.Equal("Event Type", xls.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("SYSTEM POWER UP", xls.GetRow(1).GetCell(1).StringCellValue);
                // Row 0 of the sheet holds the headers and records start at row 1. So for 3
                // records the last row index is 3, the grid's row count.
                Assert.Equal(Ui.Run(() => sheet.RowCount), xls.LastRowNum);
                c.Close();
            }
        }

        /// <summary>Clicks a load-test button that asks for confirmation, and confirms.</summary>
        private static void Confirmed(clsConnection c, string strButton, string strCaption)
        {
            c.PostClick(strButton);
            Assert.Contains("Are you sure?", Ui.CloseMessageBox(strCaption, DialogResult.OK));
        }

        [Fact]
        public void J30_J31_LoadTest_HighlightsTheChannelWhoseLoadChangedSinceTheReference()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                // Tab 3 holds the load-test grid.
                c.SelectTab(3);
                SheetView sheet = Sheet(c, "fpSpreadLoadTestResults");
                Confirmed(c, "btnTakeReferenceValues", "Take New Reference Values");
                // LOAD_TEST 01 in the device log marks the reference request. Once the timestamp
                // shows today, columns 2 and 3 of row 2 must agree.
                dev.WaitForLog("LOAD_TEST 01");
                Ui.WaitFor(() => c.Ctl<DisplayString>("displayStringReferenceValuesTimestamp").Value.AsString.StartsWith(DateTime.Now.ToString("MM/dd/yyyy")), "reference timestamp");
                Assert.Equal(Row(sheet, 2)[2], Row(sheet, 2)[3]);
                // The device changes channel 3's load before the test runs, so only row 2
                // (zero-based) should differ from its reference.
                dev.Send("load 3 60");
                c.Click("btnLoadTest");
                dev.WaitForLog("LOAD_TEST 02");
                Ui.WaitFor(() => sheet.Cells[2, 1].Value != null, "load test results");
                // Only the changed row turns yellow; the unchanged row 1 keeps its color and shows
                // 0 in column 1.
                Assert.Equal(Color.Yellow, Ui.Run(() => sheet.Cells[2, 1].BackColor));
                Assert.NotEqual(Color.Yellow, Ui.Run(() => sheet.Cells[1, 1].BackColor));
                Assert.Equal("0", Row(sheet, 1)[1]);
                c.Close();
            }
        }

        [Fact]
        public void J32_TakeBaselineValues_InAdminModeAfterConfirm()
        {
            using (StandIn dev = new StandIn())
            {
                // Open(true) opens in admin mode, which the baseline button needs.
                clsConnection c = dev.Open(true);
                c.SelectTab(3);
                SheetView sheet = Sheet(c, "fpSpreadLoadTestResults");
                Confirmed(c, "btnTakeBaselineValues", "Take New Baseline Values");
                dev.WaitForLog("LOAD_TEST 00");
                // Once the baseline arrives, columns 3 and 4 of row 0 must agree.
                Ui.WaitFor(() => sheet.Cells[0, 4].Value != null, "baseline values");
                Assert.Equal(Row(sheet, 0)[3], Row(sheet, 0)[4]);
                c.Close();
            }
        }

        [Fact]
        public void J33_ChangeNotificationThreshold_IsSentAndReadAtConnect()
        {
            using (StandIn dev = new StandIn())
            {
                clsConnection c = dev.Open();
                c.SelectTab(3);
                Confirmed(c, "btnTakeReferenceValues", "Take New Reference Values");
                dev.WaitForLog("LOAD_TEST 01");
                DisplayString timestamp = c.Ctl<DisplayString>("displayStringReferenceValuesTimestamp");
                Ui.WaitFor(() => timestamp.Value.AsString.StartsWith(DateTime.Now.ToString("MM/dd/yyyy")), "reference timestamp");
                string strTaken = timestamp.Value.AsString;
                // The threshold is sent as soon as it is set, with no save button. The log line is
                // awaited before closing so the value has reached the device.
                Ui.Run(() => c.Ctl<EditDouble>("editDoubleLoadTestChangeNotificationThreshold").Value.AsDouble = 12);
                dev.WaitForLog("SET_LOAD_TEST_ALARM_THRESHOLD 00-00-40-41");
                c.Close();
                // A new connection reads both the threshold and the reference timestamp from the
                // device, so they must match what was set and taken before.
                clsConnection again = dev.Open();
                Assert.Equal(12, again.Ctl<EditDouble>("editDoubleLoadTestChangeNotificationThreshold").Value.AsDouble);
                Assert.Equal(strTaken, again.Ctl<DisplayString>("displayStringReferenceValuesTimestamp").Value.AsString);
                again.Close();
            }
        }
    }
}
