using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AudioAPP.Device;
using RP48Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AudioAPP.Tests
{
    /// <summary>
    /// The device stand-in that every test talks to: two devices, 127.0.0.1 and 127.0.0.2, system password "1234".
    /// </summary>
    public static class StandIn
    {
        public const string Password = "1234";
        /// <summary>
        /// The static initializer starts the server once per test process.
        /// </summary>
        public static readonly DeviceServer Server = Start();

        private static DeviceServer Start()
        {
            DeviceServer server = new DeviceServer("127.0.0.1", 2, Password);
            server.Start();
            return server;
        }

        public static ServedDevice Device(int index)
        {
            return Server.Devices[index];
        }

        // Waits for cond while pumping the UI messages; false on timeout.
        public static bool WaitUntil(Func<bool> cond, int ms = 8000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!cond())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                // Form updates arrive as UI messages, so they are pumped while waiting.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        // A DeviceRP48 as the main window makes it from a scan, connected by its DeviceThread and logged in.
        public static DeviceRP48 Connect(int index = 0, string password = Password)
        {
            ServedDevice served = Device(index);
            DeviceRP48 dev = new DeviceRP48();
            dev.DeviceIP = served.IP;
            dev.ProductID = DeviceServer.ProductID;
            // Only the first six ID bytes are copied; the MAC is their hyphenated hex form.
            Array.Copy(served.DeviceID, dev.DeviceID, 6);
            dev.DeviceMAC = BitConverter.ToString(dev.DeviceID);
            dev.DevSysPassword = password;
            bool loaded = false;
            // CMD_GETPRIMODE marks the device's private data as loaded.
            dev.SetMsgNotifyMethod += msg => loaded |= ((DeviceRP48.DEVICE_MESSAGE)msg).commandid == DeviceRP48.CMD_GETPRIMODE;
            dev.StartDeviceThread();
            dev.deviceThread.ConnectToDev();
            Assert.True(WaitUntil(() => dev.DeviceStatus == BaseDevice.DEVICE_STATUS.Connected));
            dev.CheckSysPsw();
            // This wait is not asserted, so a wrong password still returns the device.
            WaitUntil(() => loaded || dev.CheckPswStatus == 1);
            return dev;
        }

        // Calls a control's protected event raiser (OnClick, OnKeyPress, OnMouseDown...), as the window's messages do.
        public static void Invoke(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        // Waits for every queued command to be answered.
        public static void Flush(DeviceRP48 dev)
        {
            // The device thread changes this queue, so it is read under its lock. Empty means
            // every command was answered.
            Assert.True(WaitUntil(() => { lock (dev.LstSendMsg) { return dev.LstSendMsg.Count == 0; } }));
        }
    }
}
