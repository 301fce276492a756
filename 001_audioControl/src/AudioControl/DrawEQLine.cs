using System;

namespace AudioControl
{
  // Magnitude response of a channel's filters for the PEQ editor and the home page. FreqTable holds 373
  // log-spaced frequencies from 20 Hz to 22 kHz and H the level in dB at each of them; the caller clears H,
  // then SetCrossOver and SetPEQ each add one filter's response to it.
  public class DrawEQLine
  {
    /// <summary>
    /// Every point is derived from this count. FreqTable, H and the loops all have this length.
    /// </summary>
    private const int PointCount = 373;
    private const double SampleRate = 48000.0;
    // Filter order of each order index: 6, 12, 18, 24, 36, 48 dB per octave.
    private static readonly int[] Orders = { 1, 2, 3, 4, 6, 8 };

    public double[] FreqTable = new double[PointCount];
    public double[] H = new double[PointCount];

    public DrawEQLine()
    {
      // The points rise by a fixed ratio of 1100^(1/372), about 1.9% per step. i = 0 gives 20 Hz
      // and i = 372 gives 22000 Hz.
      for (int i = 0; i < PointCount; i++)
        FreqTable[i] = 20.0 * Math.Pow(22000.0 / 20.0, i / (PointCount - 1.0));
    }

    // Adds an analog crossover filter: passType 0 high-pass, 1 low-pass; filterType 0 Bessel (-3 dB at
    // the frequency), 1 Butterworth, 2 Linkwitz-Riley; orderIndex 0..5 as in Orders.
    public void SetCrossOver(double frequency, int passType, int filterType, int orderIndex)
    {
      // orderIndex must be 0..5, or this throws IndexOutOfRangeException.
      int n = Orders[orderIndex];
      // This scale puts x = 1 on the -3 dB point of the Bessel filter. It is worked out once per
      // call, not once per point.
      double besselCutoff = filterType == 0 ? BesselCutoff(n) : 1.0;
      for (int i = 0; i < PointCount; i++)
      {
        // frequency relative to the cut-off, seen from the low-pass prototype
        double x = passType == 0 ? frequency / FreqTable[i] : FreqTable[i] / frequency;
        if (filterType == 0)
          H[i] += 20.0 * Math.Log10(BesselMagnitude(n, x * besselCutoff));
        else if (filterType == 1)
          H[i] -= 10.0 * Math.Log10(1.0 + Math.Pow(x, 2 * n));
        else
          H[i] -= 20.0 * Math.Log10(1.0 + Math.Pow(x, n));
      }
    }

