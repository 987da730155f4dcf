using System;

namespace EvnoMex
{
    public static class Math0D
    {
        // The gap between a float of this magnitude and the next larger float, i.e. the finest
        // elevation step it can hold. For 0 it is the smallest positive float, so never zero.
        public static float GetPrecision(float value)
        {
            float a = Math.Abs(value);
            int bits = BitConverter.ToInt32(BitConverter.GetBytes(a), 0);
            return BitConverter.ToSingle(BitConverter.GetBytes(bits + 1), 0) - a;
        }
    }
}
