using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using AudioAPP.Data;
using AudioAPP.Device;
using RP48Device;
using Xunit;

namespace AudioAPP.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void LoginLoadsTheLabelsAndThePresetInHostOrder()
        {
            // Set on the device side before connecting, so the 612 read back below can only have
            // come from the login's download.
            lock (StandIn.Device(0)) StandIn.Device(0).privateData.Input[1].Gain = 612;
            DeviceRP48 dev = StandIn.Connect();
            try
            {
                Assert.Equal(0, dev.CheckPswStatus);
                Assert.Equal("In B", Encoding.UTF8.GetString(dev.publicData.InputLabel[1].CHName).TrimEnd('\0'));
                Assert.Equal(612, dev.privateData.Input[1].Gain);
                // The test does not set these last two values; they are what the served device
                // holds for output 8's seventh EQ band and its low pass.
                Assert.Equal(4032, dev.privateData.Output[7].Equalizer[6].Frequency);
                Assert.Equal(22000, dev.privateData.Output[7].Lpf.Frequency);
            }
            finally
            {
                // Stopped in finally so that a failed assertion does not leave the connection's
                // thread running into the next test.
                dev.StopDeviceThread();
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndTheConnectionClosed()
        {
            DeviceRP48 dev = StandIn.Connect(0, "9999");
            dev.StopDeviceThread();
            Assert.Equal(1, dev.CheckPswStatus);
            Assert.Equal(BaseDevice.DEVICE_STATUS.DisConnected, dev.DeviceStatus);
        }

        [Fact]
        public void ScanFindsTheDevice()
        {
            List<byte[]> replies = new List<byte[]>();
            // bCanRecv is static, so setting it once covers every scanner that follows.
            ScanDeviceThread.bCanRecv = true;
            // a scanner whose handler is taken off again, so that its replies find none, then stopped: a later scanner still receives
            ScanDeviceThread unheard = new ScanDeviceThread(200);
            unheard.SetMsgNotifyMethod += IgnoreReply;
            unheard.SetMsgNotifyMethod -= IgnoreReply;
            Assert.Null(unheard.ScanDeviceMothd);
            unheard.StartThread();
            // A condition that never holds turns WaitUntil into a one-second pause while the
            // unheard scanner runs.
            StandIn.WaitUntil(() => false, 1000);
            unheard.AbortThread();
            ScanDeviceThread scan = new ScanDeviceThread(200);
            scan.SetMsgNotifyMethod += buffer => { lock (replies) replies.Add(buffer); };
            scan.StartThread();
            bool found = StandIn.WaitUntil(() =>
            {
                lock (replies)
                {
                    // In a reply, byte 12 holds the command id and bytes 4 and 5 hold the product
                    // id, compared in the byte order BitConverter gives on this machine.
                    return replies.Any(b => b[12] == DeviceRP48.CMD_SCANDEVICE && b.Skip(4).Take(2).SequenceEqual(BitConverter.GetBytes(DeviceServer.ProductID)));
                }
            });
            scan.AbortThread();
            Assert.True(found);
        }

        private static void IgnoreReply(byte[] buffer)
        {
        }

        // A reply as the device sends it.
        private static byte[] Reply(byte commandid, byte[] deviceid, byte[] data)
        {
            // The message is sized for data and its fields are filled. CheckSum runs last so that
            // it covers them. The bytes are then cut to header plus data length, the size the test
            // sends.
            DeviceRP48.DEVICE_MESSAGE msg = new DeviceRP48.DEVICE_MESSAGE((ushort)data.Length);
            msg.commandid = commandid;
            msg.productid = DeviceServer.ProductID;
            Array.Copy(deviceid, msg.deviceid, 6);
            Array.Copy(data, msg.data, data.Length);
            msg.CheckSum();
            return PublicData.StructToBytes(msg).Take(msg.datalen + DeviceRP48.MSG_HEADER_LEN).ToArray();
        }

        // A GETPUBDATA reply whose device description is name.
        private static byte[] PublicDataReply(byte[] deviceid, string name)
        {
            Pubic_Data pd = new Pubic_Data(4, 8);
            // Only Description is filled; everything else in the block keeps its constructed
            // values.
            Encoding.ASCII.GetBytes(name).CopyTo(pd.Description, 0);
            return Reply(DeviceRP48.CMD_GETPUBDATA, deviceid, PublicData.StructToBytes(pd));
        }

        [Fact]
        public void OnlyThisDevicesRepliesWithARightChecksumAreTaken()
        {
            // Port 0 lets the system pick a free port. The test then answers as the device on the
            // accepted stream.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            DeviceRP48 dev = new DeviceRP48();
            dev.DeviceIP = "127.0.0.1";
            dev.DevicePort = ((IPEndPoint)listener.LocalEndpoint).Port;
            dev.ProductID = DeviceServer.ProductID;
            dev.DeviceID = new byte[] { 1, 2, 3, 4, 5, 6 };
            dev.DeviceMAC = BitConverter.ToString(dev.DeviceID);
            try
            {
                Assert.True(dev.ConnectToServer());
                NetworkStream device = listener.AcceptTcpClient().GetStream();
                Func<string> name = () => Encoding.ASCII.GetString(dev.publicData.Description).TrimEnd('\0');
                byte[] mine = PublicDataReply(dev.DeviceID, "Mine");
                device.Write(mine, 0, mine.Length);
                // RecvMsgFromDevice is called inside the condition itself, so a read happens on
                // each check.
                Assert.True(StandIn.WaitUntil(() => { dev.RecvMsgFromDevice(); return name() == "Mine"; }));

                // another device's reply, then this device's with a byte changed on the way, then a level reply to wait for
                byte[] other = PublicDataReply(new byte[] { 9, 9, 9, 9, 9, 9 }, "Other");
                byte[] bad = PublicDataReply(dev.DeviceID, "Bad");
                // One bit is flipped after CheckSum ran, so the checksum no longer matches the
                // bytes.
                bad[20] ^= 0x40;
                bool level = false;
                dev.SetMsgNotifyMethod += msg => level |= ((DeviceRP48.DEVICE_MESSAGE)msg).commandid == DeviceRP48.CMD_GETLEVEL;
                // The level reply comes last. Once it is seen, the two replies before it have been
                // read, so an unchanged name proves both were dropped.
                byte[] all = other.Concat(bad).Concat(Reply(DeviceRP48.CMD_GETLEVEL, dev.DeviceID, new byte[1])).ToArray();
                device.Write(all, 0, all.Length);
                Assert.True(StandIn.WaitUntil(() => { dev.RecvMsgFromDevice(); return level; }));
                Assert.Equal("Mine", name());
            }
            finally
            {
                dev.CloseConnection();
                listener.Stop();
            }
        }

        [Fact]
        public void UpdateDevIPMovesTheDeviceAndFailsForAnUnknownId()
        {
            DeviceRP48 dev = new DeviceRP48();
            dev.ProductID = DeviceServer.ProductID;
            Array.Copy(StandIn.Device(1).DeviceID, dev.DeviceID, 6);
            // The address record carries the device id that names the device to move; dev is never
            // connected for the change.
            DeviceAddress addr = new DeviceAddress(1);
            Array.Copy(dev.DeviceID, addr.deviceid, 6);
            addr.ip = new byte[] { 127, 0, 0, 9 };
            addr.subnetmask = new byte[] { 255, 0, 0, 0 };
            addr.gateway = new byte[] { 127, 0, 0, 1 };
            try
            {
                Assert.True(dev.UpdateDevIP(addr));
                Assert.Equal("127.0.0.9", StandIn.Device(1).IP);
                dev.DeviceIP = "127.0.0.9";
                Assert.True(dev.ConnectToServer());
                dev.CloseConnection();
            }
            finally
            {
                addr.ip = new byte[] { 127, 0, 0, 2 };
                dev.UpdateDevIP(addr);
            }
            addr.deviceid = new byte[] { 9, 9, 9, 9, 9, 9 };
            // An id that no served device has is refused with false.
            Assert.False(dev.UpdateDevIP(addr));
        }

        [Fact]
        public void AnEQFileReadsBackEqual()
        {
            DeviceRP48 dev = new DeviceRP48();
            EQDocParam doc = new EQDocParam(7);
            doc.EQIndex = 3;
            doc.Hpf.Frequency = 120;
            doc.Equalizer[4].Level = 210;
            string file = Path.GetTempFileName();
            // saved over a larger file, the file holds the EQ alone
            File.WriteAllBytes(file, new byte[4096]);
            Assert.True(dev.SavePriDataToBinFile(doc, file));
            Assert.Equal(PublicData.StructToBytes(doc).Length, new FileInfo(file).Length);
            EQDocParam back = (EQDocParam)dev.GetPriDataFromBinFile(file, typeof(EQDocParam));
            File.Delete(file);
            Assert.Equal(PublicData.StructToBytes(doc), PublicData.StructToBytes(back));
            // Once the file is gone, the load returns null.
            Assert.Null(dev.GetPriDataFromBinFile(file, typeof(EQDocParam)));
        }

        [Fact]
        public void AGainChangeFollowsToTheChannelsGroupAndReachesTheDevice()
        {
            DeviceRP48 dev = StandIn.Connect();
            try
            {
                dev.privateData.Input[0].Group[0] = 1;
                dev.privateData.Input[1].Group[0] = 1;
                dev.privateData.Input[2].Group[0] = 0;
                // Choosing 640 or 650, whichever differs from the current gain, makes the send a
                // real change on every run.
                ushort gain = (ushort)(dev.privateData.Input[0].Gain == 650 ? 640 : 650);
                ushort other = dev.privateData.Input[2].Gain;
                dev.privateData.Input[0].Gain = gain;
                dev.SendMsgToDevice(DeviceRP48.CMD_VOLUME, 3, gain);
                // Input[1] shares group slot 0 set to 1 with Input[0], so it takes the gain at
                // once in the program's copy, before the device answers. Input[2], with 0 in that
                // slot, keeps its own gain.
                Assert.Equal(gain, dev.privateData.Input[1].Gain);
                Assert.Equal(other, dev.privateData.Input[2].Gain);
                Assert.True(StandIn.WaitUntil(() => StandIn.Device(0).privateData.Input[0].Gain == gain));
            }
            finally
            {
                dev.StopDeviceThread();
            }
        }
    }
}
