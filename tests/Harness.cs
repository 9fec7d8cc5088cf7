using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace DorbeVan.Tests
{
    /// <summary>
    /// One Windows Forms UI thread for all tests, with the program's system window set as
    /// Program.frmSystemStatus, as Program.Main sets it.
    /// </summary>
    public static class Ui
    {
        private static Form frmMarshal;
        public static FormSystemStatus frmSystemStatus;

        static Ui()
        {
            // The UI thread fills locals: touching this class's static fields from it would wait
            // for this static constructor to finish.
            ManualResetEvent evtReady = new ManualResetEvent(false);
            Form frmNewMarshal = null;
            FormSystemStatus frmNewSystemStatus = null;
            Thread thread = new Thread(() =>
            {
                frmNewMarshal = new Form();
                IntPtr handle = frmNewMarshal.Handle;
                frmNewSystemStatus = new FormSystemStatus();
                typeof(FormSystemStatus).Assembly.GetType("DorbeVan.Program").GetField("frmSystemStatus").SetValue(null, frmNewSystemStatus);
                evtReady.Set();
                // Program.Main, run on this thread by a test, ends this loop too when its window
                // closes, so the loop is started again.
                while (true)
                {
                    Application.Run();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            evtReady.WaitOne();
            frmMarshal = frmNewMarshal;
            frmSystemStatus = frmNewSystemStatus;
        }

        /// <summary>
        /// Runs the function on the UI thread and returns its result. A modal box that a test did
        /// not expect keeps the UI thread busy, so the wait is bounded and the test fails.
        /// </summary>
        public static T Run<T>(Func<T> func)
        {
            if (!frmMarshal.InvokeRequired)
            {
                return func();
            }
            IAsyncResult result = frmMarshal.BeginInvoke(func);
            if (!result.AsyncWaitHandle.WaitOne(30000))
            {
                throw new TimeoutException("The UI thread did not answer: is a message box open?");
            }
            return (T)frmMarshal.EndInvoke(result);
        }

        public static void Run(Action action)
        {
            Run(() => { action(); return true; });
        }

        /// <summary>Queues the action on the UI thread without waiting, for actions that open a modal box.</summary>
        public static void Post(Action action)
        {
            frmMarshal.BeginInvoke(action);
        }

        /// <summary>Polls the condition on the UI thread until it holds.</summary>
        public static void WaitFor(Func<bool> condition, string strWhat, int intTimeoutMs = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (sw.ElapsedMilliseconds > intTimeoutMs)
                {
                    throw new TimeoutException("Timed out waiting for " + strWhat);
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>A control or field of the device status window.</summary>
        public static T Ctl<T>(this clsConnection c, string strName)
        {
            return Get<T>(c.frmDeviceStatus, strName);
        }

        public static void Click(this clsConnection c, string strButton)
        {
            Run(() => Get<Button>(c.frmDeviceStatus, strButton).PerformClick());
        }

        /// <summary>Clicks a button whose click opens a modal box, without waiting for it.</summary>
        public static void PostClick(this clsConnection c, string strButton)
        {
            Button btn = Get<Button>(c.frmDeviceStatus, strButton);
            Post(() => btn.PerformClick());
        }

        public static void SelectTab(this clsConnection c, int intTab)
        {
            TabControl tabs = Get<TabControl>(c.frmDeviceStatus, "tabControl1");
            Run(() => tabs.SelectedIndex = intTab);
        }

        public static void Close(this clsConnection c)
        {
            Run(() => c.csEthernetPort.closeConnection());
        }

        /// <summary>
        /// A connection to an address where no device answers, for feeding device replies
        /// straight into its receiver as its receive task does.
        /// </summary>
        public static clsConnection Offline()
        {
            return Run(() =>
            {
                clsConnection c = new clsConnection(new clsDeviceInfo(new string[] { "127.0.0.250", "02:00:00:00:00:FA", "01.00\t1\tOffline", "host" }));
                c.frmDeviceStatus.Show();
                return c;
            });
        }

        /// <summary>Frames the payload as the device does and feeds it to the receiver byte by byte.</summary>
        public static void Feed(this clsConnection c, params byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 4];
            frame[0] = 0x1E;
            frame[1] = (byte)payload.Length;
            frame[2] = (byte)(payload.Length >> 8);
            payload.CopyTo(frame, 3);
            int intSum = frame[1] + frame[2] + payload.Sum(b => b);
            frame[frame.Length - 1] = (byte)intSum;
            FeedBytes(c, frame);
        }

        public static void FeedBytes(this clsConnection c, params byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                c.csHostCommunications.processReceivedChar(b);
                if (c.csHostCommunications.msgReady())
                {
                    c.csHostCommunications.ProcessDeviceResponse();
                }
            }
            Run(() => { });
        }

        /// <summary>The frames waiting in the connection's transmit queue.</summary>
        public static byte[][] Queued(this clsConnection c)
        {
            return Get<System.Collections.Concurrent.ConcurrentQueue<byte[]>>(c.csEthernetPort, "MsgQueue").ToArray();
        }

        /// <summary>A field of the object, private or public, read on the UI thread.</summary>
        public static T Get<T>(object obj, string strName)
        {
            FieldInfo field = obj.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Run(() => (T)field.GetValue(obj));
        }

        /// <summary>Calls a method, private or public, on the UI thread.</summary>
        public static object Call(object obj, string strName, params object[] args)
        {
            MethodInfo method = obj.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Run(() => method.Invoke(obj, args));
        }

        /// <summary>
        /// Waits for a message box with this caption among the open forms, closes it with the given
        /// result and returns its text.
        /// </summary>
        public static string CloseMessageBox(string strCaption, DialogResult result = DialogResult.OK, int intTimeoutMs = 15000)
        {
            Form frmBox = null;
            WaitFor(() => (frmBox = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == strCaption && f.Visible)) != null,
                    "message box \"" + strCaption + "\"", intTimeoutMs);
            return Run(() =>
            {
                string strText = frmBox.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(frmBox))
                    .FirstOrDefault(s => !string.IsNullOrEmpty(s) && s != strCaption);
                frmBox.DialogResult = result;
                frmBox.Close();
                return strText;
            });
        }
    }
}
