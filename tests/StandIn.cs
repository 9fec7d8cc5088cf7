using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Iocomp.Instrumentation.Standard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorbeVan.Tests
{
    /// <summary>
    /// A device stand-in from stubs/DeviceStandIn on its own 127.0.0.x address, with its log
    /// lines (one per command it answered) collected.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private static int intNextAddress = 10;
        private readonly Process process;
        private readonly List<string> lstLog = new List<string>();

        public readonly string strIPAddress;
        public readonly string strName;
        public readonly int intModel;

        /// <summary>Starts a stand-in on the next free address, or on the given one.</summary>
        public StandIn(string _strName = "Amp", int _intModel = 1, string _strIPAddress = null)
        {
            strIPAddress = _strIPAddress ?? "127.0.0." + Interlocked.Increment(ref intNextAddress);
            strName = _strName;
            intModel = _intModel;
            string strRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            string strExe = Path.Combine(strRoot, "stubs", "DeviceStandIn", "bin", "Debug", "net48", "DeviceStandIn.exe");
            ProcessStartInfo psi = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2} {3}", strExe, strIPAddress, strName, intModel));
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardError = true;
            psi.RedirectStandardOutput = true;
            process = Process.Start(psi);
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (lstLog) lstLog.Add(e.Data); };
            process.BeginErrorReadLine();
            WaitForLog("listening");
        }

        /// <summary>A line on the stand-in's standard input: its surroundings change.</summary>
        public void Send(string strLine)
        {
            process.StandardInput.WriteLine(strLine);
            process.StandardInput.Flush();
        }

        /// <summary>Sends the signal (STOP, CONT, TERM) to this stand-in's own process.</summary>
        public void Signal(string strSignal)
        {
            Process.Start("kill", "-" + strSignal + " " + process.Id).WaitForExit();
        }

        public int CountLog(string strText)
        {
            lock (lstLog) return lstLog.Count(l => l.Contains(strText));
        }

        /// <summary>Waits until the log holds the text at least intCount times.</summary>
        public void WaitForLog(string strText, int intCount = 1, int intTimeoutMs = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (CountLog(strText) < intCount)
            {
                if (sw.ElapsedMilliseconds > intTimeoutMs || process.HasExited)
                {
                    lock (lstLog) throw new TimeoutException("stand-in log has no \"" + strText + "\":\n" + string.Join("\n", lstLog));
                }
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Opens the device as the system window does: a clsConnection with its status window
        /// shown, and waits until it has read the device information set and polls status.
        /// </summary>
        public clsConnection Open(bool blnAdminMode = false)
        {
            clsConnection csConnection = Ui.Run(() =>
            {
                Ui.frmSystemStatus.blnAdminMode = blnAdminMode;
                clsDeviceInfo csInfo = new clsDeviceInfo(new string[] { strIPAddress, "02:00:00:00:00:" + strIPAddress.Split('.')[3], "01.00\t" + intModel + "\t" + strName, "host" });
                clsConnection csNew = new clsConnection(csInfo);
                csNew.frmDeviceStatus.Show();
                Ui.frmSystemStatus.blnAdminMode = false;
                return csNew;
            });
            WaitForInformationSet(csConnection);
            return csConnection;
        }

        /// <summary>Waits until the connection has read the device information set and polls status.</summary>
        public void WaitForInformationSet(clsConnection csConnection)
        {
            WaitForLog("SET_CLOCK");
            WaitForStatus();
            Ui.WaitFor(() => Ui.Get<Led>(csConnection.frmDeviceStatus, "ledDeviceConnected").Value.AsBoolean, "connected LED");
        }

        /// <summary>Waits for another status poll to be answered and shown.</summary>
        public void WaitForStatus()
        {
            WaitForLog("STATUS_REQUEST", CountLog("STATUS_REQUEST") + 2);
            Ui.Run(() => { });
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.WaitForExit(5000);
        }
    }
}