    // Adds an RBJ biquad at 48 kHz: type 0 peak, 1 low shelf, 2 high shelf, 3 low-pass, 4 high-pass
    // (the last two ignore the gain).
    public void SetPEQ(double frequency, double q, double gain, int type)
    {
      double w0 = 2.0 * Math.PI * frequency / SampleRate;
      double cos0 = Math.Cos(w0);
      // q must not be zero, or alpha becomes infinite.
      double alpha = Math.Sin(w0) / (2.0 * q);
      // a² is the linear gain, so gain 6 dB gives a ≈ 1.413.
      double a = Math.Pow(10.0, gain / 40.0);
      double shelf = 2.0 * Math.Sqrt(a) * alpha;
      double b0, b1, b2, a0, a1, a2;
      switch (type)
      {
        case 1:
          b0 = a * ((a + 1) - (a - 1) * cos0 + shelf);
          b1 = 2 * a * ((a - 1) - (a + 1) * cos0);
          b2 = a * ((a + 1) - (a - 1) * cos0 - shelf);
          a0 = (a + 1) + (a - 1) * cos0 + shelf;
          a1 = -2 * ((a - 1) + (a + 1) * cos0);
          a2 = (a + 1) + (a - 1) * cos0 - shelf;
          break;
        case 2:
          b0 = a * ((a + 1) + (a - 1) * cos0 + shelf);
          b1 = -2 * a * ((a - 1) + (a + 1) * cos0);
          b2 = a * ((a + 1) + (a - 1) * cos0 - shelf);
          a0 = (a + 1) - (a - 1) * cos0 + shelf;
          a1 = 2 * ((a - 1) - (a + 1) * cos0);
          a2 = (a + 1) - (a - 1) * cos0 - shelf;
          break;
        case 3:
          b0 = (1 - cos0) / 2;
          b1 = 1 - cos0;
          b2 = b0;
          a0 = 1 + alpha;
          a1 = -2 * cos0;
          a2 = 1 - alpha;
          break;
        case 4:
          b0 = (1 + cos0) / 2;
          b1 = -(1 + cos0);
          b2 = b0;
          a0 = 1 + alpha;
          a1 = -2 * cos0;
          a2 = 1 - alpha;
          break;
        default:
          b0 = 1 + alpha * a;
          b1 = -2 * cos0;
          b2 = 1 - alpha * a;
          a0 = 1 + alpha / a;
          a1 = -2 * cos0;
          a2 = 1 - alpha / a;
          break;
      }
      for (int i = 0; i < PointCount; i++)
      {
        double w = 2.0 * Math.PI * FreqTable[i] / SampleRate;
        double c1 = Math.Cos(w), s1 = Math.Sin(w), c2 = Math.Cos(2 * w), s2 = Math.Sin(2 * w);
        double numRe = b0 + b1 * c1 + b2 * c2, numIm = b1 * s1 + b2 * s2;
        double denRe = a0 + a1 * c1 + a2 * c2, denIm = a1 * s1 + a2 * s2;
        // The sign of the imaginary parts is dropped because only |H|² is used. a0 need not be
        // normalised because it cancels in the ratio.
        H[i] += 10.0 * Math.Log10((numRe * numRe + numIm * numIm) / (denRe * denRe + denIm * denIm));
      }
    }

    // |H(jw)| of the delay-normalised Bessel low-pass of order n: theta_n(0) / |theta_n(jw)|, with the
    // reverse Bessel polynomial theta_n(s) = sum (2n-k)! / (2^(n-k) k! (n-k)!) s^k.
    private static double BesselMagnitude(int n, double w)
    {
      double re = 0, im = 0, a0 = 0;
      for (int k = 0; k <= n; k++)
      {
        double coefficient = Factorial(2 * n - k) / (Math.Pow(2, n - k) * Factorial(k) * Factorial(n - k));
        double term = coefficient * Math.Pow(w, k);
        if (k == 0)
          a0 = coefficient;
        // Powers of j repeat as 1, j, -1, -j, so k % 4 picks the part and the sign of (jw)^k.
        switch (k % 4)
        {
          case 0: re += term; break;
          case 1: im += term; break;
          case 2: re -= term; break;
          default: im -= term; break;
        }
      }
      // Dividing by theta_n(0) makes the response exactly 0 dB at w = 0.
      return a0 / Math.Sqrt(re * re + im * im);
    }

    // The w at which the delay-normalised Bessel low-pass of order n is 3 dB down (found by bisection).
    private static double BesselCutoff(int n)
    {
      // The upper bound 2n + 2 is taken as past the cut-off. 60 halvings narrow the interval to
      // about (2n + 2) / 1.15e18.
      double low = 0, high = 2 * n + 2;
      for (int i = 0; i < 60; i++)
      {
        double mid = (low + high) / 2;
        if (BesselMagnitude(n, mid) > Math.Sqrt(0.5))
          low = mid;
        else
          high = mid;
      }
      return (low + high) / 2;
    }

    /// <summary>
    /// This uses a double, so 16! (2n for n = 8, about 2.09e13) is exact; an int overflows after
    /// 12!.
    /// </summary>
    private static double Factorial(int n)
    {
      double result = 1;
      for (int i = 2; i <= n; i++)
        result *= i;
      return result;
    }
  }
}
