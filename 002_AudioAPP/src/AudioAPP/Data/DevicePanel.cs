/*
 * Draws one discovered device as a fixed 160x44 dark panel with white text. The device object is
 * kept in Tag, and each repaint writes its name at the top and its IP 18 px below. OnPaint casts
 * Tag to BaseDevice without a check, so Tag must hold one whenever the panel paints.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioAPP.Device;

namespace AudioAPP.Data
{
    /// <summary>
    /// 显示一台已发现设备的面板，Tag为设备对象
    /// </summary>
    public class DevicePanel : Panel
    {
        private Font NameFont = new Font("微软雅黑", 12, GraphicsUnit.Pixel);

        public DevicePanel(BaseDevice device)
        {
            this.Tag = device;
            this.Size = new Size(160, 44);
            this.BackColor = Color.FromArgb(51, 51, 51);
            this.ForeColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.DoubleBuffered = true;
        }

        //画设备名称与IP
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            BaseDevice dev = (BaseDevice)this.Tag;
            Brush brush = new SolidBrush(this.ForeColor);
            e.Graphics.DrawString(dev.DeviceName, NameFont, brush, 4, 4);
            e.Graphics.DrawString(dev.DeviceIP, NameFont, brush, 4, 22);
            brush.Dispose();
        }
    }
}
