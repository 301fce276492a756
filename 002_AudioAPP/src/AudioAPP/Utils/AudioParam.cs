/*
 * Gives channel modules short names for DeviceRP48 command codes. Several share values with
 * DevMsgType and DeviceMessageDefine; for example, cmdEQ and DevInput_PEQ are both CMD_EQUALIZER.
 */
using AudioAPP.Device;

namespace AudioAPP.Utils
{
    /// <summary>
    /// 通道模块命令
    /// </summary>
    public static class AudioParam
    {
        public const byte cmdMute = DeviceRP48.CMD_MUTE;
        public const byte cmdGain = DeviceRP48.CMD_VOLUME;
        public const byte cmdPhase = DeviceRP48.CMD_PHASE;
        public const byte cmdEQ = DeviceRP48.CMD_EQUALIZER;
        public const byte cmdCompressor = DeviceRP48.CMD_COMPRESSOR;
        public const byte cmdDelay = DeviceRP48.CMD_DELAY;
        public const byte cmdLimit = DeviceRP48.CMD_LIMIT;
        public const byte cmdChannelLevel = DeviceRP48.CMD_GETLEVEL;
        public const byte cmdChannelCompLevel = DeviceRP48.CMD_GETCOMPRE;
        public const byte cmdChLabel = DeviceRP48.CMD_GETPUBDATA;
        public const byte UI_ACK_Select = DeviceRP48.CMD_APP_PANEL_COMMAND;
    }
}
