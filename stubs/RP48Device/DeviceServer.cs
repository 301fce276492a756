// Stand-in for the RP48 network DSP audio processor (this machine has none).
// It speaks the RP48 protocol: UDP port 8234 for scan and address change,
// TCP port 8234 on each device's address for everything else. It does no audio processing:
// it keeps each device's Pubic_Data and Private_Data and computes levels from them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using AudioAPP.Data;
using AudioAPP.Device;

namespace RP48Device
{
    /// <summary>
    /// 一台模拟设备
    /// </summary>
    public class ServedDevice
    {
        public string Name;                     //设备名称
        public string IP;                       //TCP服务地址
        public byte[] DeviceID;                 //设备标识(6字节)
        public Pubic_Data publicData;           //公共数据
        public Private_Data privateData;        //当前预设

        internal TcpListener listener;
        internal List<TcpClient> clients = new List<TcpClient>();
    }

    /// <summary>
    /// 模拟设备服务(UDP扫描/改地址，每台设备一个TCP服务)
    /// </summary>
    public class DeviceServer
    {
        public const int Port = 8234;
        public const UInt16 ProductID = 0x0148;

        public List<ServedDevice> Devices = new List<ServedDevice>();

        private UdpClient udpClient;
        private bool running;

        public DeviceServer(string baseIp = "127.0.0.1", int count = 1, string password = "")
        {
            byte[] ip = IPAddress.Parse(baseIp).GetAddressBytes();
            byte[] psw = Encoding.Default.GetBytes(password ?? "");
            for (int i = 0; i < count; i++)
            {
                ServedDevice dev = new ServedDevice();
                dev.Name = "RP48-" + (i + 1);
                dev.DeviceID = new byte[] { 0x00, 0x52, 0x50, 0x34, 0x38, (byte)(i + 1) };
                byte[] devip = new byte[] { ip[0], ip[1], ip[2], (byte)(ip[3] + i) };
                dev.IP = string.Join(".", devip);

                dev.publicData = new Pubic_Data(4, 8);
                dev.publicData.ProductID = ProductID;
                Array.Copy(dev.DeviceID, dev.publicData.DeviceID, 6);
                byte[] name = Encoding.UTF8.GetBytes(dev.Name);
                Array.Copy(name, dev.publicData.Description, name.Length);
                Array.Copy(devip, dev.publicData.IP, 4);
                dev.publicData.SubnetMask = new byte[] { 255, 0, 0, 0 };
                Array.Copy(psw, dev.publicData.SystemPassword, Math.Min(psw.Length, 6));

                dev.privateData = new Private_Data(4, 8, 7);
                Devices.Add(dev);
            }
        }

        //启动服务
        public void Start()
        {
            running = true;
            //独占端口(Mono默认可共用，第二个模拟程序会悄悄分走报文)
            udpClient = new UdpClient(AddressFamily.InterNetwork);
            udpClient.ExclusiveAddressUse = true;
            udpClient.Client.Bind(new IPEndPoint(IPAddress.Any, Port));
            Thread t = new Thread(UdpThread);
            t.IsBackground = true;
            t.Start();
            foreach (ServedDevice dev in Devices)
            {
                Listen(dev);
            }
        }

        //停止服务，关闭所有端口
        public void Stop()
        {
            running = false;
            udpClient.Close();
            foreach (ServedDevice dev in Devices)
            {
                dev.listener.Stop();
                lock (dev.clients)
                {
                    foreach (TcpClient c in dev.clients)
                    {
                        c.Close();
                    }
                    dev.clients.Clear();
                }
            }
        }

        #region UDP: CMD_SCANDEVICE, CMD_SETADDR

