/*
 * Drives one DSP device over a binary protocol. It builds checksummed DEVICE_MESSAGE frames,
 * queues them so that one is outstanding at a time, parses the bytes that come back, and keeps
 * publicData and privateData in step with the replies. SendMsgToDevice frames a command, applies
 * channel grouping to privateData, appends the frame to LstSendMsg and transmits it only when the
 * list was empty. RecvMsgFromDevice calls SendMsgToDev after each parsed reply, checksum failure
 * or buffer reset, and SendMsgToDev drops the head and transmits the next frame. Login runs as a
 * reply-driven chain: CheckSysPsw, then GetPublicData on acceptance, then GetPrivateData(0) when
 * the public data arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Net;
using AudioAPP.Data;
using System.IO;
using AudioAPP.Device;


namespace AudioAPP.Device
{
    public class DeviceRP48 : BaseDevice
    {
        #region 数据协议声明

        //通信协议包头长度:包头、长度、ProductID 
        public const ushort MSG_HEADER_LEN = 4;
        //数据字段长度
        public const ushort MSG_DATA_LEN = 1350;
        //设备ID长度
        public const byte DEVICEID_LEN = 6;
        //通道标签长度
        public const byte CHLableLenght = 16;

        //通信协议 CommandID定义
        //6 通道设备操作 
        public const byte CMD_SINE_TEST = 1;                       //正弦波测试
        /// <summary>
        /// Commands 1 to 15 address a channel; when a parameter object is passed, SendMsgToDevice
        /// runs grouping for those that UpdateChannelByGroup lists.
        /// </summary>
        public const byte CMD_MUTE = 2;                            //静音
        public const byte CMD_VOLUME = 3;                          //音量大小
        public const byte CMD_INSOURCE = 4;                        //输入音源
        public const byte CMD_NOISEGATE = 5;                       //噪音门
        public const byte CMD_PHASE = 6;                           //极性
        public const byte CMD_DIVIDER = 7;                         //高低通
        public const byte CMD_EQUALIZER = 8;                       //均衡
        public const byte CMD_COMPRESSOR = 9;                      //压限
        public const byte CMD_DELAY = 10;                          //延时
        public const byte CMD_LIMIT = 11;                          //限幅
        public const byte CMD_OUTMIXVOL = 12;                      //混音矩阵
        public const byte CMD_GROUP = 13;                          //通道分组
        public const byte CMD_GETLEVEL = 14;                       //获取输入输出音频电平状态
        public const byte CMD_GETCOMPRE = 15;                      //获取压缩器压缩程度         

        //PC与PX协议命令ID定义    
        public const byte CMD_SCANDEVICE = 0x80;                    //PC广播扫描设备   
        public const byte CMD_GETPUBDATA = 0x81;                    //获取公共数据
        public const byte CMD_GETPRIMODE = 0x82;                    //获取指定预设值C数据集
        public const byte CMD_GETPRESTA = 0x83;                     //获取预设状态
        public const byte CMD_SETPREDTA = 0x84;                     //预设界面设置模式C是否下各种设置效果
        public const byte CMD_DOPRE = 0x85;                         //执行预设
        public const byte CMD_SAVEPRE = 0x86;                       //保存预设
        public const byte CMD_PREON = 0x87;                         //使用/不使用预设
        public const byte CMD_SETADDR = 0x88;                       //设置设备IP地址、掩码、网关、端口号以及是否为DHCP模式
        public const byte CMD_SETNAME = 0x89;                       //设置设备名称和所在位置
        public const byte CMD_SETLABEL = 0x8A;                      //设置各个通道标签
        public const byte CMD_DELDEV = 0x8B;                        //重置设备
        public const byte CMD_SYSPASSWORD = 0x8C;                   //设置\查询系统密码
        public const byte CMD_PNLPASSWORD = 0x8D;                   //设置\查询面板密码

        /// <summary>
        /// SendMsgToDevice never writes commands from 0xE0 upward to the socket; it passes them to
        /// the notification and display callbacks instead.
        /// </summary>
        public const byte CMD_APP_BEGIN = 0xE0;                     //APP通用命令首地址
        public const byte CMD_APP_SWITCHCHANNEL = 0xE1;             //APP界面切换轮询数据查询命令
        public const byte CMD_APP_PANEL_COMMAND = 0xE2;             //APP面板命令
        public const byte CMD_APP_UPDATE_PRIVATE = 0xFE;           //命令为CMD_DOPRE（设置预设）执行更新Private数据
        public const byte ctrlSaveDev = CMD_GETPRIMODE;              //预设数据同步

        //通道命令(与CMD_*对应)
        public enum CODE : byte
        {
            /// <summary>
            /// Aliases over the same byte values as the CMD_ constants, so an enum value cast to
            /// byte is a valid commandid.
            /// </summary>
            CMD_InputMute = CMD_MUTE,
            CMD_InputGain = CMD_VOLUME,
            CMD_InputSource = CMD_INSOURCE,
            CMD_InputNoiseGate = CMD_NOISEGATE,
            CMD_InputPhase = CMD_PHASE,
            CMD_InputEQ = CMD_EQUALIZER,
            CMD_InputCompressor = CMD_COMPRESSOR,
            CMD_InputDelay = CMD_DELAY,
            CMD_IOPara_CHG = CMD_GROUP,
            REP_INPUT_LVL = CMD_GETLEVEL,
            REP_INCOMP_GR = CMD_GETCOMPRE,
            CMD_InputTime = CMD_GETPUBDATA,
            CMD_Program_CHG = CMD_GETPRIMODE,
            CMD_InputLabel = CMD_SETLABEL,
            CMD_SelChannel = CMD_APP_SWITCHCHANNEL,
            CMD_MachinePara_CHG = CMD_APP_PANEL_COMMAND,
        }

        //产品命令(与CMD_*对应)
        public enum PRODUCT_CMD : byte
        {
            CMD_SET_BLOCK_COMPRESSOR = CMD_COMPRESSOR,
            CMD_READ_PARAM = CMD_GETPUBDATA,
            CMD_WRITE_PARAM = CMD_GETPRIMODE,
            CMD_READ_PARAM_IN_PROGRAM = CMD_SETLABEL,
            CMD_OPEN_DIALOG = CMD_APP_SWITCHCHANNEL,
        }

        #endregion

        #region 协议结构

        //协议数据结构(最大数据长度为） 
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
        [Serializable]
        public struct DEVICE_MESSAGE
        {
            /// <summary>
            /// The marshalled frame is 1363 bytes: 2-byte header, 2-byte datalen, 2-byte productid,
            /// 6-byte deviceid, 1-byte commandid and a 1350-byte data area. Only the first
            /// MSG_HEADER_LEN + datalen bytes go on the wire.
            /// </summary>
            public ushort header;
            public ushort datalen;
            public ushort productid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = DEVICEID_LEN)]
            public byte[] deviceid;
            public byte commandid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MSG_DATA_LEN)]
            public byte[] data;

            public DEVICE_MESSAGE(UInt16 bufferlen = MSG_DATA_LEN)
            {
                // Marshalling uses host byte order, so on a little-endian host this header goes
                // out as 0xFF 0x55, the pair that RecvMsgFromDevice searches for.
                header = 0x55ff;
                productid = 0xFFFF;
                deviceid = Enumerable.Repeat((byte)0, DEVICEID_LEN).ToArray();
                commandid = 0x00;
                // datalen counts productid (2), deviceid (6), commandid (1), the payload and the
                // trailing checksum byte (1), hence 10 plus the payload; the 4 header and length
                // bytes are not included.
                datalen = (ushort)(10 + bufferlen);
                // The data area is always full size whatever bufferlen is, so the struct keeps one
                // fixed marshalled size.
                data = new byte[MSG_DATA_LEN];
            }

            //设置检验码
            public void CheckSum()
            {
                // Sums the two datalen bytes, the two productid bytes, the six deviceid bytes,
                // commandid and the payload, and keeps the low 8 bits; the header is not covered.
                // Example: datalen 10, productid 0xFFFF, zero deviceid and commandid 0x81 give 10
                // + 255 + 255 + 129 = 649 = 0x289, stored as 0x89.
                ushort sum = 0;
                sum = (byte)(datalen >> 8);
                sum += (byte)(datalen);
                sum += (byte)(productid >> 8);
                sum += (byte)(productid);
                for (int i = 0; i < deviceid.Length; i++)
                {
                    sum += deviceid[i];
                }
                sum += commandid;
                int datalength = datalen - 10;
                for (int i = 0; i < datalength; i++)
                {
                    sum += data[i];
                }
                // The checksum byte goes right after the payload, at data[datalen − 10], so the
                // payload can be at most 1349 bytes for it to fit in data.
                data[datalen - 10] = (byte)(sum);
            }
        }

        //设备返回结果定义
        public enum DEVICE_RESULT
        {
            NO_ERROR = 0,                               //处理正常
            CRC_ERROR = 1,                              //CRC不正确
            NOT_HANDLED = 2,                            //未处理
            OVER_FLOW_ERROR = 3                         //协议长度超出范围       
        }


        #endregion

        #region 全局变量定义

        /// <summary>
        /// Replaced as a whole by each matching CMD_GETPUBDATA reply; its ProgramID is also written
        /// when a CMD_DOPRE reply is handled.
        /// </summary>
        public Pubic_Data publicData;                                       //公用数据模型
        /// <summary>
        /// Replaced by matching CMD_GETPRIMODE and CMD_DOPRE replies, and edited in place by
        /// UpdateChannelByGroup.
        /// </summary>
        public Private_Data privateData;                                    //项目C预设数据模型
        public DeviceThread deviceThread;                                    //通信线程

        /// <summary>
        /// RecvBuff keeps the unparsed bytes from index 0 up to iTotalLen between calls;
        /// tmpRecvBuff is scratch space for one frame and for shifting the remainder down.
        /// </summary>
        private byte[] RecvBuff = new byte[4050];                           //接收缓冲区
        private byte[] tmpRecvBuff = new byte[4050];                        //临时接收缓冲区
        private int iTotalLen = 0;                                          //待处理数据总长度
        /// <summary>
        /// The head of the list is the outstanding command; both SendMsgToDevice and SendMsgToDev
        /// lock the list itself before touching it.
        /// </summary>
        public List<DEVICE_MESSAGE> LstSendMsg = new List<DEVICE_MESSAGE>();//待发送命令列表
        /// <summary>
        /// Copied into every outgoing deviceid; incoming frames are matched against DeviceMAC
        /// instead.
        /// </summary>
        public byte[] DeviceID = new byte[DEVICEID_LEN];                    //设备MAC地址

        private byte[] byTempBuff = new byte[MSG_DATA_LEN + MSG_HEADER_LEN];
        public long LastCmdTime = 0;                                        //上一次命令发送时间

      
        public bool IsDocReading = false;                                   //正在读取预设状态
        /// <summary>
        /// Set from publicData.ProgramID when public data arrives; a CMD_GETPRIMODE reply is
        /// applied only while the two still match.
        /// </summary>
        public int CurDocIndex = 255;                                       //用于判断最新一条预设状态是否为当前选中预设

        public const int ProjectDoc_Num = 20;                               //项目文档数量

        /// <summary>
        /// Seven band centres, each double the one before, starting at 63; the struct constructors
        /// index this table by band, which limits their EQNum to 7.
        /// </summary>
        public static UInt16[] EQFreDefault = new UInt16[] { 63, 126, 252, 504, 1008, 2016, 4032 };  //均衡中心频率默认值

        public ushort usSINEFrequency = 0;                                  //记录正弦波频率

        //接收数据对象
        DEVICE_MESSAGE RecvMsg = new DEVICE_MESSAGE(1);                     //对象声明

        /// <summary>
        /// Width of the password field; CheckSysPsw builds a payload of twice this, 12 bytes,
        /// holding the password twice.
        /// </summary>
        private int DEVSYSPSW_Len = 6;                                      //系统密码长度


        #endregion

        #region 构造函数

        /// <summary>
        /// The base constructor has already set 4 inputs and 8 outputs, so both models are sized
        /// from those counts, with 7 EQ bands per channel.
        /// </summary>
        public DeviceRP48()
        {
            //初始化变量
            publicData=new Pubic_Data(this.InchannelNum,this.OutchannnelNum);
            privateData = new Private_Data(this.InchannelNum, this.OutchannnelNum, 7);
           
        }

        /// <summary>
        /// InChNum must be at most 4, because Private_Data fills a fixed four-slot Input array.
        /// </summary>
        public DeviceRP48(byte InChNum,byte OutChNum)
        {
            //赋值输入通道个数
            this.InchannelNum = InChNum;
            this.OutchannnelNum = OutChNum;
            //初始化变量
            publicData = new Pubic_Data(InChNum, OutChNum);
            privateData = new Private_Data(InChNum, OutChNum, 7);
        }

        #endregion

        #region 设备自定义功能

        //更新设备IP地址等
        public override bool UpdateDevIP(object msg)
        {
            if (msg == null)
            {
                return false;
            }
            //填充报文
            byte[] byteMsg = StructToBytes(msg);
            // The serialized record becomes the whole payload, so datalen is 10 plus its length;
            // for an 18-byte DeviceAddress that gives datalen 28 and a 32-byte frame.
            DEVICE_MESSAGE TcpMsg = new DEVICE_MESSAGE((ushort)(byteMsg.Length));
            TcpMsg.commandid = CMD_SETADDR;
            TcpMsg.productid = this.ProductID;
            Array.Copy(this.DeviceID, TcpMsg.deviceid, this.DeviceID.Length);
            Array.Copy(byteMsg, TcpMsg.data, byteMsg.Length);
            TcpMsg.CheckSum();
            byte[] buff = PublicData.StructToBytes(TcpMsg);
            int datalen = TcpMsg.datalen + MSG_HEADER_LEN;

            //广播到局域网
            UdpClient udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 8888));
            //设置发送及接收数据超时时间，表示可以等待时间，
            udpClient.Client.SendTimeout = 1000;
            // The client that binds local port 8888 is created before the try, so a bind failure
            // reaches the caller as an exception rather than a false return.
            udpClient.Client.ReceiveTimeout = DISConnect_Times;

            udpClient.EnableBroadcast = true;
            // The frame goes to PublicData.ScanAddress on port 8234, the same port that DevicePort
            // defaults to.
            IPEndPoint iep = new IPEndPoint(PublicData.ScanAddress, 8234);
            //发送数据
            try
            {
                // Sends datalen + 4 bytes, then waits for one reply for at most DISConnect_Times
                // (3000 ms). A timeout throws, lands in the catch, and the method returns false.
                int sendLen = udpClient.Send(buff, datalen, iep);
                //显示发送数据
                if (DeviceDataShow != null)
                {
                    DeviceDataShow(0, "**************", buff, datalen);
                }
                //接收数据
                byte[] recBytes = udpClient.Receive(ref iep);
                udpClient.Close();
                // A reply longer than the 1363-byte frame struct is ignored, and a shorter one
                // fills only the leading fields.
                if (recBytes != null && recBytes.Length > 0 && recBytes.Length <= Marshal.SizeOf(typeof(DEVICE_MESSAGE)))
                {
                    //显示接收数据
                    if (DeviceDataShow != null)
                    {
                        DeviceDataShow(1, "**************", recBytes, recBytes.Length);
                    }
                    //转为结构体
                    DEVICE_MESSAGE recMsg = new DEVICE_MESSAGE(1);
                    // Success needs the reply's commandid to be CMD_SETADDR and its first payload
                    // byte to be 0; any other reply returns false.
                    recMsg = (DEVICE_MESSAGE)BytesToStruct(recBytes, recBytes.Length, recMsg.GetType());
                    //验证数据
                    if (recMsg.commandid == CMD_SETADDR && recMsg.data[0] == 0)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                udpClient.Close();
            }
            return false;
        }

        //保存预设至Bin文件
        public override bool SavePriDataToBinFile(object data = null, string filename = null)
        {
            try
            {
                // Serializes data with its struct layout. A null data or filename throws here or
                // at the FileStream, and the catch turns that into false.
                byte[] bytedata = StructToBytes(data);
                // FileMode.Create truncates an existing file, so afterwards the file holds exactly
                // one struct image.
                using (FileStream fs = new FileStream(filename, FileMode.Create))
                {
                    BinaryWriter writer = new BinaryWriter(fs);
                    writer.Write(bytedata, 0, bytedata.Length);
                    writer.Close();
                    fs.Close();
                }
                return true;
            }
            catch(Exception ex)
            {
                return false;
            }
        }

        //通过Bin文件获取预设
        public override object GetPriDataFromBinFile(string fielname, Type type)
        {
            byte[] bytedata;
            object data = null;
            try
            {
                using (FileStream fs = new FileStream(fielname, FileMode.Open))
                {
                    BinaryReader reader = new BinaryReader(fs);
                    // Reads the whole file and passes its length to BytesToStruct, which copies at
                    // most the struct size, so a shorter file fills only the leading fields.
                    bytedata = new byte[fs.Length];
                    reader.Read(bytedata, 0, (int)fs.Length);
                    data = BytesToStruct(bytedata, bytedata.Length, type);
                    reader.Close();
                    fs.Close();
                }
            }
            catch(Exception ex)
            {
            }
            // Returns null when opening, reading or converting fails.
            return data;
        }
        
        //启动设备线程
        public override void StartDeviceThread()
        {
            // Each call replaces deviceThread with a new DeviceThread bound to this device before
            // starting it.
            deviceThread=new DeviceThread(this);
            deviceThread.StartThread();
        }

        //停止设备线程
        public override void StopDeviceThread()
        {
            if (deviceThread != null)
            {
                deviceThread.AbortThread();
            }
        }

        #endregion

        #region 设备通信接口（发送命令）

        //分组
        public void UpdateChannelByGroup(UInt16 commandid, byte channelno)
        {
            // chIndex and inOrOut both start at 0, so a channel number outside every range below
            // makes input 0 the source.
            int chIndex = 0;
            int inOrOut = 0;
            switch (commandid)
            {
                case CMD_MUTE:
                case CMD_VOLUME:
                case CMD_PHASE:
                    // Mute, volume and phase use channel numbers 3 to 10 for inputs 0 to 7 and 11
                    // to 18 for outputs 0 to 7; for example, channel 12 means output 1.
                    if (channelno >= 3 && channelno <= 10)
                    {
                        chIndex = channelno - 3;
                        inOrOut = 0;
                    }
                    else if (channelno >= 11 && channelno <= 18)
                    {
                        chIndex = channelno - 11;
                        inOrOut = 1;
                    }
                    break;
                case CMD_NOISEGATE:
                case CMD_DIVIDER:
                case CMD_EQUALIZER:
                case CMD_COMPRESSOR:
                case CMD_DELAY:
                case CMD_LIMIT:
                    // The processing blocks use 0 to 7 for inputs and 8 to 15 for outputs; for
                    // example, channel 9 means output 1.
                    if (channelno >= 0 && channelno <= 7)
                    {
                        chIndex = channelno;
                        inOrOut = 0;
                    }
                    else if (channelno >= 8 && channelno <= 15)
                    {
                        chIndex = channelno - 8;
                        inOrOut = 1;
                    }
                    break;
                // Any other command, including the 0x80-range requests, changes nothing.
                default: return;
            }
            //对应通道in/out模块
            if (inOrOut == 0)   //输入
            {
                // For each other channel, a block is copied when both channels hold the same
                // non-zero id in that block's Group slot. The source is privateData's current
                // entry for the changed channel, not the param given to SendMsgToDevice, so that
                // entry must already hold the new value.
                for (int i = 0; i < this.InchannelNum; i++)
                {
                    if (i == chIndex) //数据处理
                    {
                        continue;
                    }
                    if (privateData.Input[chIndex].Group[0] > 0 && privateData.Input[i].Group[0] == privateData.Input[chIndex].Group[0])
                    {
                        privateData.Input[i].Gain = privateData.Input[chIndex].Gain;
                    }
                    if (privateData.Input[chIndex].Group[1] > 0 && privateData.Input[i].Group[1] == privateData.Input[chIndex].Group[1])
                    {
                        privateData.Input[i].Phase = privateData.Input[chIndex].Phase;
                    }
                    if (privateData.Input[chIndex].Group[2] > 0 && privateData.Input[i].Group[2] == privateData.Input[chIndex].Group[2])
                    {
                        privateData.Input[i].Mute = privateData.Input[chIndex].Mute;
                    }
                    if (privateData.Input[chIndex].Group[3] > 0 && privateData.Input[i].Group[3] == privateData.Input[chIndex].Group[3])
                    {
                        privateData.Input[i].Hpf = privateData.Input[chIndex].Hpf;
                    }
                    if (privateData.Input[chIndex].Group[4] > 0 && privateData.Input[i].Group[4] == privateData.Input[chIndex].Group[4])
                    {
                        privateData.Input[i].Lpf = privateData.Input[chIndex].Lpf;
                    }
                    if (privateData.Input[chIndex].Group[5] > 0 && privateData.Input[i].Group[5] == privateData.Input[chIndex].Group[5])
                    {
                        // Equalizer is an array, so this assignment makes both channels share one
                        // EQ_Param array and a later edit to either shows in both; Hpf, Lpf,
                        // Compressor and NoiseGate are structs and are copied by value.
                        privateData.Input[i].Equalizer = privateData.Input[chIndex].Equalizer;
                    }
                    if (privateData.Input[chIndex].Group[6] > 0 && privateData.Input[i].Group[6] == privateData.Input[chIndex].Group[6])
                    {
                        privateData.Input[i].Compressor = privateData.Input[chIndex].Compressor;
                    }
                    if (privateData.Input[chIndex].Group[7] > 0 && privateData.Input[i].Group[7] == privateData.Input[chIndex].Group[7])
                    {
                        privateData.Input[i].NoiseGate = privateData.Input[chIndex].NoiseGate;
                    }
                    if (privateData.Input[chIndex].Group[8] > 0 && privateData.Input[i].Group[8] == privateData.Input[chIndex].Group[8])
                    {
                        privateData.Input[i].Delay = privateData.Input[chIndex].Delay;
                    }
                }
            }
            if (inOrOut == 1)     //输出
            {
                for (int i = 0; i < this.OutchannnelNum; i++)
                {
                    if (i == chIndex) //数据处理
                    {
                        continue;
                    }
                    if (privateData.Output[chIndex].Group[0] > 0 && privateData.Output[i].Group[0] == privateData.Output[chIndex].Group[0])
                    {
                        privateData.Output[i].Gain = privateData.Output[chIndex].Gain;
                    }
                    if (privateData.Output[chIndex].Group[1] > 0 && privateData.Output[i].Group[1] == privateData.Output[chIndex].Group[1])
                    {
                        privateData.Output[i].Phase = privateData.Output[chIndex].Phase;
                    }
                    if (privateData.Output[chIndex].Group[2] > 0 && privateData.Output[i].Group[2] == privateData.Output[chIndex].Group[2])
                    {
                        privateData.Output[i].Mute = privateData.Output[chIndex].Mute;
                    }
                    if (privateData.Output[chIndex].Group[3] > 0 && privateData.Output[i].Group[3] == privateData.Output[chIndex].Group[3])
                    {
                        privateData.Output[i].Hpf = privateData.Output[chIndex].Hpf;
                    }
                    if (privateData.Output[chIndex].Group[4] > 0 && privateData.Output[i].Group[4] == privateData.Output[chIndex].Group[4])
                    {
                        privateData.Output[i].Lpf = privateData.Output[chIndex].Lpf;
                    }
                    if (privateData.Output[chIndex].Group[5] > 0 && privateData.Output[i].Group[5] == privateData.Output[chIndex].Group[5])
                    {
                        // As with inputs, the grouped output channels end up sharing the source's
                        // Equalizer array.
                        privateData.Output[i].Equalizer = privateData.Output[chIndex].Equalizer;
                    }
                    if (privateData.Output[chIndex].Group[6] > 0 && privateData.Output[i].Group[6] == privateData.Output[chIndex].Group[6])
                    {
                        privateData.Output[i].Compressor = privateData.Output[chIndex].Compressor;
                    }
                    if (privateData.Output[chIndex].Group[7] > 0 && privateData.Output[i].Group[7] == privateData.Output[chIndex].Group[7])
                    {
                        // On outputs, slot 7 groups the limiter, where inputs group the noise
                        // gate.
                        privateData.Output[i].Limit = privateData.Output[chIndex].Limit;
                    }
                    if (privateData.Output[chIndex].Group[8] > 0 && privateData.Output[i].Group[8] == privateData.Output[chIndex].Group[8])
                    {
                        privateData.Output[i].Delay = privateData.Output[chIndex].Delay;
                    }
                }
            }
        }

        //生成发送数据包并发送
        public override void SendMsgToDevice(UInt16 commandid, byte channelno, object param, int length = 0)
        {
            // Every call, including pure queries such as GetPublicData, marks the project as
            // changed.
            PublicData.IsSaveProject = true;           //在处理画面通道控件时，置项目参数有变化

            //填充报文
            byte[] byteMsg = null;
            int srcdatalen=0;
            byte dataoffset=0;

            //如果命令有使用数据，将结构体转为byte[]
            if (param != null)
            {
                // Grouping runs only when a parameter object is given.
                byteMsg = StructToBytes(param);
                //分组处理
                UpdateChannelByGroup(commandid, channelno);
            }
            else
            {
                // Placeholder so that byteMsg is never null; srcdatalen is forced to 0 below, so
                // none of it is copied.
                byteMsg= new byte[1];
            }
            //dataOffset
            dataoffset = channelno == CHANNELNO_INVALID ? (byte)0 : (byte)1;
            // A non-zero length overrides the serialized size: a shorter value truncates the data,
            // and a longer one makes Buffer.BlockCopy throw.
            srcdatalen = length == 0 ? byteMsg.Length : length;
            if (param == null)
            {
                srcdatalen = 0;
            }
            //二次封装数据包，包体中包含：通道编号、数据  常用
            DEVICE_MESSAGE TcpMsg = new DEVICE_MESSAGE((UInt16)(srcdatalen + dataoffset));
            TcpMsg.commandid = (byte)commandid;
            TcpMsg.productid = this.ProductID;
            Buffer.BlockCopy(this.DeviceID, 0, TcpMsg.deviceid, 0, this.DeviceID.Length);
            if (channelno != CHANNELNO_INVALID)
            {
                TcpMsg.data[0] = channelno;
            }
            Buffer.BlockCopy(byteMsg, 0, TcpMsg.data, dataoffset, srcdatalen);
            TcpMsg.CheckSum();

            // Only commands below 0xE0 on a connected device go to the socket; everything else
            // goes to the callbacks and is not transmitted.
            if ((DeviceStatus == DEVICE_STATUS.Connected) && (commandid < CMD_APP_BEGIN))
            {
                //插入接收端信息
                if (MsgNotifyMethod != null && DeviceStatus != DEVICE_STATUS.Connected)
                {
                    MsgNotifyMethod(TcpMsg);
                }
                //发送缓冲区中无数据则直接发送   
                //上一次连续发送数据时间
                lock (LstSendMsg)
                {
                    // The new frame is sent at once only when it is the sole entry; otherwise it
                    // waits until SendMsgToDev removes the entries ahead of it.
                    LastCmdTime = PublicData.GetTickCount();
                    LstSendMsg.Add(TcpMsg);
                    if (LstSendMsg.Count == 1)
                    {
                        //发送第一条命令
                        byte[] buf = StructToBytes(TcpMsg);
                        this.SendBufferToDevice(buf, TcpMsg.datalen + MSG_HEADER_LEN);
                    }
                }
            }
            else
            {
                if (MsgNotifyMethod != null)
                {
                    MsgNotifyMethod(TcpMsg);
                }
                if (DeviceDataShow != null)
                {
                    // The display gets only the datalen + 4 bytes that form the frame, tagged with
                    // direction 1.
                    byte[] buf = StructToBytes(TcpMsg);
                    byte[] sendbuffer = new byte[TcpMsg.datalen + MSG_HEADER_LEN];
                    Array.Copy(buf, sendbuffer, sendbuffer.Length);
                    DeviceDataShow(1, "**************", sendbuffer, sendbuffer.Length);
                }
            }
        }

        //生成发送数据包并发送
        public void SendMsgToDev()
        {
            // Called once for each handled incoming frame, checksum failure or buffer reset; it
            // removes the head without comparing it to the reply.
            DEVICE_MESSAGE tcpMsg;
            lock (LstSendMsg)
            {
                //删除第一条命令，设备的各个模块独立，所以不存在错序
                if (LstSendMsg.Count > 0)
                {
                    tcpMsg = LstSendMsg[0];
                    LstSendMsg.RemoveAt(0);
                    //如批量发送命令则再次发送
                    if (LstSendMsg.Count > 0)
                    {
                        //发送第一条命令
                        tcpMsg = LstSendMsg[0];
                        byte[] buf = StructToBytes(tcpMsg);
                        this.SendBufferToDevice(buf, tcpMsg.datalen + MSG_HEADER_LEN);
                    }
                }
            }
        }

        //读取通信线程中数据并解析处理
        public override void RecvMsgFromDevice()
        {
            // New bytes are appended after the iTotalLen bytes left over from the previous call.
            int recvLen = RecvBufferFromDevice(RecvBuff, iTotalLen, RecvBuff.Length - iTotalLen);
            if (recvLen > 0)
            {
                LastRecvDataTicks = PublicData.GetTickCount();
            }
            iTotalLen += recvLen;
            if (iTotalLen <= 0)
            {
                //无数据需处理
                return;
            }
            //接收缓冲区已满，清空
            if (iTotalLen >= RecvBuff.Length)
            {
                // When the buffer has filled to 4050 bytes, all of them are discarded and the
                // queue advances by one, as if a reply had arrived.
                Array.Clear(RecvBuff, 0, RecvBuff.Length);
                iTotalLen = 0;
                SendMsgToDev();
                return;
            }
            //解析报文
            int offset = 0;

            //循环处理数据
            while (iTotalLen > 0)
            {
                //包头不完整，等待后续数据
                if (iTotalLen < MSG_HEADER_LEN)
                {
                    break;
                }
                //检测第一、二个字节是否符合，先检测包头
                if (RecvBuff[offset] != 0xFF || RecvBuff[offset + 1] != 0x55)
                {
                    // Resynchronizes one byte at a time until an FF 55 header is found.
                    ++offset;
                    --iTotalLen;
                    continue;
                }
                //临时缓冲区设置为0
                Array.Clear(tmpRecvBuff, 0, tmpRecvBuff.Length);

                //拷贝完整数据报文
                Array.Copy(RecvBuff, offset, tmpRecvBuff, 0, iTotalLen);

                // tmpRecvBuff now holds everything from the candidate header onward, so
                // BytesToStruct reads the frame from index 0.
                int recvmsglen = 0;

                //获取包头、数据长度，再检测总长度是否够
                recvmsglen = RecvBuff[offset + 3];
                // The length field is read low byte first, matching the little-endian marshalling
                // of datalen.
                recvmsglen <<= 8;
                recvmsglen += RecvBuff[offset + 2];
                //数据长度须在协议范围内（含ProductID、设备ID、命令ID及校验码）
                if (recvmsglen < 10 || recvmsglen > MSG_DATA_LEN + 9)
                {
                    // A length below 10 cannot hold productid, deviceid, commandid and checksum,
                    // and one above 1359 would not fit the 1350-byte data area, so the FF 55 pair
                    // is treated as noise and skipped by one byte.
                    ++offset;
                    --iTotalLen;
                    continue;
                }
                // Adding the 4 header bytes gives the whole frame, at most 1363 bytes, exactly the
                // marshalled size of DEVICE_MESSAGE.
                recvmsglen += MSG_HEADER_LEN;
                //是否满足一包数据长度
                if (iTotalLen >= recvmsglen)
                {
                    // Only recvmsglen bytes are copied into the reused RecvMsg.
                    RecvMsg = (DEVICE_MESSAGE)BytesToStruct(tmpRecvBuff, recvmsglen, RecvMsg.GetType());
                    //获取checksum值
                    byte checksum = RecvMsg.data[recvmsglen - MSG_HEADER_LEN - 9 - 1];
                    //重新计算checksum，不符则丢弃该包
                    RecvMsg.CheckSum();
                    // CheckSum overwrites data[datalen − 10], so the received byte is saved first
                    // and compared afterwards. For example, datalen 11 gives recvmsglen 15 and
                    // index 15 − 4 − 9 − 1 = 1.
                    if (checksum != RecvMsg.data[recvmsglen - MSG_HEADER_LEN - 9 - 1])
                    {
                        // A frame that fails the checksum is skipped as a whole, since its length
                        // has already been validated, and the queue still advances.
                        SendMsgToDev();
                        iTotalLen -= recvmsglen;
                        offset += recvmsglen;
                        continue;
                    }

                    // Formats the sender id in the same hyphenated form as DeviceMAC, so the cases
                    // below act only on replies from this device.
                    string strUuid = string.Format("{0:X2}-{1:X2}-{2:X2}-{3:X2}-{4:X2}-{5:X2}", RecvMsg.deviceid[0]
                                          , RecvMsg.deviceid[1]
                                          , RecvMsg.deviceid[2]
                                          , RecvMsg.deviceid[3]
                                          , RecvMsg.deviceid[4]
                                          , RecvMsg.deviceid[5]);
                    switch (RecvMsg.commandid)
                    {
                        case CMD_SYSPASSWORD:
                            if (ProductID == RecvMsg.productid && strUuid.Equals(DeviceMAC))
                            {
                                // Acts only on a pending check, status 2 set by CheckSysPsw;
                                // data[0] == 0 means the device accepted the password.
                                if (CheckPswStatus == 2)
                                {
                                    if (RecvMsg.data[0] == 0)
                                    {
                                        // Acceptance continues the login chain by requesting the
                                        // public data.
                                        CheckPswStatus = 0;                      //验证通过
                                        //获取公共数据
                                        GetPublicData();
                                    }
                                    else
                                    {
                                        CheckPswStatus = 1;                      //验证失败
                                        // A refusal closes the socket, which also sets IsDeleted.
                                        CloseConnection();                       //关闭连接
                                    }
                                }
                            }
                            break;
                        case CMD_GETPUBDATA:
                            // The length passed is datalen − 4 − 6 = datalen − 10, the payload
                            // without the checksum. GetPrivateData(0) queues behind this request,
                            // which is still at the head, so the SendMsgToDev call after the
                            // switch transmits it; CurDocIndex is set before that reply can be
                            // parsed.
                            if (ProductID == RecvMsg.productid && strUuid.Equals(DeviceMAC))
                            {
                                //公用数据赋值
                                publicData = (Pubic_Data)BytesToStruct(RecvMsg.data, RecvMsg.datalen - MSG_HEADER_LEN - DEVICEID_LEN, typeof(Pubic_Data));
                                //获取当前预设值
                                GetPrivateData(0);
                                //获取当前预设序号
                                CurDocIndex = publicData.ProgramID;
                            }
                            break;
                        case CMD_GETPRIMODE:
                            // Applied only while CurDocIndex equals publicData.ProgramID, which
                            // the public-data step has just made true; the copied payload is then
                            // converted with NettoHostByteOrder.
                            if (ProductID == RecvMsg.productid && strUuid.Equals(DeviceMAC))
                            {
                                //该预设为设置中最后一条查询的预设
                                if (CurDocIndex == publicData.ProgramID)
                                {
                                    //C预设赋值
                                    privateData = (Private_Data)BytesToStruct(RecvMsg.data, RecvMsg.datalen - MSG_HEADER_LEN - DEVICEID_LEN, typeof(Private_Data));
                                    //取反
                                    privateData.NettoHostByteOrder();
                                }
                            }
                            break;
                        case CMD_DOPRE:
                            // The reply to a preset execution carries that preset's data:
                            // ProgramID takes CurDocIndex, privateData is replaced, and commandid
                            // is rewritten so listeners handle the frame as a CMD_GETPRIMODE
                            // reply.
                            if (ProductID == RecvMsg.productid && strUuid.Equals(DeviceMAC))
                            {
                                //更新公用数据中使用预设
                                publicData.ProgramID = (byte)CurDocIndex;
                                privateData = (Private_Data)BytesToStruct(RecvMsg.data, RecvMsg.datalen - MSG_HEADER_LEN - DEVICEID_LEN, typeof(Private_Data));
                                //取反
                                privateData.NettoHostByteOrder();
                                RecvMsg.commandid = CMD_GETPRIMODE;
                            }
                            break;
                        case CMD_GETPRESTA:
                            break;
                        case CMD_SETPREDTA:
                            break;
                    }
                    // Listeners get every frame that passes the checksum, whether or not it
                    // matched this device.
                    if (MsgNotifyMethod != null)
                        MsgNotifyMethod(RecvMsg);
                    //发送新的命令
                    SendMsgToDev();

                    // Consumes the frame and continues with any bytes after it.
                    iTotalLen -= recvmsglen;
                    offset += recvmsglen;
                }
                else
                {
                    // An incomplete frame waits for the next call, with its header still at
                    // offset.
                    break;
                }
            }

            //将剩余数据拷贝到接收缓冲区
            Array.Copy(RecvBuff, offset, tmpRecvBuff, 0, iTotalLen);
            // Moves the unconsumed tail to the start of RecvBuff through tmpRecvBuff and clears
            // the rest, so pending bytes again begin at index 0.
            Array.Clear(RecvBuff, 0, RecvBuff.Length);
            Array.Copy(tmpRecvBuff, 0, RecvBuff, 0, iTotalLen);
        }

        //处理接收到的数据
        private void DoRecvData(byte[] buffer)
        {
            DEVICE_MESSAGE TcpMsg = new DEVICE_MESSAGE(1);
        }

        #endregion

        #region 发送通信协议命令

        //验证设备登录密码
        public void CheckSysPsw()
        {
            CHLabel psw = new CHLabel(CHLableLenght);
            byte[] srcdata = null;
            // psw.buffer is cleared, then filled with the password at offset 0 and again at offset
            // 6; 12 bytes of it are sent.
            Array.Clear(psw.buffer, 0, psw.buffer.Length);
            srcdata = Encoding.Default.GetBytes(DevSysPassword);
            Array.Copy(srcdata, psw.buffer, srcdata.Length);

            Array.Copy(srcdata, 0, psw.buffer, DEVSYSPSW_Len, srcdata.Length);
            // Status 2 marks the check as pending, so the CMD_SYSPASSWORD reply handler acts on
            // the answer.
            CheckPswStatus = 2;
            SendMsgToDevice(CMD_SYSPASSWORD, CHANNELNO_INVALID, psw, DEVSYSPSW_Len * 2);
        }

        //获取公用数据(编号)
        public void GetPublicData()
        {
            // No param and no channel give a 14-byte frame with an empty payload, and grouping is
            // skipped.
            SendMsgToDevice(CMD_GETPUBDATA, CHANNELNO_INVALID, null, 0);
        }

        //获取CEQ预设值
        public void GetPrivateData(byte DataIndex)
        {
            // The index is passed as param, so it goes through StructToBytes and into
            // UpdateChannelByGroup, which returns at once for this command; the reply is handled
            // in the CMD_GETPRIMODE case.
            SendMsgToDevice(CMD_GETPRIMODE, CHANNELNO_INVALID, DataIndex, 0);
        }

        //获取设备发射或接收电平总和
        public void GetDeviceCirLevel()
        {
            // Level and compression queries carry no payload and no channel byte.
            SendMsgToDevice(CMD_GETLEVEL, CHANNELNO_INVALID, null, 0);
        }

        //获取设备压缩器压缩程度
        public void GetDeviceCompressionQuantity()
        {
            SendMsgToDevice(CMD_GETCOMPRE, CHANNELNO_INVALID, null, 0);
        }

        #endregion
       
    }
}
