/*
 * Gathers device-side definitions: a scan-result callback type, enums whose values alias
 * DeviceRP48 command codes so a UI or module message carries the command it stands for, and packed
 * structs for the wire. Pack = 1 makes marshalling (for example through PublicData.StructToBytes)
 * lay fields back to back with no padding. Structs with 16-bit fields offer SetNetByteOrder, which
 * swaps those fields in place, so it must be called once, just before conversion; a second call
 * swaps them back.
 */
using System;
using System.Runtime.InteropServices;
using AudioAPP.Data;

namespace AudioAPP.Device
{
    //扫描设备结果通知
    public delegate void ScanDeviceEvent(byte[] buffer);

    /// <summary>
    /// 通道类型
    /// </summary>
    public static class IOType
    {
        public const byte INPUTCHANNEL = 0;
    }

    /// <summary>
    /// 界面消息定义
    /// </summary>
    public enum DeviceMessageDefine
    {
        /// <summary>
        /// Values of this enum and of DevMsgType can be equal: MSG_SET_CROSS and DevInput_HPF_LPF
        /// are both CMD_DIVIDER, and MSG_SET_PEQ and DevInput_PEQ are both CMD_EQUALIZER.
        /// </summary>
        MSG_SET_CROSS = DeviceRP48.CMD_DIVIDER,
        MSG_SET_PEQ = DeviceRP48.CMD_EQUALIZER,
        MSG_ACK_LOAD = DeviceRP48.CMD_GETPUBDATA,
        MSG_ACK_SYN = DeviceRP48.CMD_GETPRIMODE,
        MSG_CHANGE_CHNAME = DeviceRP48.CMD_SETLABEL,
        MSG_CHANGE_INPUTCH = DeviceRP48.CMD_APP_SWITCHCHANNEL,
    }

    /// <summary>
    /// 通道模块消息类型
    /// </summary>
    public enum DevMsgType
    {
        DevInput_Mute = DeviceRP48.CMD_MUTE,
        DevInput = DeviceRP48.CMD_VOLUME,
        DevInput_NoiseGate = DeviceRP48.CMD_NOISEGATE,
        DevInput_Phase = DeviceRP48.CMD_PHASE,
        DevInput_HPF_LPF = DeviceRP48.CMD_DIVIDER,
        DevInput_PEQ = DeviceRP48.CMD_EQUALIZER,
        DevInput_Compressor = DeviceRP48.CMD_COMPRESSOR,
        DevInput_Delay = DeviceRP48.CMD_DELAY,
        DevOutput_Limt = DeviceRP48.CMD_LIMIT,
    }

    /// <summary>
    /// 延时器
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Delay_Param
    {
        /// <summary>
        /// A 16-bit count, so the longest delay is 65535 samples.
        /// </summary>
        public UInt16 Dealy;       //延时(采样点)
        public byte Bypass;        //延时开关
        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            // The struct is a value type, so calling this on a copy, such as one returned by a
            // List indexer or a property, leaves the stored value in host order.
            Dealy = PublicData.HosttoNetByteOrder(Dealy);
        }
    }

    /// <summary>
    /// 限幅器
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Limit_Param
    {
        public UInt16 Threshold;   //阈值
        public UInt16 ReleaseTime; //释放时间
        public byte Bypass;        //限幅开关
        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            Threshold = PublicData.HosttoNetByteOrder(Threshold);
            ReleaseTime = PublicData.HosttoNetByteOrder(ReleaseTime);
        }
    }

    /// <summary>
    /// 标签及密码缓冲区
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct CHLabel
    {
        /// <summary>
        /// Marshalling uses the fixed SizeConst, whatever length the constructor allocated; a
        /// default-constructed CHLabel has a null buffer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = DeviceRP48.CHLableLenght)]
        public byte[] buffer;
        public CHLabel(byte length)
        {
            buffer = new byte[length];
        }
    }

    /// <summary>
    /// 通道分组缓冲区
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct ByteBuffer
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] buffer;
        /// <summary>
        /// Always allocates nine bytes, the same as SizeConst, so the array matches the marshalled
        /// size.
        /// </summary>
        public ByteBuffer(byte flag)
        {
            buffer = new byte[9];
        }
    }

    /// <summary>
    /// 界面均衡参数(均衡序号+参数)
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct UI_EQParam
    {
        /// <summary>
        /// With Pack = 1, the EQ_Param fields follow this one byte directly, with no padding
        /// between them.
        /// </summary>
        public byte PEQNo;
        public EQ_Param EQParam;
    }

    /// <summary>
    /// 高低通(0 高通 1 低通)
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Frequency_Divider
    {
        public byte PFType;
        public Xover divider;
    }
}
