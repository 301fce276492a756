/*
 * Declares protocol delegate types and a packed channel-name struct. ChannelName is marshalled at
 * a fixed 16 bytes whatever length its constructor allocated, and a default instance has a null
 * array.
 */
using System;
using System.Runtime.InteropServices;

namespace AudioAPP.Protocol
{
    //设备消息通知
    public delegate void MsgNotifyEvent(object msg);
    //收发数据显示(0 发送 1 接收)
    public delegate void DeviceDataEvent(int flag, string ip, byte[] data, int length);

    /// <summary>
    /// 通道名称
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct ChannelName
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] CHName;
        public ChannelName(byte length)
        {
            CHName = new byte[length];
        }
    }
}
