/*
 * Helpers over flat float grids: the range of the valid cells, skipping the no-data value, and an
 * array filled with one value.
 */
namespace EvnoMex
{
    public static class Math1D
    {
        // Cells equal to the no-data value fdv are skipped; with no valid cell both are fdv.
        public static void GetMinMax(float[] v, float fdv, out float min, out float max)
        {
            min = float.MaxValue;
            max = float.MinValue;
            foreach (float f in v)
            {
                if (f == fdv) continue;
                if (f < min) min = f;
                if (f > max) max = f;
            }
            // Any kept cell sets both bounds, so min > max only when every cell was fdv or v was
            // empty, e.g. {fdv, fdv}.
            if (min > max) { min = fdv; max = fdv; }
        }

        public static float GetMin(float[] v, float fdv)
        {
            GetMinMax(v, fdv, out float min, out float max);
            return min;
        }

        public static float[] Uniform(long n, float value)
        {
            float[] v = new float[n];
            for (long k = 0; k < n; k++) v[k] = value;
            return v;
        }
    }
}
