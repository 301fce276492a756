/*
 * Runs one background loop per device that owns the connection lifecycle and the polling. Other
 * threads only set flags: ConnectToDev asks for a connection attempt, CloseDevConnection asks for
 * a disconnect, and AbortThread stops the loop. The loop acts on these flags on its own thread.
 * While connected, each pass reads incoming messages and periodically requests level and
 * compression values through the device cast to DeviceRP48. StartThread must be called for any of
 * this to run.
 */
using System;
using System.Threading;
using AudioAPP.Data;

namespace AudioAPP.Device
{
    public class DeviceThread
    {
        private Thread threadComm;
        private BaseDevice deviceInfo;

        /// <summary>
        /// Set by other threads and cleared by the loop; a pending close is handled before anything
        /// else in the next pass.
        /// </summary>
        private bool bCloseDevConnection = false;
        /// <summary>
        /// Stays set while disconnected, so a failed attempt is retried on every pass; it is
        /// cleared once a connection is up or a close is handled.
        /// </summary>
        private bool bConnectToDev = false;
        private bool bRunThread = true;
        
        public DeviceThread()
        {
            threadComm = new Thread(CommThread);
            threadComm.IsBackground = true;
        }

        public DeviceThread(BaseDevice device)
        {
            deviceInfo = device;
            threadComm = new Thread(CommThread);
            threadComm.IsBackground = true;
        }

        public void CloseDevConnection()
        {
            this.bCloseDevConnection = true;
        }

        public void ConnectToDev()
        {
            this.bConnectToDev = true;
        }

        //启动线程
        public void StartThread()
        {
            threadComm.Start();
        }

        //中止线程
        public void AbortThread()
        {
            // Clears the run flag, then waits 200 ms to give the loop a chance to leave its pass
            // before the connection is also closed from this thread; any exception from that close
            // is discarded.
            this.bRunThread = false;
            Thread.Sleep(200);
            try
            {
                deviceInfo.CloseConnection();
            }
            catch (Exception ex)
            {
                
            }
        }

        //线程函数
        public void CommThread()
        {
            Thread.Sleep(1000);
            long lTicks = PublicData.GetTickCount();
            DeviceRP48 dev = (DeviceRP48)deviceInfo;
            while (bRunThread==true)
            {
                //关闭连接
                if (this.bCloseDevConnection)
                {
                    this.bCloseDevConnection = false;
                    deviceInfo.CloseConnection();
                    this.bConnectToDev = false;
                    // Restarting the pass lets the status check below see the closed state;
                    // without a new ConnectToDev call the loop then idles.
                    continue;
                }
                if (deviceInfo.DeviceStatus != BaseDevice.DEVICE_STATUS.Connected) //连接设备
                {
                    if (this.bConnectToDev)
                    {
                        deviceInfo.ConnectToServer();
                    }
                    else
                    {
                        Thread.Sleep(100);
                        // Resetting the poll timer while idle makes the first poll after
                        // connecting wait a full interval.
                        lTicks = PublicData.GetTickCount();
                        continue;
                    }
                    if (deviceInfo.DeviceStatus != BaseDevice.DEVICE_STATUS.Connected)
                    {
                        continue;
                    }
                    else
                    {
                        // Marks the link as freshly active and discards entries left in the
                        // device's send list from before this connection.
                        deviceInfo.LastRecvDataTicks = PublicData.GetTickCount();
                        dev.LstSendMsg.Clear();
                    }
                }

                this.bConnectToDev = false;

                //接收数据并处理
                try
                {
                    deviceInfo.RecvMsgFromDevice();
                }
                catch (System.IO.IOException ex)
                {
                    // An IO error closes the connection, so later passes see a non-connected
                    // status and wait for a new ConnectToDev; other exceptions are ignored and the
                    // loop carries on.
                    deviceInfo.CloseConnection();
                }
                catch (Exception ex)
                {
                }
                //轮询，请求电平－压缩值
                if (Math.Abs(PublicData.GetTickCount() - lTicks) >= 250)
                {
                    dev.GetDeviceCirLevel();
                    Thread.Sleep(100);
                    dev.GetDeviceCompressionQuantity();
                    lTicks = PublicData.GetTickCount();
                }
                Thread.Sleep(10);
            }
            // Reached only after AbortThread clears bRunThread; the connection is closed from the
            // loop's side as well.
            deviceInfo.CloseConnection();
        }
    }
}