        private void UdpThread()
        {
            while (running)
            {
                IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                byte[] buff;
                try
                {
                    buff = udpClient.Receive(ref remote);
                }
                catch (Exception)
                {
                    if (running)
                        continue;
                    break;
                }
                if (buff.Length < 14 || buff[0] != 0xFF || buff[1] != 0x55)
                    continue;
                DeviceRP48.DEVICE_MESSAGE msg = ToMessage(buff, 0, buff.Length);
                if (msg.commandid == DeviceRP48.CMD_SCANDEVICE)
                {
                    foreach (ServedDevice dev in Devices)
                    {
                        byte[] data;
                        lock (dev)
                        {
                            data = PublicData.StructToBytes(dev.publicData);
                        }
                        SendUdp(Answer(dev, DeviceRP48.CMD_SCANDEVICE, data), remote);
                    }
                }
                else if (msg.commandid == DeviceRP48.CMD_SETADDR)
                {
                    DeviceAddress addr = (DeviceAddress)ToStruct(msg.data, 0, typeof(DeviceAddress));
                    ServedDevice dev = Devices.FirstOrDefault(d => d.DeviceID.SequenceEqual(addr.deviceid));
                    if (dev == null)
                        continue;
                    lock (dev)
                    {
                        Array.Copy(addr.ip, dev.publicData.IP, 4);
                        Array.Copy(addr.subnetmask, dev.publicData.SubnetMask, 4);
                        Array.Copy(addr.gateway, dev.publicData.GateWay, 4);
                        dev.IP = string.Join(".", addr.ip);
                    }
                    Console.WriteLine("{0} address = {1}", dev.Name, dev.IP);
                    dev.listener.Stop();
                    try
                    {
                        Listen(dev);
                    }
                    catch (SocketException ex)
                    {
                        Console.WriteLine("{0} cannot listen on {1}: {2}", dev.Name, dev.IP, ex.Message);
                    }
                    SendUdp(Answer(dev, DeviceRP48.CMD_SETADDR, new byte[] { 0 }), remote);
                }
            }
        }

        private void SendUdp(DeviceRP48.DEVICE_MESSAGE msg, IPEndPoint remote)
        {
            byte[] buff = PublicData.StructToBytes(msg);
            udpClient.Send(buff, msg.datalen + DeviceRP48.MSG_HEADER_LEN, remote);
        }

        #endregion

        #region TCP

