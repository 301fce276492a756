/*
 * Holds the connection state and identity fields shared by device types, and owns one TCP client
 * and its stream to DeviceIP:DevicePort. ConnectToServer opens the link. SendBufferToDevice and
 * RecvBufferFromDevice move raw bytes under tcpLock, and an IOException in any of these three
 * routes to CloseConnection, which marks the device disconnected and deleted. The virtual methods
 * are empty hooks that a derived device fills with its framing, file storage and worker thread.
 * StructToBytes and BytesToStruct marshal sequential-layout structs to and from their exact byte
 * images.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AudioAPP.Protocol;
using AudioAPP.Data;

namespace AudioAPP.Device
{
    /// <summary>
    /// 设备基类
    /// </summary>
    public abstract class BaseDevice
    {
        /// <summary>
        /// Channel-number sentinel: DeviceRP48.SendMsgToDevice treats 255 as "no channel" and then
        /// leaves the channel byte out of the payload.
        /// </summary>
        public const byte CHANNELNO_INVALID = 255;
        public const byte PRODUCTID_LEN = 2;
        /// <summary>
        /// Milliseconds; DeviceRP48.UpdateDevIP uses it as the UDP receive timeout while it waits
        /// for the address-change reply.
        /// </summary>
        public const int DISConnect_Times = 3000;

        /// <summary>
        /// Client and stream are created together in ConnectToServer and nulled together in
        /// CloseConnection; every stream read or write is done under tcpLock.
        /// </summary>
        private TcpClient deviceTCP;
        private NetworkStream nsStream;

        public byte InchannelNum;      //输入通道数
        public byte OutchannnelNum;    //输出通道数
        public byte SelInChannelNo;    //当前选中输入通道
        public byte SelOutChannelNo;   //当前选中输出通道

        /// <summary>
        /// Public multicast delegate that receives frames. The SetMsgNotifyMethod event adds to and
        /// removes from this same field, so handlers attached either way share one invocation list.
        /// </summary>
        public MsgNotifyEvent MsgNotifyMethod;
        /// <summary>
        /// Called with direction 0 for bytes written and 1 for bytes read, plus the device IP, the
        /// buffer and its length.
        /// </summary>
        public DeviceDataEvent DeviceDataShow;

        private DEVICE_STATUS deviceStatus;
        public DEVICE_STATUS DeviceStatus
        {
            get { return deviceStatus; }
            set { deviceStatus = value; }
        }

        public event MsgNotifyEvent SetMsgNotifyMethod
        {
            add
            {
                MsgNotifyMethod += value;
            }
            remove
            {
                MsgNotifyMethod -= value;
            }
        }

        /// <summary>
        /// Subtracting the whole delegate from itself leaves null, so the first pass detaches every
        /// handler and the loop then exits.
        /// </summary>
        public void ClearNotifyMothod()
        {
            while (MsgNotifyMethod != null)
            {
                MsgNotifyMethod -= MsgNotifyMethod;
            }
        }

        /// <summary>
        /// Alias for the DeviceIP field; ConnectToServer reads DeviceIP directly, so setting either
        /// one changes the connection target.
        /// </summary>
        public string DeviceAddressIP
        {
            get { return DeviceIP; }
            set { DeviceIP = value; }
        }

        /// <summary>
        /// Set to false by a successful ConnectToServer and to true by every CloseConnection,
        /// including those triggered by I/O errors.
        /// </summary>
        public bool IsDeleted = false;
        public string DeviceIP = "0.0.0.0";
        public string DeviceMAC = "00-00-00-00-00-00";
        public string GateWayIP = "";
        public string SubMask = "";
        public UInt16 ProductID = 65535;
        public string DeviceName = "";
        public string DevSysPassword = "";
        public string DeviceLocation = "";
        public byte DeviceMute = 0;
        public UInt16 DeviceVolume = 600;
        public byte DevGroupID = 0;
        public byte SoftVer = 0;
        public byte FireWareVer = 0;
        public byte HardwareVer = 0;
        public int DevicePort = 8234;
        private readonly object tcpLock = new object();
        /// <summary>
        /// Tick count of the last non-empty read, written by DeviceRP48.RecvMsgFromDevice from
        /// PublicData.GetTickCount.
        /// </summary>
        public long LastRecvDataTicks = 0L;
        public byte Equalizer_NUM = 7;
        public int DevDocumentNum = 16;
        /// <summary>
        /// DeviceRP48 sets 2 while a password check is pending, 0 when the device accepts it and 1
        /// when it refuses it.
        /// </summary>
        public byte CheckPswStatus = 0;

        /// <summary>
        /// These counts are already in place when a derived constructor body runs; DeviceRP48's
        /// parameterless constructor sizes its data models from 4 and 8.
        /// </summary>
        public BaseDevice()
        {
            InchannelNum = 4;
            OutchannnelNum = 8;
            SelInChannelNo = 0;
            SelOutChannelNo = 0;
            DeviceStatus = DEVICE_STATUS.DisConnected;
        }

        public virtual void StartDeviceThread()
        {
        }

        public virtual void StopDeviceThread()
        {
        }

        /// <summary>
        /// 结构体转字节流
        /// </summary>
        public byte[] StructToBytes(object obj)
        {
            // Marshal.SizeOf follows the declared layout, so ByValArray fields count their
            // SizeConst and Pack = 1 adds no padding; the returned array is the struct's exact
            // byte image.
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(obj, structPtr, false);
            Marshal.Copy(structPtr, bytes, 0, size);
            Marshal.FreeHGlobal(structPtr);
            return bytes;
        }

        /// <summary>
        /// 字节流转结构体
        /// </summary>
        public object BytesToStruct(byte[] bytes, int length, Type type)
        {
            // Copies at most length bytes and never more than the struct size, so a short buffer
            // supplies only the leading fields and a longer one is cut at the struct size; bytes
            // must hold at least that many elements, or Marshal.Copy throws.
            int size = Marshal.SizeOf(type);
            if (length < 0)
            {
                throw new ArgumentOutOfRangeException("length");
            }
            int copyLen = Math.Min(length, size);
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, 0, structPtr, copyLen);
            object obj = Marshal.PtrToStructure(structPtr, type);
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }

        public virtual bool SavePriDataToBinFile(object data = null, string filename = null)
        {
            return false;
        }

        public virtual object GetPriDataFromBinFile(string fielname, Type type)
        {
            return null;
        }

        public virtual void SendMsgToDevice(UInt16 commandid, byte channelno, object param, int length = 0)
        {
        }

        public virtual void RecvMsgFromDevice()
        {
        }

        public virtual bool UpdateDevIP(object msg)
        {
            return false;
        }

        /// <summary>
        /// 连接设备
        /// </summary>
        public bool ConnectToServer()
        {
            // An empty address returns false before any socket work.
            if (DeviceIP == "")
            {
                return false;
            }
            // An open connection is closed before a new client replaces it.
            if (deviceTCP != null && DeviceStatus == DEVICE_STATUS.Connected)
            {
                nsStream.Close();
                deviceTCP.Close();
                nsStream = null;
                deviceTCP = null;
            }
            try
            {
                deviceTCP = new TcpClient(DeviceIP, DevicePort);
                // Receive waits up to 2000 ms and send up to 1000 ms before the stream operation
                // fails.
                deviceTCP.ReceiveTimeout = 2000;
                deviceTCP.SendTimeout = 1000;
                nsStream = deviceTCP.GetStream();
            }
            catch (IOException)
            {
                CloseConnection();
                return false;
            }
            catch
            {
                // A null client means no client object exists to close; otherwise the partial
                // connection is closed and the device is marked deleted.
                if (null == deviceTCP)
                {
                    return false;
                }
                CloseConnection();
                return false;
            }
            // Only a successful stream open reaches this point, so Connected is set together with
            // a non-null client and stream.
            DeviceStatus = DEVICE_STATUS.Connected;
            IsDeleted = false;
            return true;
        }

        /// <summary>
        /// 发送数据到设备
        /// </summary>
        public void SendBufferToDevice(byte[] DataBuffer, int DataLen)
        {
            // Without a client the call does nothing: nothing is queued or reported.
            if (null == deviceTCP)
            {
                return;
            }
            lock (tcpLock)
            {
                try
                {
                    nsStream.Write(DataBuffer, 0, DataLen);
                    if (DeviceDataShow != null)
                    {
                        DeviceDataShow(0, DeviceIP, DataBuffer, DataLen);
                    }
                }
                catch (IOException)
                {
                    // CloseConnection takes tcpLock again. The monitor is reentrant on the same
                    // thread, so this nested lock does not block.
                    CloseConnection();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 从设备接收数据
        /// </summary>
        public int RecvBufferFromDevice(byte[] databuffer, int Offset, int datalen)
        {
            if (null == deviceTCP)
            {
                return 0;
            }
            int recvLen = 0;
            lock (tcpLock)
            {
                try
                {
                    // Reading only when DataAvailable keeps a silent device from blocking the
                    // caller for the 2000 ms receive timeout.
                    if (nsStream.DataAvailable)
                    {
                        recvLen = nsStream.Read(databuffer, Offset, datalen);
                        if (recvLen > 0 && DeviceDataShow != null)
                        {
                            // The display gets its own array with just the new bytes, because
                            // databuffer also holds earlier unparsed data before Offset.
                            byte[] showBuffer = new byte[recvLen];
                            Array.Copy(databuffer, Offset, showBuffer, 0, recvLen);
                            DeviceDataShow(1, DeviceIP, showBuffer, recvLen);
                        }
                    }
                    else
                    {
                        //发送空数据检测连接状态
                        byte[] probe = new byte[1];
                        // A zero-length write puts no bytes on the wire; if it throws IOException,
                        // the connection is closed below.
                        nsStream.Write(probe, 0, 0);
                    }
                }
                catch (IOException)
                {
                    CloseConnection();
                }
                catch
                {
                }
            }
            // 0 comes back for no client, no pending data and a caught error alike, so a 0 alone
            // does not show whether the link is down; DeviceStatus does.
            return recvLen;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void CloseConnection()
        {
            // The status changes before the lock is taken, so other threads see Disconnected even
            // while a send or receive still holds tcpLock.
            DeviceStatus = DEVICE_STATUS.DisConnected;
            lock (tcpLock)
            {
                try
                {
                    if (nsStream != null)
                    {
                        nsStream.Close();
                        nsStream = null;
                    }
                    if (deviceTCP != null)
                    {
                        deviceTCP.Close();
                        deviceTCP = null;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Set even when a Close inside the lock threw, because those exceptions are swallowed.
            IsDeleted = true;
        }

        /// <summary>
        /// 设备连接状态
        /// </summary>
        public enum DEVICE_STATUS
        {
            Connected = 0,
            DisConnected = 1,
        };
    }
}
