/*
 * Writes one channel's filter settings to a file. The caller sets ChannelIndex and the inherited
 * InOutType before SetDevice, because SetDevice returns early while ChannelIndex is negative and
 * only then titles the form with the channel's name. On Save, SaveEQDoc copies the channel's
 * high-pass, low-pass and equalizer bands from the device's private data into an EQDocParam,
 * passes it to the device's SavePriDataToBinFile, and shows success or failure in a label.
 */
using System;
using System.Windows.Forms;
using AudioAPP.Device;

namespace AudioAPP.ModuleForm
{
    /// <summary>
    /// 保存通道均衡参数到文件
    /// </summary>
    public partial class EQDocSave : ModuleBaseFrm
    {
        public int ChannelIndex = -1;
        private DeviceRP48 deviceRP48 = null;

        public EQDocSave()
        {
            InitializeComponent();
            SetFormStyle();
            SetChildBtnStyle(this);
        }

        public override void SetDevice(BaseDevice device)
        {
            theDevice = device;
            deviceRP48 = device as DeviceRP48;
            if (deviceRP48 == null || ChannelIndex < 0)
            {
                return;
            }
            // Any InOutType other than INPUTCHANNEL is treated as an output channel.
            if (InOutType == IOType.INPUTCHANNEL)
            {
                SetCHTitle(deviceRP48.publicData.InputLabel[ChannelIndex].CHName, (byte)ChannelIndex, "保存均衡-");
            }
            else
            {
                SetCHTitle(deviceRP48.publicData.OutputLabel[ChannelIndex].CHName, (byte)ChannelIndex, "保存均衡-");
            }
        }

        /// <summary>
        /// 把当前通道的均衡参数保存到文件，返回是否成功
        /// </summary>
        public bool SaveEQDoc(string fileName)
        {
            bool ok = false;
            // With no DeviceRP48, no channel, or an empty name, nothing is written and the label
            // reports failure; a name of only spaces is empty here because the Save button trims
            // it.
            if (deviceRP48 != null && ChannelIndex >= 0 && !String.IsNullOrEmpty(fileName))
            {
                EQDocParam doc = new EQDocParam(deviceRP48.Equalizer_NUM);
                doc.EQIndex = (byte)ChannelIndex;
                if (InOutType == IOType.INPUTCHANNEL)
                {
                    doc.Hpf = deviceRP48.privateData.Input[ChannelIndex].Hpf;
                    doc.Lpf = deviceRP48.privateData.Input[ChannelIndex].Lpf;
                    // Array.Copy throws if either band array is shorter than Equalizer_NUM.
                    Array.Copy(deviceRP48.privateData.Input[ChannelIndex].Equalizer, doc.Equalizer, deviceRP48.Equalizer_NUM);
                }
                else
                {
                    doc.Hpf = deviceRP48.privateData.Output[ChannelIndex].Hpf;
                    doc.Lpf = deviceRP48.privateData.Output[ChannelIndex].Lpf;
                    Array.Copy(deviceRP48.privateData.Output[ChannelIndex].Equalizer, doc.Equalizer, deviceRP48.Equalizer_NUM);
                }
                // theDevice and deviceRP48 are the same object, set together in SetDevice.
                ok = theDevice.SavePriDataToBinFile(doc, fileName);
            }
            lblResult.Text = ok ? "保存成功" : "保存失败";
            return ok;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "EQ文件(*.eq)|*.eq|所有文件(*.*)|*.*";
            dlg.DefaultExt = "eq";
            // The dialog opens on the current text; Cancel leaves the box unchanged, and choosing
            // a file only fills the box, since writing happens on the Save button.
            dlg.FileName = txtFileName.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFileName.Text = dlg.FileName;
            }
            dlg.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveEQDoc(txtFileName.Text.Trim());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
