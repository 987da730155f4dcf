/*
 * Builds an nY by nX boolean matrix, row index first, with every cell set to value.
 */
namespace EvnoMex
{
    public static class Math2D
    {
        public static bool[,] Uniform(int nY, int nX, bool value)
        {
            bool[,] m = new bool[nY, nX];
            for (int ky = 0; ky < nY; ky++) for (int kx = 0; kx < nX; kx++) m[ky, kx] = value;
            return m;
        }
    }
}
