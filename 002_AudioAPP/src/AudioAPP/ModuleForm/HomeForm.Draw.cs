/*
 * Renders the processing blocks of one channel row into the shared off-screen graphics TmpGra.
 * Each block is a framed box with a small transfer or response plot in its upper area and the
 * block name in a strip below. DrawHomePage in the other part of the class calls these helpers row
 * by row after it sets FrameWidth, FrameHeight and UpAreaHeight, so they must not run before those
 * are set. Each helper reads raw values from deviceRP48.privateData, scales them to text and pixel
 * offsets, and passes a bypass flag to DrawFunFrame to colour the name strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AudioAPP.Device;
using AudioAPP.Data;
using AudioAPP.ModuleForm;
using System.Management;
using AudioControl;


namespace AudioAPP.ModuleForm
{
    //各功能模块且载入参数或页面显示参数
    partial class HomeForm
    {
        /// <summary>
        /// Any invalidation of the panel rebuilds the whole diagram with the last stored scale
        /// ratios, not just the damaged area.
        /// </summary>
        private void BackPnl_Paint(object sender, PaintEventArgs e)
        {
            DrawHomePage(Width_Ratio, Height_Ratio);
        }
        public void DrawNoiseGate(int channelno, int FunStartLeft, int FunStartTop)
        {
            // The centre vertical line requested here is the axis the gate curve rises from.
            DrawFunFrame(TmpGra, FunStartLeft, FunStartTop, "NOISEGATE", deviceRP48.privateData.Input[channelno].NoiseGate.Bypass, true);
            // The raw threshold is shown as (Threshold - 1200) / 10 with one decimal, so a raw 800
            // reads -40.0.
            TmpGra.DrawString((((double)(deviceRP48.privateData.Input[channelno].NoiseGate.Threshold - 1200)) / 10.0).ToString("0.0"), NameFont, WhiteBrush, FunStartLeft, FunStartTop + UpAreaHeight / 3);
            //画噪声门传输斜线
            if (deviceRP48.privateData.Input[channelno].NoiseGate.Bypass == 0)
            {
                // An active gate draws a vertical step at centre + FrameWidth*Threshold/1200
                // rising UpAreaHeight*Threshold/600 pixels, then a line to the top-right corner.
                // With FrameWidth 85, UpAreaHeight 36 and Threshold 300, the step sits 21 px right
                // of centre and rises 18 px, because integer division truncates 21.25.
                TmpGra.DrawLine(FramePen, FunStartLeft + FrameWidth / 2 + FrameWidth * deviceRP48.privateData.Input[channelno].NoiseGate.Threshold / 1200, FunStartTop + UpAreaHeight,
                    FunStartLeft + FrameWidth / 2 + FrameWidth * deviceRP48.privateData.Input[channelno].NoiseGate.Threshold / 1200, FunStartTop + UpAreaHeight - UpAreaHeight * deviceRP48.privateData.Input[channelno].NoiseGate.Threshold / 600);
                TmpGra.DrawLine(FramePen, FunStartLeft + FrameWidth / 2 + FrameWidth * deviceRP48.privateData.Input[channelno].NoiseGate.Threshold / 1200, FunStartTop + UpAreaHeight - UpAreaHeight * deviceRP48.privateData.Input[channelno].NoiseGate.Threshold / 600, FunStartLeft + FrameWidth, FunStartTop);
            }
            else
            {
                // A bypassed gate is drawn as one plain diagonal from bottom-centre to the
                // top-right corner.
                TmpGra.DrawLine(FramePen, FunStartLeft + FrameWidth / 2, FunStartTop + UpAreaHeight, FunStartLeft + FrameWidth, FunStartTop);
            }
        }
        
        //获取DID滤波器类型
        private int GetDidFreType(byte type)
        {
            // Groups a FreType index into the family code passed to SetCrossOver: 0 to 5 give 0, 6
            // to 9 give 1, 10 to 13 give 2, and any other value falls through to 0.
            if (type >= 0 && type < 6)
            {
                return 0;
            }
            else if (type >= 6 && type < 10)
            {
                return 1;
            }
            else if (type >= 10 && type < 14)
            {
                return 2;
            }
            return 0;
        }
        /// <summary>
        /// 画EQ曲线
        /// </summary>
        private void DrawPEQ(int channelno, int FunStartLeft, int FunStartTop, int inouttype = 0)
        {
            // The crossover pair and all EQ bands come from the input channel when inouttype is 0
            // and from the output channel for any other value.
            Xover hpf;
            Xover lpf;
            EQ_Param[] peqs = new EQ_Param[deviceRP48.Equalizer_NUM];
            byte EQ通路 = 0;
            if (inouttype == 0)
            {
                hpf = deviceRP48.privateData.Input[channelno].Hpf;
                lpf = deviceRP48.privateData.Input[channelno].Lpf;
                for (int k = 0; k < deviceRP48.Equalizer_NUM; k++)
                {
                    peqs[k] = deviceRP48.privateData.Input[channelno].Equalizer[k];
                    if (peqs[k].Bypass == 1)
                    {
                        EQ通路++;
                    }
                }
            }
            else
            {
                hpf = deviceRP48.privateData.Output[channelno].Hpf;
                lpf = deviceRP48.privateData.Output[channelno].Lpf;
                for (int k = 0; k < deviceRP48.Equalizer_NUM; k++)
                {
                    peqs[k] = deviceRP48.privateData.Output[channelno].Equalizer[k];
                    if (peqs[k].Bypass == 1)
                    {
                        EQ通路++;
                    }
                }
            }
            // EQ通路 first counts bypassed bands, then becomes 1 only when every band is bypassed,
            // so the name strip turns red only when the whole EQ is off; active crossover filters
            // do not affect it.
            EQ通路 = (byte)(EQ通路 == deviceRP48.Equalizer_NUM ? 1 : 0);
            // drawEQ is shared by every channel drawn, so its H buffer, read below as the curve,
            // is zeroed before this channel's filters are set.
            Array.Clear(drawEQ.H, 0, drawEQ.H.Length);
            string type;
            int filtertype;
            int order;

            if (hpf.Bypass == 0)
            {
                type = FreType[hpf.Type];
                filtertype = GetDidFreType(hpf.Type);//BW滤波器类型
                // The slope digits after the two-letter prefix become an order index: BW24 gives
                // 24/6-1 = 3, BW36 gives 5 and is remapped to 4, BW48 gives 7 and is remapped to
                // 5, so slopes 6 to 48 map to orders 0 to 5.
                order = int.Parse(type.Substring(2));
                order = order / 6 - 1;
                order = (order == 5) ? 4 : order;
                order = (order == 7) ? 5 : order;
                drawEQ.SetCrossOver(hpf.Frequency * 1.0, 0, filtertype, order);
            }

            if (lpf.Bypass == 0)
            {
                type = FreType[lpf.Type];
                filtertype = GetDidFreType(lpf.Type);//BW滤波器类型
                order = int.Parse(type.Substring(2));
                order = order / 6 - 1;
                order = (order == 5) ? 4 : order;
                order = (order == 7) ? 5 : order;
                // This uses the same slope-to-order mapping as the high-pass side; the second
                // argument 1 marks the low-pass side, where the call above passes 0.
                drawEQ.SetCrossOver(lpf.Frequency * 1.0, 1, filtertype, order);
            }

            double gain = 0.0d;
            for (int i = 0; i < peqs.Length; i++)
            {
                gain = 0;
                if (peqs[i].Bypass == 0)
                {
                    // Gain is (Level - 150) / 10, so a Level of 180 gives 3.0. Bypassed bands are
                    // still passed to SetPEQ, but with gain 0. Q is QValue / 100, so 141 gives
                    // 1.41.
                    gain = (double)(peqs[i].Level - 150) / 10;
                }
                drawEQ.SetPEQ(peqs[i].Frequency, (double)(peqs[i].QValue) / 100, gain, peqs[i].Type);
            }
            DrawFunFrame(TmpGra, FunStartLeft, FunStartTop, "EQ-X", EQ通路, false);
            // Every fifth of 373 response points is plotted, one pixel per sample. The y scale
            // puts +15 at the top of the plot area, 0 in the middle and -15 at the bottom; values
            // below -15 are clamped, and values above +15 are not.
            int pknum = 373;
            int xscal = 5;
            int drawtmpX = FunStartLeft;
            double drawtmpY1 = 0;
            double drawtmpY2 = 0;

            for (int i = 0; i < pknum - xscal - 1; )
            {
                // NaN points are zeroed in place so they plot on the 0 line instead of breaking
                // the float coordinates.
                if (double.IsNaN(drawEQ.H[i])) drawEQ.H[i] = 0;
                if (double.IsNaN(drawEQ.H[i + xscal])) drawEQ.H[i + xscal] = 0;
                if (double.IsNaN(drawEQ.H[i])) drawEQ.H[i] = 0;
                if (double.IsNaN(drawEQ.H[i + xscal])) drawEQ.H[i + xscal] = 0;
                drawtmpY1 = drawEQ.H[i] >= -15.0 ? drawEQ.H[i] : -15.0;
                drawtmpY2 = (drawEQ.H[i + xscal] >= -15.0) ? drawEQ.H[i + xscal] : -15.0;

                try
                {
                    TmpGra.DrawLine(pen, (float)drawtmpX, (float)(FunStartTop + UpAreaHeight * (15.0 - drawtmpY1) / 30.0), (float)(drawtmpX + 1), (float)(FunStartTop + UpAreaHeight * (15.0 - drawtmpY2) / 30.0));
                }
                catch (Exception e)
                {
                    // If drawing a segment throws, a flat segment on the 0 line is drawn in its
                    // place.
                    TmpGra.DrawLine(pen, (float)drawtmpX, (float)(FunStartTop + UpAreaHeight * 15 / 30.0), (float)(drawtmpX + 1), (float)(FunStartTop + UpAreaHeight * 15 / 30.0));
                }
                i += xscal;  //因为曲线目有点非常密
                drawtmpX += 1;
                // When the frame is narrower than the sample count, drawing stops at the right
                // edge. For example, with FrameWidth 60 a final segment from left+59 to left+60 is
                // drawn using H[300] and H[305].
                if (drawtmpX + 1 > FunStartLeft + FrameWidth)
                {
                    drawtmpY1 = drawEQ.H[i] >= -15.0 ? drawEQ.H[i] : -15.0;
                    drawtmpY2 = (drawEQ.H[i + xscal] >= -15.0) ? drawEQ.H[i + xscal] : -15.0;
                    TmpGra.DrawLine(pen, (float)(drawtmpX - 1), (float)(FunStartTop + UpAreaHeight * (15.0 - drawtmpY1) / 30.0), (float)drawtmpX, (float)(FunStartTop + UpAreaHeight * (15.0 - drawtmpY2) / 30.0));
                    break;
                }
            }
            // At FrameWidth 85 the loop runs for i = 0 to 365, reaching only left+74, so the
            // remaining width is filled with a flat 0 line.
            if (drawtmpX < FunStartLeft + FrameWidth)
            {
                TmpGra.DrawLine(pen, (float)drawtmpX, (float)(FunStartTop + UpAreaHeight * 15 / 30.0), (float)(FunStartLeft + FrameWidth), (float)(FunStartTop + UpAreaHeight * 15 / 30.0));
            }
        }
        /// <summary>
        /// 延时功能
        /// </summary>
        /// <param name="channelno"></param>
        /// <param name="FunStartLeft"></param>
        /// <param name="FunStartTop"></param>
        public void DrawDelay(int channelno, int FunStartLeft, int FunStartTop, int inouttype = 0)
        {
            // Bypass and delay come from the input channel when inouttype is 0, otherwise from the
            // output channel. Dealy is divided by 48 and rounded to two places, so a raw 480 shows
            // as 10.00ms.
            byte Delay_Bypass = ((inouttype == 0) ? (deviceRP48.privateData.Input[channelno].Delay.Bypass) : (deviceRP48.privateData.Output[channelno].Delay.Bypass));
            double DelayTime = (inouttype == 0) ? Math.Round(deviceRP48.privateData.Input[channelno].Delay.Dealy / 48.0, 2) : Math.Round(deviceRP48.privateData.Output[channelno].Delay.Dealy / 48.0, 2);
            DrawFunFrame(TmpGra, FunStartLeft, FunStartTop, "DEALY", Delay_Bypass, false);
            if (Delay_Bypass == 0)
            {
                TmpGra.DrawString(DelayTime.ToString("0.00") + "ms", NameFont, WhiteBrush, FunStartLeft + 8, (float)(FunStartTop + UpAreaHeight / 2 - 3));
            }
            else
            {
                TmpGra.DrawString("OFF", NameFont, WhiteBrush, FunStartLeft + FrameWidth / 2 - 5, (float)(FunStartTop + UpAreaHeight / 2 - 3));
            }

        }
        /// <summary>
        /// 压缩功能
        /// </summary>
        /// <param name="channelno"></param>
        /// <param name="FunStartLeft"></param>
        /// <param name="FunStartTop"></param>
        public void DrawCOMP(int channelno, int FunStartLeft, int FunStartTop, int inouttype = 0)
        {
            // Bypass, threshold and ratio come from the input channel when inouttype is 0,
            // otherwise from the output channel.
            byte COMP_ByPass = ((inouttype == 0) ? deviceRP48.privateData.Input[channelno].Compressor.Bypass : (deviceRP48.privateData.Output[channelno].Compressor.Bypass));
            double COMP_Threshold = ((inouttype == 0) ? (deviceRP48.privateData.Input[channelno].Compressor.Threshold) : deviceRP48.privateData.Output[channelno].Compressor.Threshold);
            UInt16 COMP_Ratio = ((inouttype == 0) ? (deviceRP48.privateData.Input[channelno].Compressor.Ratio) : deviceRP48.privateData.Output[channelno].Compressor.Ratio);
            DrawFunFrame(TmpGra, FunStartLeft, FunStartTop, "COMP", COMP_ByPass, true);
            // Threshold text is (Threshold - 900) / 10 rounded to one place, so a raw 700 reads
            // -20.0; it is shown even when bypassed.
            TmpGra.DrawString(Math.Round(((COMP_Threshold - 900.0) / 10.0), 1).ToString("0.0"), NameFont, Brushes.White, FunStartLeft + 1, FunStartTop + UpAreaHeight / 2 - 3);
            if (COMP_ByPass == 0)
            {
                // The knee point sits UpAreaHeight*Threshold/1140 above the bottom and
                // FrameWidth*Threshold/2280 right of centre. With UpAreaHeight 36, FrameWidth 85
                // and Threshold 570, TmpY is 18 and the x offset is 21.25.
                int TmpY = (int)(UpAreaHeight - UpAreaHeight * (COMP_Threshold) / 1140);
                TmpGra.DrawLine(pen, FunStartLeft + FrameWidth / 2, FunStartTop + UpAreaHeight, (float)(FunStartLeft + FrameWidth / 2 + FrameWidth * COMP_Threshold / 2280), FunStartTop + TmpY);
                // Past the knee the line climbs TmpY*10/COMP_Ratio pixels by the right edge using
                // integer division. Ratio 20 with TmpY 18 climbs 9, and a larger Ratio gives a
                // flatter line.
                TmpGra.DrawLine(pen, (float)(FunStartLeft + FrameWidth / 2 + FrameWidth * COMP_Threshold / 2280), FunStartTop + TmpY, FunStartLeft + FrameWidth, FunStartTop + TmpY - TmpY * 10 / COMP_Ratio);
            }
            else
            {
                TmpGra.DrawLine(pen, FunStartLeft + FrameWidth / 2, FunStartTop + UpAreaHeight, FunStartLeft + FrameWidth, FunStartTop);
            }

        }
        /// <summary>
        /// 输出限制器
        /// </summary>
        /// <param name="channelno"></param>
        /// <param name="FunStartLeft"></param>
        /// <param name="FunStartTop"></param>
        public void DrawLimit(int channelno, int FunStartLeft, int FunStartTop, int inouttype = 0)
        {
            // The limiter values are read from the output channel; the threshold text uses the
            // same (Threshold - 900) / 10 scale as the compressor.
            byte LIMIT_Bypass = deviceRP48.privateData.Output[channelno].Limit.Bypass;
            int LIMIT_Threshold = deviceRP48.privateData.Output[channelno].Limit.Threshold;
            DrawFunFrame(TmpGra, FunStartLeft, FunStartTop, "LIMIT", LIMIT_Bypass, true);
            TmpGra.DrawString(((double)(LIMIT_Threshold - 900) / 10.0).ToString("0.0"), NameFont, WhiteBrush, FunStartLeft + 1, FunStartTop + UpAreaHeight / 2 - 3);
            if (LIMIT_Bypass == 0)
            {
                // An active limiter is drawn as a rise from bottom-centre to the height
                // UpAreaHeight*Threshold/1140, then a horizontal line at that height to the right
                // edge.
                TmpGra.DrawLine(pen, FunStartLeft + FrameWidth / 2, FunStartTop + UpAreaHeight, FunStartLeft + FrameWidth / 2 + UpAreaHeight * LIMIT_Threshold / 1140, FunStartTop + UpAreaHeight - UpAreaHeight * LIMIT_Threshold / 1140);
                TmpGra.DrawLine(pen, FunStartLeft + FrameWidth / 2 + FrameWidth * LIMIT_Threshold / 2280, FunStartTop + UpAreaHeight - UpAreaHeight * LIMIT_Threshold / 1140, FunStartLeft + FrameWidth, FunStartTop + UpAreaHeight - UpAreaHeight * LIMIT_Threshold / 1140);
            }
            else
            {
                TmpGra.DrawLine(pen, FunStartLeft + FrameWidth / 2, FunStartTop + UpAreaHeight, FunStartLeft + FrameWidth, FunStartTop);
            }
        }
    }
}
