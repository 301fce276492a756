/*
 * Defines the fixed binary layouts of the audio processor's parameter blocks: single filter and
 * dynamics settings, whole input and output channels, device-wide public data, a preset
 * (Private_Data) and an address record. Every struct is sequential with Pack = 1 and fixed-size
 * ByValArray fields, so StructToBytes and BytesToStruct map it byte for byte onto a protocol
 * payload or a preset file. The constructors allocate every array and load defaults, taking EQ
 * band frequencies from DeviceRP48.EQFreDefault. SetNetByteOrder and NettoHostByteOrder walk the
 * nested structs and pass each UInt16 through the PublicData converters, changing fields and array
 * elements in place.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AudioAPP.Protocol;
using AudioAPP.Data;

namespace AudioAPP.Device
{
    # region struct define
    /// <summary>
    /// 噪声门
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Noise_Gate
    {
        /// <summary>
        /// Marshalled size is 7 bytes: three UInt16 values followed by the one-byte switch, with no
        /// padding because of Pack = 1.
        /// </summary>
        public UInt16 Threshold;   //噪声门阈值
        public UInt16 AttackTime;   //噪声门起音时间
        public UInt16 ReleaseTime; //噪声门释音时间
        public byte Bypass;  //噪声门开关
        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            // Only the three UInt16 fields are converted; Bypass is a single byte and has no byte
            // order.
            Threshold = PublicData.HosttoNetByteOrder(Threshold);
            AttackTime = PublicData.HosttoNetByteOrder(AttackTime);
            ReleaseTime = PublicData.HosttoNetByteOrder(ReleaseTime);
        }
    }

    /// <summary>
    /// 分频器
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Xover
    {
        /// <summary>
        /// Marshalled size is 4 bytes, so the Hpf and Lpf pair takes 8 bytes in every channel
        /// block.
        /// </summary>
        public UInt16 Frequency;   //滤波器截止点频率
        public byte Type;          //滤波器阶数
        public byte Bypass;        //滤波器开关
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <returns>滤波器</returns>
        public Xover(UInt16 fre)
        {
            // A new filter gets Type 0 and Bypass 1. The cut-off comes from the caller: the
            // channel constructors below pass 20 for the high-pass and 22000 for the low-pass.
            Frequency = fre;
            Type = 0;
            Bypass = 1;
        }

        /// <summary>
        /// Applies the constructor's defaults to an existing value, so a filter held in a field or
        /// array slot can be reset without replacing it.
        /// </summary>
        public void XOverInit(UInt16 fre)
        {
            Frequency = fre;
            Type = 0;
            Bypass = 1;
        }

        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            // Frequency is the only multi-byte field here.
            Frequency = PublicData.HosttoNetByteOrder(Frequency);
        }

    }

    /// <summary>
    /// 均衡参数
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct EQ_Param
    {
        /// <summary>
        /// Marshalled size is 8 bytes, so each seven-band Equalizer array below takes 56 bytes.
        /// </summary>
        public UInt16 Frequency;   //均衡频率
        public UInt16 Level;       //均衡增益
        public UInt16 QValue;      //均衡Q值
        public byte Type;          //均衡阶数
        public byte Bypass;        //均衡开关 	
        /// <summary>
        /// 均衡构造函数
        /// </summary>
        public EQ_Param(int flag)
        {	//Start by initializing the filter 
            // Defaults are raw values: frequency 20, level 150, Q 432, with Type and Bypass 0. The
            // channel constructors follow this with EQInit, which replaces the frequency with a
            // per-band value.
            Frequency = 20;
            Level = 150;
            QValue = 432;
            Type = 0;
            Bypass = 0;
        }
        /// <summary>
        /// The frequency defaults to 0 when omitted. The channel constructors pass
        /// DeviceRP48.EQFreDefault[i], so the bands start at 63, 126, 252 and so on up to 4032.
        /// </summary>
        public void EQInit(UInt16 frequency = 0)
        {	//Start by initializing the filter 
            Frequency = frequency;
            Level = 150;
            QValue = 432;
            Type = 0;
            Bypass = 0;
        }

        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            Frequency = PublicData.HosttoNetByteOrder(Frequency);
            Level = PublicData.HosttoNetByteOrder(Level);
            QValue = PublicData.HosttoNetByteOrder(QValue);
        }
    }

    /// <summary>
    /// 压缩参数
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct COMP_Param
    {
        /// <summary>
        /// Marshalled size is 10 bytes: four UInt16 values, then the Knee and Bypass bytes.
        /// </summary>
        public UInt16 Threshold;    //阈值
        public UInt16 Ratio;       //比例
        public UInt16 AttackTime;  //启动时间
        public UInt16 ReleaseTime; //释放时间
        public byte Knee;          //拐点  yes or no
        public byte Bypass;        //开关，is or not enabled   	
        /// <summary>
        /// 网络传输结构体转字节流
        /// </summary>
        public void SetNetByteOrder()
        {
            // All four UInt16 fields are converted; Knee and Bypass are single bytes.
            Threshold = PublicData.HosttoNetByteOrder(Threshold);
            Ratio = PublicData.HosttoNetByteOrder(Ratio);
            AttackTime = PublicData.HosttoNetByteOrder(AttackTime);
            ReleaseTime = PublicData.HosttoNetByteOrder(ReleaseTime);
        }
    }

    /// <summary>
    /// 均衡参数存储文件结构
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct EQDocParam
    {
        /// <summary>
        /// Marshalled size is 1 + 4 + 4 + 7 × 8 = 65 bytes. The block holds an index, the two
        /// filters and the equalizer bank.
        /// </summary>
        public byte EQIndex;
        public Xover Hpf;                       //高通分频器
        public Xover Lpf;                       //低通分频器
        /// <summary>
        /// The layout always reserves seven EQ_Param slots here, matching the seven entries of
        /// DeviceRP48.EQFreDefault.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public EQ_Param[] Equalizer;            //输入均衡器
        /// <summary>
        /// EQDocParam构造函数
        /// </summary>
        public EQDocParam(byte EQNum)
        {
            this.EQIndex = 0;
            this.Hpf = new Xover(20);
            this.Lpf = new Xover(22000);
            // EQNum must be at most 7, because each band reads DeviceRP48.EQFreDefault[i] and that
            // table has seven entries.
            Equalizer = new EQ_Param[EQNum];
            for (int i = 0; i < EQNum; i++)
            {
                // Equalizer[i] is an array element, so EQInit changes the stored value itself; the
                // same call on a copied EQ_Param would be lost.
                Equalizer[i] = new EQ_Param(0);
                Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
            }
        }
    }

    /// <summary>
    /// 输入通道信息结构体
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct InPutParam
    {
        /// <summary>
        /// Field order is the wire order. InSource, Phase and Mute are one byte each, and Gain is a
        /// UInt16 between them.
        /// </summary>
        public byte InSource;                        //输入采样选择
        public UInt16 Gain;                          //通道输入增益
        public byte Phase;                           //通道相位设置 
        public byte Mute;                            //通道输入静音开关
        public Xover Hpf;                            //高通分频器
        public Xover Lpf;                            //低通分频器
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public EQ_Param[] Equalizer;                //输入均衡器
        public COMP_Param Compressor;               //输入压缩器           						
        public Noise_Gate NoiseGate;	            //噪声门                
        public Delay_Param Delay;                   //输入延时器		
        /// <summary>
        /// Nine group ids, one per parameter block. DeviceRP48.UpdateChannelByGroup copies block k
        /// from a changed channel to each other channel whose Group[k] equals it and is non-zero: 0
        /// Gain, 1 Phase, 2 Mute, 3 Hpf, 4 Lpf, 5 Equalizer, 6 Compressor, 7 NoiseGate, 8 Delay.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] Group;						//输入Group使能控制
        /// <summary>
        /// InPutParam构造函数
        /// </summary>
        public InPutParam(byte EQNum)
        {
            Mute = 0;
            Gain = 0;
            InSource = 0;
            Phase = 0;
            Hpf = new Xover(20);
            Lpf = new Xover(22000);
            // The noise gate starts at threshold 0, attack 45 and release 724 as raw stored
            // values, and Bypass stays 0.
            this.NoiseGate = new Noise_Gate();
            this.NoiseGate.Threshold = 0;
            this.NoiseGate.AttackTime = 45;
            this.NoiseGate.ReleaseTime = 724;

            // The same EQNum ≤ 7 limit applies here, since each band indexes
            // DeviceRP48.EQFreDefault.
            Equalizer = new EQ_Param[EQNum];
            for (int i = 0; i < EQNum; i++)
            {
                Equalizer[i] = new EQ_Param(0);
                Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
            }
            // The compressor keeps the default Knee and Bypass of 0. The raw threshold 1140,
            // attack 45, release 724 and ratio 10 are repeated for the output compressor.
            this.Compressor = new COMP_Param();
            this.Compressor.Threshold = 1140;  //-19dB
            this.Compressor.AttackTime = 45;
            this.Compressor.ReleaseTime = 724;
            this.Compressor.Ratio = 10;
            Delay = new Delay_Param();
            // All group ids start at 0, which UpdateChannelByGroup never treats as a group.
            Group = new byte[9];
        }
    }

    /// <summary>
    /// 输出通道信息结构体
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct OutPutParam
    {
        /// <summary>
        /// Four slots each, for source switches and source gains. Private_Data.SetNetByteOrder
        /// converts InChannelGain by fixed indices 0 to 3.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] InChannelEnable;              	//IN1-IN8   输出源选择
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public UInt16[] InChannelGain;                  //IN1-IN8   输出源放大增益设置
        public UInt16 Gain;                      	//输出增益
        public byte Phase;                           //输出相位
        public byte Mute;                            //输出静音
        public Xover Hpf; 							              //高通分频器
        public Xover Lpf; 							              //低通分频器
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public EQ_Param[] Equalizer; 		              //输出均衡器
        public COMP_Param Compressor;               		//输出压缩器
        public Limit_Param Limit; 						          //输出限幅器
        public Delay_Param Delay; 						          //输出延时器
        /// <summary>
        /// The same nine group slots as InPutParam, except that slot 7 groups Limit instead of a
        /// noise gate.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] Group; 						                //输出Group使能控制
        /// <summary>
        /// OutPutParam构造函数
        /// </summary>
        public OutPutParam(byte EQNum)
        {
            Mute = 0;
            Gain = 0;
            Phase = 0;
            // Every source starts disabled with raw gain 600, the same value BaseDevice uses for
            // DeviceVolume.
            InChannelEnable = new byte[] { 0, 0, 0, 0 };
            InChannelGain = new UInt16[] { 600, 600, 600, 600 };
            Hpf = new Xover(20);
            Lpf = new Xover(22000);
            Equalizer = new EQ_Param[EQNum];
            for (int i = 0; i < EQNum; i++)
            {
                Equalizer[i] = new EQ_Param(0);
                Equalizer[i].EQInit(DeviceRP48.EQFreDefault[i]);
            }
            Compressor = new COMP_Param();
            Compressor.Threshold = 1140;  //-19dB
            Compressor.AttackTime = 45;
            Compressor.ReleaseTime = 724;
            Compressor.Ratio = 10;
            // The delay is created with its Dealy field zeroed; the limiter gets the compressor's
            // raw threshold 1140 and release 724.
            Delay = new Delay_Param();
            Delay.Dealy = 0;
            Limit = new Limit_Param();
            Limit.Threshold = 1140;  //-19dB
            Limit.ReleaseTime = 724;
            Group = new byte[9];
        }
    }

    //设备公共信息
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Pubic_Data
    {
        /// <summary>
        /// The right-hand numbers give each field's byte count; the two ChannelName arrays add 4
        /// input and 8 output label slots, sized by that type.
        /// </summary>
        public UInt16 ProductID;	     //设备产品ID 出厂设置 只读      2
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] DeviceID; 		 //设备标识号 由ProductID+出厂编码组成固定为6 只读 	  6
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Description;    //设备描述 填充0x00后超过20结尾                        20
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Location;       //设备地理位置 填充0x00后超过20结尾                    20
        public byte DeviceGroup; 	     //设备组ID 0xFF表示取消分组                              1
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] IP; 			 //设备网络地址                                           4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] SubnetMask; //设备子网掩码                                            4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] GateWay;     //设备网关                                              4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public ChannelName[] InputLabel;  //设备输入通道标签
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ChannelName[] OutputLabel;  //设备输出通道标签
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] PanelLockPassword; //面板锁定密码                                 4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] SystemPassword;   //系统密码保护密码                             6
        public byte ProgramID;           //配置文件加锁                                  1
        public byte CheckSum; 		     //校验和                                        1
        /// <summary>
        /// Pubic_Data构造函数
        /// </summary>
        public Pubic_Data(byte InCHNum = 4, byte OutCHNum = 8)
        {
            // The default arguments give 4 input and 8 output labels, matching BaseDevice's
            // default channel counts.
            ProductID = 0;
            DeviceID = new byte[6];
            Description = new byte[20];
            Location = new byte[20];
            DeviceGroup = 0;
            IP = new byte[4];
            SubnetMask = new byte[4];
            GateWay = new byte[4];

            // Input labels use letters counted from 'A', so with 4 inputs they read "In A" to "In
            // D".
            InputLabel = new ChannelName[InCHNum];
            char incharbace = 'A';
            string str = "In ";
            for (int i = 0; i < InCHNum; i++)
            {
                str = "In " + string.Format("{0}", ((char)(incharbace + i)).ToString());
                InputLabel[i] = new ChannelName(16);
                // Copies str.Length bytes of the UTF-8 encoding. These labels are ASCII, so the
                // byte count equals the character count, and the rest of CHName stays as
                // ChannelName(16) created it.
                Array.Copy(Encoding.UTF8.GetBytes(str), InputLabel[i].CHName, str.Length);
            }

            OutputLabel = new ChannelName[OutCHNum];
            for (int i = 0; i < OutCHNum; i++)
            {
                // Output labels are numbered from 1, so with 8 outputs they read "Out 1" to "Out
                // 8".
                str = "Out " + string.Format("{0}", (1 + i)).ToString();
                OutputLabel[i] = new ChannelName(16);
                Array.Copy(Encoding.UTF8.GetBytes(str), OutputLabel[i].CHName, str.Length);
            }

            PanelLockPassword = new byte[4];
            SystemPassword = new byte[6];
            ProgramID = 0;
            CheckSum = 0;
        }
        /// <summary>
        /// 网络字节顺序转换成主机字节顺序
        /// </summary>
        public void NettoHostByteOrder()
        {
            // Only ProductID is converted; the other fields declared as byte or byte[] have no
            // byte order.
            this.ProductID = PublicData.NettoHost(this.ProductID);
        }
    }

    /// <summary>
    /// One preset: test-signal settings, four input blocks, eight output blocks and a checksum
    /// byte. DeviceRP48 fills it from CMD_GETPRIMODE and CMD_DOPRE payloads and then calls
    /// NettoHostByteOrder on it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct Private_Data
    {
        public byte Status;       //预设值状态
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Name;     //设备本地预设值名称
        /// <summary>
        /// Three test-signal slots; both byte-order methods loop over TestSignalGain by its actual
        /// Length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] TestSignalMute;  //测试信号开关【ok】
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public UInt16[] TestSignalGain;  //测试信号增益【ok】
        public UInt16 ToneFreq;    //测试信号频率
        /// <summary>
        /// The input blocks come first in the marshalled image, followed by the output blocks, with
        /// the counts 4 and 8 fixed by SizeConst.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public InPutParam[] Input;             //输入通道参数定义 【ok】
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public OutPutParam[] Output;            //输出通道参数定义 【ok】
        public byte CheckSum;         //校验和 【ok】
        /// <summary>
        /// Private_Data构造函数
        /// </summary>
        public Private_Data(byte InCHNum = 4, byte OutCHNum = 8, byte EQNums = 7)
        {
            // The Input array is always 4 long but is filled for InCHNum entries, so InCHNum must
            // be at most 4; Output is sized by OutCHNum.
            this.Status = 0;
            this.Name = new byte[20];
            this.TestSignalMute = new byte[3];
            this.TestSignalGain = new UInt16[3];
            this.ToneFreq = 0;
            this.Input = new InPutParam[4];
            for (int i = 0; i < InCHNum; i++)
            {
                Input[i] = new InPutParam(EQNums);
            }
            this.Output = new OutPutParam[OutCHNum];
            for (int i = 0; i < OutCHNum; i++)
            {
                Output[i] = new OutPutParam(EQNums);
            }
            this.CheckSum = 0;
        }
        /// <summary>
        /// Rewrites the whole preset in place: test gains, tone frequency, then every UInt16 of
        /// every input and output channel. Private_Data is a value type, so calling this on a copy
        /// leaves the original unchanged.
        /// </summary>
        public void SetNetByteOrder()
        {
            for (int i = 0; i < this.TestSignalGain.Length; i++)
            {
                this.TestSignalGain[i] = PublicData.HosttoNetByteOrder(this.TestSignalGain[i]);
            }
            this.ToneFreq = PublicData.HosttoNetByteOrder(this.ToneFreq);
            for (int i = 0; i < this.Input.Length; i++)
            {
                // Input[i] is an array element, so the nested SetNetByteOrder calls on Hpf, Lpf
                // and the others change the stored struct rather than a temporary copy.
                this.Input[i].Gain = PublicData.HosttoNetByteOrder(this.Input[i].Gain);
                this.Input[i].Hpf.SetNetByteOrder();
                this.Input[i].Lpf.SetNetByteOrder();
                for (int j = 0; j < this.Input[i].Equalizer.Length; j++)
                {
                    this.Input[i].Equalizer[j].SetNetByteOrder();
                }
                this.Input[i].Compressor.SetNetByteOrder();
                this.Input[i].Delay.SetNetByteOrder();
                this.Input[i].NoiseGate.SetNetByteOrder();
            }
            for (int i = 0; i < this.Output.Length; i++)
            {
                // The four source gains are converted by fixed index, so each output's
                // InChannelGain must hold at least four entries.
                this.Output[i].InChannelGain[0] = PublicData.HosttoNetByteOrder(this.Output[i].InChannelGain[0]);
                this.Output[i].InChannelGain[1] = PublicData.HosttoNetByteOrder(this.Output[i].InChannelGain[1]);
                this.Output[i].InChannelGain[2] = PublicData.HosttoNetByteOrder(this.Output[i].InChannelGain[2]);
                this.Output[i].InChannelGain[3] = PublicData.HosttoNetByteOrder(this.Output[i].InChannelGain[3]);
                this.Output[i].Gain = PublicData.HosttoNetByteOrder(this.Output[i].Gain);
                this.Output[i].Hpf.SetNetByteOrder();
                this.Output[i].Lpf.SetNetByteOrder();
                for (int j = 0; j < this.Output[i].Equalizer.Length; j++)
                {
                    this.Output[i].Equalizer[j].SetNetByteOrder();
                }
                this.Output[i].Compressor.SetNetByteOrder();
                this.Output[i].Delay.SetNetByteOrder();
                this.Output[i].Limit.SetNetByteOrder();
            }
        }

        /// <summary>
        /// 网络字节顺序转换成主机字节顺序
        /// </summary>
        public void NettoHostByteOrder()
        {
            // The receive direction converts each UInt16 inline with PublicData.NettoHost instead
            // of calling the nested SetNetByteOrder helpers.
            for (int i = 0; i < this.TestSignalGain.Length; i++)
            {
                this.TestSignalGain[i] = PublicData.NettoHost(this.TestSignalGain[i]);
            }
            this.ToneFreq = PublicData.NettoHost(this.ToneFreq);

            for (int i = 0; i < this.Input.Length; i++)
            {
                Input[i].Gain = PublicData.NettoHost(Input[i].Gain);
                Input[i].Hpf.Frequency = PublicData.NettoHost(Input[i].Hpf.Frequency);
                Input[i].Lpf.Frequency = PublicData.NettoHost(Input[i].Lpf.Frequency);
                for (int j = 0; j < Input[i].Equalizer.Length; j++)
                {
                    Input[i].Equalizer[j].Frequency = PublicData.NettoHost(Input[i].Equalizer[j].Frequency);
                    Input[i].Equalizer[j].Level = PublicData.NettoHost(Input[i].Equalizer[j].Level);
                    Input[i].Equalizer[j].QValue = PublicData.NettoHost(Input[i].Equalizer[j].QValue);
                }
                Input[i].Compressor.AttackTime = PublicData.NettoHost(Input[i].Compressor.AttackTime);
                Input[i].Compressor.ReleaseTime = PublicData.NettoHost(Input[i].Compressor.ReleaseTime);
                Input[i].Compressor.Threshold = PublicData.NettoHost(Input[i].Compressor.Threshold);
                Input[i].Compressor.Ratio = PublicData.NettoHost(Input[i].Compressor.Ratio);
                Input[i].Delay.Dealy = PublicData.NettoHost(Input[i].Delay.Dealy);
                //噪声门具备参数		
                Input[i].NoiseGate.AttackTime = PublicData.NettoHost(Input[i].NoiseGate.AttackTime);
                Input[i].NoiseGate.ReleaseTime = PublicData.NettoHost(Input[i].NoiseGate.ReleaseTime);
                Input[i].NoiseGate.Threshold = PublicData.NettoHost(Input[i].NoiseGate.Threshold);
            }

            for (int i = 0; i < this.Output.Length; i++)
            {
                // This loop follows InChannelGain.Length, so it works for any array length, unlike
                // the fixed indices in SetNetByteOrder.
                for (int j = 0; j < Output[i].InChannelGain.Length; j++)
                {
                    Output[i].InChannelGain[j] = PublicData.NettoHost(Output[i].InChannelGain[j]);
                }
                Output[i].Gain = PublicData.NettoHost(Output[i].Gain);
                Output[i].Hpf.Frequency = PublicData.NettoHost(Output[i].Hpf.Frequency);
                Output[i].Lpf.Frequency = PublicData.NettoHost(Output[i].Lpf.Frequency);
                for (int j = 0; j < Output[i].Equalizer.Length; j++)
                {
                    Output[i].Equalizer[j].Frequency = PublicData.NettoHost(Output[i].Equalizer[j].Frequency);
                    Output[i].Equalizer[j].Level = PublicData.NettoHost(Output[i].Equalizer[j].Level);
                    Output[i].Equalizer[j].QValue = PublicData.NettoHost(Output[i].Equalizer[j].QValue);
                }
                Output[i].Compressor.AttackTime = PublicData.NettoHost(Output[i].Compressor.AttackTime);
                Output[i].Compressor.ReleaseTime = PublicData.NettoHost(Output[i].Compressor.ReleaseTime);
                Output[i].Compressor.Threshold = PublicData.NettoHost(Output[i].Compressor.Threshold);
                Output[i].Compressor.Ratio = PublicData.NettoHost(Output[i].Compressor.Ratio);
                Output[i].Delay.Dealy = PublicData.NettoHost(Output[i].Delay.Dealy);
                //限幅器参数
                Output[i].Limit.ReleaseTime = PublicData.NettoHost(Output[i].Limit.ReleaseTime);
                Output[i].Limit.Threshold = PublicData.NettoHost(Output[i].Limit.Threshold);
            }
        }
    }
    /// <summary>
    /// 设备内部定义地址存储结构
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct DeviceAddress
    {
        /// <summary>
        /// Marshalled size is 6 + 4 + 4 + 4 = 18 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] deviceid; //设备标识 6
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] ip;      //设备IP地址 4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] subnetmask; //设备子网掩码 4
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] gateway;//设备网关 4
        /// <summary>
        /// DeviceAddress构造函数
        /// </summary>
        public DeviceAddress(byte length)
        {
            // All four arrays are allocated at their SizeConst lengths so the struct can be
            // marshalled; they start zero-filled.
            this.deviceid = new byte[6];
            this.ip = new byte[4]; ;          //设备IP地址                         
            this.subnetmask = new byte[4]; ;  //设备子网掩码                        
            this.gateway = new byte[4]; ;     //设备网关                          
        }
    }
    #endregion
}