        private void Listen(ServedDevice dev)
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(dev.IP), Port);
            listener.Start();
            dev.listener = listener;
            Thread t = new Thread(() => AcceptThread(dev, listener));
            t.IsBackground = true;
            t.Start();
        }

        private void AcceptThread(ServedDevice dev, TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (dev.clients)
                {
                    dev.clients.Add(client);
                }
                Thread t = new Thread(() => ClientThread(dev, client));
                t.IsBackground = true;
                t.Start();
            }
        }

        //读取报文(一次可能多帧，一帧可能分多次)，每帧都应答
        private void ClientThread(ServedDevice dev, TcpClient client)
        {
            byte[] buff = new byte[4096];
            int len = 0;
            try
            {
                NetworkStream stream = client.GetStream();
                while (true)
                {
                    int n = stream.Read(buff, len, buff.Length - len);
                    if (n <= 0)
                        break;
                    len += n;
                    int pos = 0;
                    while (true)
                    {
                        while (pos + 1 < len && (buff[pos] != 0xFF || buff[pos + 1] != 0x55))
                            pos++;
                        if (len - pos < DeviceRP48.MSG_HEADER_LEN)
                            break;
                        int datalen = buff[pos + 2] | (buff[pos + 3] << 8);
                        if (datalen < 10 || datalen > DeviceRP48.MSG_DATA_LEN + 9)
                        {
                            pos++;
                            continue;
                        }
                        if (len - pos < datalen + DeviceRP48.MSG_HEADER_LEN)
                            break;
                        DeviceRP48.DEVICE_MESSAGE msg = ToMessage(buff, pos, datalen + DeviceRP48.MSG_HEADER_LEN);
                        pos += datalen + DeviceRP48.MSG_HEADER_LEN;
                        DeviceRP48.DEVICE_MESSAGE ack = DoMessage(dev, msg);
                        byte[] ackbuff = PublicData.StructToBytes(ack);
                        stream.Write(ackbuff, 0, ack.datalen + DeviceRP48.MSG_HEADER_LEN);
                    }
                    Array.Copy(buff, pos, buff, 0, len - pos);
                    len -= pos;
                }
            }
            catch (Exception)
            {
            }
            client.Close();
            lock (dev.clients)
            {
                dev.clients.Remove(client);
            }
        }

        //处理一帧，返回应答帧
        private DeviceRP48.DEVICE_MESSAGE DoMessage(ServedDevice dev, DeviceRP48.DEVICE_MESSAGE msg)
        {
            lock (dev)
            {
                switch (msg.commandid)
                {
                    case DeviceRP48.CMD_SYSPASSWORD:
                        bool ok = true;
                        for (int i = 0; i < 6; i++)
                        {
                            ok = ok && msg.data[i] == dev.publicData.SystemPassword[i];
                        }
                        Console.WriteLine("{0} password {1}", dev.Name, ok ? "accepted" : "refused");
                        return Answer(dev, msg.commandid, new byte[] { (byte)(ok ? 0 : 1) });
                    case DeviceRP48.CMD_GETPUBDATA:
                        return Answer(dev, msg.commandid, PublicData.StructToBytes(dev.publicData));
                    case DeviceRP48.CMD_GETPRIMODE:
                        //网络字节序(先经字节复制，不改动保存的数据)
                        Private_Data data = Copy(dev.privateData);
                        data.SetNetByteOrder();
                        return Answer(dev, msg.commandid, PublicData.StructToBytes(data));
                    case DeviceRP48.CMD_GETLEVEL:
                        return Answer(dev, msg.commandid, GetLevels(dev, false));
                    case DeviceRP48.CMD_GETCOMPRE:
                        return Answer(dev, msg.commandid, GetLevels(dev, true));
                }
                if (msg.commandid >= DeviceRP48.CMD_MUTE && msg.commandid <= DeviceRP48.CMD_GROUP)
                {
                    SetParam(dev, msg);
                }
                return msg;
            }
        }

        #endregion

        #region 设置命令 2..13

        private void SetParam(ServedDevice dev, DeviceRP48.DEVICE_MESSAGE msg)
        {
            Private_Data pri = dev.privateData;
            byte cmd = msg.commandid;
            byte[] d = msg.data;
            //静音、音量、极性: 输入3..10 输出11..18；其余: 输入0..7 输出8..15
            int first = (cmd == DeviceRP48.CMD_MUTE || cmd == DeviceRP48.CMD_VOLUME || cmd == DeviceRP48.CMD_PHASE) ? 3 : 0;
            int inCh = -1;
            int outCh = -1;
            if (d[0] >= first && d[0] - first < pri.Input.Length)
                inCh = d[0] - first;
            else if (d[0] >= first + 8 && d[0] - first - 8 < pri.Output.Length)
                outCh = d[0] - first - 8;
            else
                return;
            string ch = inCh >= 0 ? "in" + (inCh + 1) : "out" + (outCh + 1);
            string text = null;

            switch (cmd)
            {
                case DeviceRP48.CMD_MUTE:
                    if (inCh >= 0) pri.Input[inCh].Mute = d[1];
                    else pri.Output[outCh].Mute = d[1];
                    text = "mute " + ch + " = " + d[1];
                    break;
                case DeviceRP48.CMD_VOLUME:
                    UInt16 gain = BitConverter.ToUInt16(d, 1);
                    if (inCh >= 0) pri.Input[inCh].Gain = gain;
                    else pri.Output[outCh].Gain = gain;
                    text = "gain " + ch + " = " + gain;
                    break;
                case DeviceRP48.CMD_INSOURCE:
                    if (inCh < 0) break;
                    pri.Input[inCh].InSource = d[1];
                    text = "source " + ch + " = " + d[1];
                    break;
                case DeviceRP48.CMD_NOISEGATE:
                    if (inCh < 0) break;
                    Noise_Gate ng = (Noise_Gate)ToStruct(d, 1, typeof(Noise_Gate));
                    pri.Input[inCh].NoiseGate = ng;
                    text = string.Format("noisegate {0} = threshold {1} attack {2} release {3} bypass {4}", ch, ng.Threshold, ng.AttackTime, ng.ReleaseTime, ng.Bypass);
                    break;
                case DeviceRP48.CMD_PHASE:
                    if (inCh >= 0) pri.Input[inCh].Phase = d[1];
                    else pri.Output[outCh].Phase = d[1];
                    text = "phase " + ch + " = " + d[1];
                    break;
                case DeviceRP48.CMD_DIVIDER:
                    Frequency_Divider fd = (Frequency_Divider)ToStruct(d, 1, typeof(Frequency_Divider));
                    if (fd.PFType == 0)
                    {
                        if (inCh >= 0) pri.Input[inCh].Hpf = fd.divider;
                        else pri.Output[outCh].Hpf = fd.divider;
                    }
                    else
                    {
                        if (inCh >= 0) pri.Input[inCh].Lpf = fd.divider;
                        else pri.Output[outCh].Lpf = fd.divider;
                    }
                    text = string.Format("{0} {1} = {2} Hz type {3} bypass {4}", fd.PFType == 0 ? "hpf" : "lpf", ch, fd.divider.Frequency, fd.divider.Type, fd.divider.Bypass);
                    break;
                case DeviceRP48.CMD_EQUALIZER:
                    UI_EQParam eq = (UI_EQParam)ToStruct(d, 1, typeof(UI_EQParam));
                    if (eq.PEQNo >= 7) break;
                    if (inCh >= 0) pri.Input[inCh].Equalizer[eq.PEQNo] = eq.EQParam;
                    else pri.Output[outCh].Equalizer[eq.PEQNo] = eq.EQParam;
                    text = string.Format("eq {0} band {1} = {2} Hz level {3} q {4} type {5} bypass {6}", ch, eq.PEQNo + 1, eq.EQParam.Frequency, eq.EQParam.Level, eq.EQParam.QValue, eq.EQParam.Type, eq.EQParam.Bypass);
                    break;
                case DeviceRP48.CMD_COMPRESSOR:
                    COMP_Param comp = (COMP_Param)ToStruct(d, 1, typeof(COMP_Param));
                    if (inCh >= 0) pri.Input[inCh].Compressor = comp;
                    else pri.Output[outCh].Compressor = comp;
                    text = string.Format("comp {0} = threshold {1} ratio {2} attack {3} release {4} knee {5} bypass {6}", ch, comp.Threshold, comp.Ratio, comp.AttackTime, comp.ReleaseTime, comp.Knee, comp.Bypass);
                    break;
                case DeviceRP48.CMD_DELAY:
                    Delay_Param delay = (Delay_Param)ToStruct(d, 1, typeof(Delay_Param));
                    if (inCh >= 0) pri.Input[inCh].Delay = delay;
                    else pri.Output[outCh].Delay = delay;
                    text = string.Format("delay {0} = {1} bypass {2}", ch, delay.Dealy, delay.Bypass);
                    break;
                case DeviceRP48.CMD_LIMIT:
                    if (outCh < 0) break;
                    Limit_Param limit = (Limit_Param)ToStruct(d, 1, typeof(Limit_Param));
                    pri.Output[outCh].Limit = limit;
                    text = string.Format("limit {0} = threshold {1} release {2} bypass {3}", ch, limit.Threshold, limit.ReleaseTime, limit.Bypass);
                    break;
                case DeviceRP48.CMD_OUTMIXVOL:
                    //输出混音: 4字节输入使能，4个UInt16输入增益(同OutPutParam)
                    if (outCh < 0) break;
                    for (int i = 0; i < 4; i++)
                    {
                        pri.Output[outCh].InChannelEnable[i] = d[1 + i];
                        pri.Output[outCh].InChannelGain[i] = BitConverter.ToUInt16(d, 5 + i * 2);
                    }
                    text = string.Format("mix {0} = {1} / {2}", ch, string.Join(" ", pri.Output[outCh].InChannelEnable), string.Join(" ", pri.Output[outCh].InChannelGain));
                    break;
                case DeviceRP48.CMD_GROUP:
                    byte[] group = inCh >= 0 ? pri.Input[inCh].Group : pri.Output[outCh].Group;
                    Array.Copy(d, 1, group, 0, group.Length);
                    text = "group " + ch + " = " + string.Join(" ", group);
                    break;
            }
            if (text != null)
            {
                Console.WriteLine("{0} {1}", dev.Name, text);
                SetLinkedChannels(dev, cmd, d[0], text, ch);
            }
        }

        //联动: 同组通道随之设置(同程序的 DeviceRP48.UpdateChannelByGroup)，每个改变的通道打印一行
        private void SetLinkedChannels(ServedDevice dev, byte cmd, byte channelno, string text, string ch)
        {
            Private_Data before = Copy(dev.privateData);
            DeviceRP48 rp48 = new DeviceRP48();
            rp48.privateData = dev.privateData;
            rp48.UpdateChannelByGroup(cmd, channelno);
            //同组通道复制后不共用均衡数组
            dev.privateData = Copy(rp48.privateData);
            for (int i = 0; i < before.Input.Length; i++)
            {
                if (!PublicData.StructToBytes(before.Input[i]).SequenceEqual(PublicData.StructToBytes(dev.privateData.Input[i])))
                    Console.WriteLine("{0} {1}", dev.Name, text.Replace(" " + ch + " ", " in" + (i + 1) + " "));
            }
            for (int i = 0; i < before.Output.Length; i++)
            {
                if (!PublicData.StructToBytes(before.Output[i]).SequenceEqual(PublicData.StructToBytes(dev.privateData.Output[i])))
                    Console.WriteLine("{0} {1}", dev.Name, text.Replace(" " + ch + " ", " out" + (i + 1) + " "));
            }
        }

        #endregion

        #region 电平、压缩量

        //16字节: 输入0..7，输出8..15；电平 v/2-103.5 dB，压缩 v/5 dB
        private byte[] GetLevels(ServedDevice dev, bool compression)
        {
            byte[] levels = new byte[16];
            for (int i = 0; i < dev.privateData.Input.Length; i++)
            {
                InPutParam p = dev.privateData.Input[i];
                levels[i] = compression ? CompValue(p.Mute, p.Gain, p.Compressor) : LevelValue(p.Mute, p.Gain);
            }
            for (int i = 0; i < dev.privateData.Output.Length; i++)
            {
                OutPutParam p = dev.privateData.Output[i];
                levels[8 + i] = compression ? CompValue(p.Mute, p.Gain, p.Compressor) : LevelValue(p.Mute, p.Gain);
            }
            return levels;
        }

        //信号电平: 0 dB 信号经增益(600 为 0 dB，单位0.1dB)
        private static double LevelDb(UInt16 gain)
        {
            return (gain - 600) / 10.0;
        }

        private static byte LevelValue(byte mute, UInt16 gain)
        {
            if (mute != 0)
                return 0;
            double v = (LevelDb(gain) + 103.5) * 2;
            return (byte)Math.Max(0, Math.Min(255, Math.Round(v)));
        }

        //压缩量: 超过阈值部分按比例压缩(阈值 900 为 0 dB，比例 10 为 1:1)；旁通(Bypass 1)或静音为 0
        private static byte CompValue(byte mute, UInt16 gain, COMP_Param comp)
        {
            if (mute != 0 || comp.Bypass == 1 || comp.Ratio <= 10)
                return 0;
            double over = LevelDb(gain) - (comp.Threshold - 900) / 10.0;
            if (over <= 0)
                return 0;
            double v = over * (1 - 10.0 / comp.Ratio) * 5;
            return (byte)Math.Max(0, Math.Min(255, Math.Round(v)));
        }

        #endregion

        #region 报文

        //生成设备应答帧
        private static DeviceRP48.DEVICE_MESSAGE Answer(ServedDevice dev, byte commandid, byte[] data)
        {
            DeviceRP48.DEVICE_MESSAGE msg = new DeviceRP48.DEVICE_MESSAGE((UInt16)data.Length);
            msg.productid = ProductID;
            Array.Copy(dev.DeviceID, msg.deviceid, DeviceRP48.DEVICEID_LEN);
            msg.commandid = commandid;
            Array.Copy(data, msg.data, data.Length);
            msg.CheckSum();
            return msg;
        }

        //字节流转报文(len = datalen + 4)
        private static DeviceRP48.DEVICE_MESSAGE ToMessage(byte[] buff, int offset, int len)
        {
            DeviceRP48.DEVICE_MESSAGE msg = new DeviceRP48.DEVICE_MESSAGE(0);
            msg.datalen = BitConverter.ToUInt16(buff, offset + 2);
            msg.productid = BitConverter.ToUInt16(buff, offset + 4);
            Array.Copy(buff, offset + 6, msg.deviceid, 0, DeviceRP48.DEVICEID_LEN);
            msg.commandid = buff[offset + 12];
            Array.Copy(buff, offset + 13, msg.data, 0, Math.Min(len - 13, DeviceRP48.MSG_DATA_LEN));
            return msg;
        }

        //经字节复制预设(不共用数组)
        private static Private_Data Copy(Private_Data data)
        {
            return (Private_Data)ToStruct(PublicData.StructToBytes(data), 0, typeof(Private_Data));
        }

        //字节流转结构体
        private static object ToStruct(byte[] bytes, int offset, Type type)
        {
            int size = Marshal.SizeOf(type);
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            Marshal.Copy(bytes, offset, structPtr, size);
            object obj = Marshal.PtrToStructure(structPtr, type);
            Marshal.FreeHGlobal(structPtr);
            return obj;
        }

        #endregion
    }
}
