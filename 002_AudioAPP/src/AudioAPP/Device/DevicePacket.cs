/*
 * Fixed-layout, byte-packed structs describe a device's name, location and group, its version
 * bytes, and a project document. The project document holds a device count plus three parallel
 * per-device arrays sized by DeviceRP48.ProjectDoc_Num. Pack=1 and the ByValArray sizes let them
 * be marshalled to and from raw byte buffers with no padding. Their field order and array lengths
 * therefore define the byte layout.
 */
using System;
using System.Runtime.InteropServices;
using AudioAPP.Data;

namespace AudioAPP.Device
{
    //群组备注信息
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack =1)]
    [Serializable]
    public struct DeviceInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst =20)]
        public byte[] devname ;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst= 20)]
        public byte[] location ;
        public byte groupno ;

        /// <summary>
        /// Allocates both arrays at exactly their marshalled size of 20 bytes, so the managed
        /// arrays match the ByValArray fields they are converted into.
        /// </summary>
        public DeviceInfo(byte length)
        {
            this.devname = new byte[20]; 
            this.location = new byte[20];
            this.groupno = 0;
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    [Serializable]
    public struct DevOtherInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst =20)]
        public byte[] devname;       //设备名称
        public byte SoftVer;         //用于升级上位机软件版本
        public byte FireWareVer;     //用于升级固件版本
        public byte HardwareVer;     //硬件版本

        /// <summary>
        /// Sizes devname to the 20 bytes of its ByValArray field and zeroes all three version
        /// bytes.
        /// </summary>
        public DevOtherInfo(byte EQNum)
        {
            devname = new byte[20];
            SoftVer = 0;
            FireWareVer = 0;
            HardwareVer = 0;
        }
    }

    //项目文档信息处理
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack =1)]
    [Serializable]
    public struct ProjectDoc
    {
        public byte DevCount; //在线设备个数
        [MarshalAs(UnmanagedType.ByValArray, SizeConst= DeviceRP48.ProjectDoc_Num)]
        public Private_Data[] priData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DeviceRP48.ProjectDoc_Num)]
        public Pubic_Data[] pubData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst =DeviceRP48.ProjectDoc_Num)]
        public DevOtherInfo[] otherInfo;

        /// <summary>
        /// Only the otherInfo entries are built explicitly, so each gets its 20-byte devname;
        /// priData and pubData entries keep default struct values.
        /// </summary>
        public ProjectDoc(byte devcount)
        {
            DevCount = devcount;
            priData = new Private_Data[DeviceRP48.ProjectDoc_Num];
            pubData = new Pubic_Data[DeviceRP48.ProjectDoc_Num];
            otherInfo = new DevOtherInfo[DeviceRP48.ProjectDoc_Num];
            for (int i = 0; i < DeviceRP48.ProjectDoc_Num; i++)
            {
                otherInfo[i] = new DevOtherInfo(1);
            }
        }

    }
}
