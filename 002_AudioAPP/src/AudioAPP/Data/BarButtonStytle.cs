/*
 * Holds a single GMTrackBarTheme, built by its parameterless constructor.
 */
using Gdu.WinFormUI;

namespace AudioAPP.Data
{
    /// <summary>
    /// 滑动条按钮风格
    /// </summary>
    public class BarButtonStytle
    {
        public GMTrackBarTheme themeBar = new GMTrackBarTheme();
    }
}
