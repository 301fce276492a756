/*
 * Finds devices on the network by sending a scan command over UDP on a background thread and
 * passing each reply's raw bytes to subscribers of SetMsgNotifyMethod. The thread builds one
 * DEVICE_MESSAGE carrying the scan command id and its checksum and binds local port 7788. It then
 * sends that message about once every ScanIntervalTimes milliseconds to PublicData.ScanAddress on
 * port 8234. Replies are read asynchronously: the static bCanRecv flag keeps a single BeginReceive
 * pending, and EndReceive sets it back once a reply or failure is handled. AbortThread ends the
 * loop and closes the socket. A separate helper looks up a remote MAC address through ARP.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AudioAPP.Data;
using System.Runtime.InteropServices;

namespace AudioAPP.Device
{
    //扫描网络设备
    public class ScanDeviceThread
    {
        #region 全局变量定义
        /// <summary>
        /// Win32 ARP lookup used by getRemoteMac; mac receives the hardware address bytes and
        /// length their count.
        /// </summary>
        [DllImport("Iphlpapi.dll")]
        private static extern int SendARP(Int32 dest, Int32 host, ref Int64 mac, ref Int32 length);
        [DllImport("Ws2_32.dll")]
        private static extern Int32 inet_addr(string ip);

        /// <summary>
        /// Carries the socket and the send endpoint into the asynchronous receive callback through
        /// BeginReceive's state argument.
        /// </summary>
        public class UdpState
        {
            //client socket
            public UdpClient UdpClient
            {
                get { return udpclient; }
            }
            //目标IP EndPoint
            public IPEndPoint IP
            {
                get { return this.ip; }
            }

            private UdpClient udpclient = null;
   
            /// <summary>
            /// 目标IP EndPoint
            /// </summary>
            private IPEndPoint ip;
            //constructors
            public UdpState(UdpClient udpclient, IPEndPoint ip)
            {
                this.udpclient = udpclient;
                this.ip = ip;
            }
        }
        //每次发送数据周期时间
        private uint iLastTicks = PublicData.GetTickCount();

        /// <summary>
        /// Invoked with each non-empty reply, on the thread that completes the receive rather than
        /// on CommThread.
        /// </summary>
        public ScanDeviceEvent ScanDeviceMothd;
        //线程运行状态
        public ThreadState ScanStatus
        {
            get { return this.threadComm.ThreadState; }
        }
        private Thread threadComm;

        private UdpClient client;

        //服务端连接,开放7788端口
        private UdpClient udpClient = null;

        //发送接收数据包时间间隔
        private int ScanIntervalTimes = 3000;

        /// <summary>
        /// Static, so it is shared by every ScanDeviceThread instance: false while a receive is
        /// pending, true otherwise.
        /// </summary>
        public static bool bCanRecv = true;

        /// <summary>
        /// Cleared by AbortThread to end the send loop; CommThread also clears it on exit.
        /// </summary>
        private bool bContinue = true;

        private bool bRunThread = true;
        #endregion

        #region 构造函数

        public ScanDeviceThread()
        {
            threadComm=new Thread(CommThread);
            threadComm.IsBackground = true;
        }

        /// <summary>
        /// The interval is in milliseconds: it is both the minimum gap checked against the tick
        /// count and the sleep after each send.
        /// </summary>
        public ScanDeviceThread(int interval)
        {
            ScanIntervalTimes = interval;
            threadComm=new Thread(CommThread);
            threadComm.IsBackground = true;
        }

        #endregion

        #region 线程操作接口

        //设置消息回调方法
        public event ScanDeviceEvent SetMsgNotifyMethod
        {
            add { this.ScanDeviceMothd += value; }
            remove { this.ScanDeviceMothd -= value; }
        }

        //启动线程
        public void StartThread()
        {
            threadComm.Start();
        }

        //恢复线程
        public void ResumeThread()
        {

            threadComm.Resume();
        }

        //挂起线程
        public void SuspendThead()
        {
            threadComm.Suspend();
        }

        //中止线程
        public void AbortThread()
        {
            // A suspended thread would never re-check bContinue, so it is resumed first; the
            // socket is then closed, and any exception from that close is discarded.
            this.bContinue = false;
            if ((this.ScanStatus & ThreadState.Suspended) != 0)   //线程为挂起
            {
                ResumeThread();
            }
            try
            {
                udpClient.Close();
            }
            catch (Exception ex)
            {
                
            }  
        }
        #endregion

        //线程函数
        public void CommThread()
        {
            #region 设置扫描设备数据
            //构造数据命令
            DeviceRP48.DEVICE_MESSAGE tcpMsg = new DeviceRP48.DEVICE_MESSAGE(0);
            tcpMsg.commandid = DeviceRP48.CMD_SCANDEVICE;
            tcpMsg.productid = 0xFFFF;
            // The checksum is computed after the command and product fields are set, so it covers
            // their values.
            tcpMsg.CheckSum();

            byte[] abuffer = PublicData.StructToBytes(tcpMsg);
            // Only header plus payload length is sent from abuffer; for example, with datalen 0
            // that is just MSG_HEADER_LEN bytes.
            int datalen = tcpMsg.datalen + DeviceRP48.MSG_HEADER_LEN;
            #endregion

            #region 发送数据
            //读取数据
            byte[] recebuffer = new byte[1024];
            udpClient = new UdpClient(new IPEndPoint(IPAddress.Any, 7788));
            udpClient.EnableBroadcast = true;
            //设置发送数据地址
            string strLocalIP = PublicData.GetLocalIP();
            string[] strIPs = strLocalIP.Split('.');
            string strLocalBroadCastIP= strIPs[0] + "." + strIPs[1] + "." + "255" + "." + "255";
            // The same endpoint object is handed to the receive callback, where EndReceive
            // overwrites it with each sender's address.
            IPEndPoint iep = new IPEndPoint(PublicData.ScanAddress, 8234);

            //回调数据封装
            UdpState state = new UdpState(udpClient, iep);

            iLastTicks = PublicData.GetTickCount();
            while (this.bContinue)
            {
                //每隔指定时间发送一次数据
                if (Math.Abs(PublicData.GetTickCount() - iLastTicks) <= ScanIntervalTimes)
                {
                    Thread.Sleep(100);
                    continue;
                }
                iLastTicks = PublicData.GetTickCount();
                try
                {
                    udpClient.Send(abuffer, datalen, iep);
                }
                catch (Exception ex)
                {
                    
                }
                #region 接收数据
                // Starts a receive only when none is pending; since each receive reads one
                // datagram, further replies wait in the socket buffer until a later pass.
                if (bCanRecv)
                {
                    bCanRecv = false;
                    udpClient.BeginReceive(new AsyncCallback(EndReceive), state);
                }

                #endregion
                // Together with the check above, this sleep keeps successive sends roughly one
                // interval apart.
                Thread.Sleep(ScanIntervalTimes);
            }
            try
            {
                udpClient.Close();
            }
            catch (Exception ex)
            {
                
            }
            this.bContinue = false;
            #endregion
        }

        /// <summary>
        /// 获取远程MAC地址
        /// </summary>
        public Int64 getRemoteMac(string localIP, string remoteIP)
        {
            Int32 ldest = inet_addr(remoteIP);
            Int32 lhost = inet_addr(localIP);
            try
            {
                Int64 macinfo = new Int64();
                Int32 len = 6;
                Int32 res = SendARP(ldest, 0, ref macinfo, ref len);
                return macinfo;
            }
            catch (Exception err)
            {
            }
            return 0;

        }

        /// <summary>
        /// 处理扫描设备结果
        /// </summary>
        private void EndReceive(IAsyncResult ar)
        {
            // Any exception, including one from a subscriber or from a closed socket, is
            // discarded, and finally re-enables bCanRecv so the loop can start the next receive.
            try
            {
                UdpState state = ar.AsyncState as UdpState;
                if (state != null)
                {
                    UdpClient udpClient = state.UdpClient;
                    IPEndPoint iep = state.IP;
                    //读取返回数据
                    byte[] recebuffer = udpClient.EndReceive(ar, ref iep);
                    if (recebuffer != null && recebuffer.Length > 0)
                    {
                        //调用窗口绘制设备信息
                        ScanDeviceMothd(recebuffer);
                    }
                }
            }
            catch(Exception ex)
            {
            }
            finally
            {
                bCanRecv = true;
            }
        }
    }
}
