/*
 * Keeps app-wide state and helpers: a project-changed flag, the style image folder under the
 * start-up directory, the panels of found devices, and the scan address read from App.config. It
 * also provides a millisecond counter, struct-to-bytes marshalling and 16-bit byte-order swaps.
 * The swaps serve packed structs such as Delay_Param, whose SetNetByteOrder calls
 * HosttoNetByteOrder.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AudioAPP.Data
{
    /// <summary>
    /// 程序公用数据及函数
    /// </summary>
    public static class PublicData
    {
        public static bool IsSaveProject = false;                                           //项目参数有变化
        public static string AppStytleDir = Path.Combine(Application.StartupPath, "Stytle");  //界面风格图片目录
        public static List<DevicePanel> DevicePanelList = new List<DevicePanel>();          //已发现设备列表
        //扫描设备及修改地址的发送地址(App.config: ScanAddress)
        public static IPAddress ScanAddress
        {
            // The setting is read and parsed again on every get; a missing ScanAddress key passes
            // null to IPAddress.Parse, which throws.
            get { return IPAddress.Parse(ConfigurationManager.AppSettings["ScanAddress"]); }
        }

        private static readonly Stopwatch tickWatch = Stopwatch.StartNew();

        /// <summary>
        /// 毫秒计数
        /// </summary>
        public static uint GetTickCount()
        {
            // The stopwatch starts when the class is first used, and the cast keeps only the low
            // 32 bits, so the count wraps to 0 after about 49.7 days (2^32 ms).
            return (uint)tickWatch.ElapsedMilliseconds;
        }

        /// <summary>
        /// 结构体转字节流
        /// </summary>
        public static byte[] StructToBytes(object obj)
        {
            // The size is the marshalled layout size, not the managed one; for the Pack = 1
            // Delay_Param it is 2 + 1 = 3 bytes.
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(obj, structPtr, false);
            Marshal.Copy(structPtr, bytes, 0, size);
            Marshal.FreeHGlobal(structPtr);
            return bytes;
        }

        /// <summary>
        /// 本机IP地址
        /// </summary>
        public static string GetLocalIP()
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(ip))
                {
                    return ip.ToString();
                }
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// 主机字节顺序转换成网络字节顺序
        /// </summary>
        public static UInt16 HosttoNetByteOrder(UInt16 value)
        {
            // The round trip through short only reinterprets the bits; on a little-endian host
            // 0x1234 becomes 0x3412, and on a big-endian host the value comes back unchanged.
            return (UInt16)IPAddress.HostToNetworkOrder((short)value);
        }

        /// <summary>
        /// 网络字节顺序转换成主机字节顺序
        /// </summary>
        public static UInt16 NettoHost(UInt16 value)
        {
            return (UInt16)IPAddress.NetworkToHostOrder((short)value);
        }
    }
}
