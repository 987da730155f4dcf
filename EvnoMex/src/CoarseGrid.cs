namespace EvnoMex
{
    // Splits an nXf x nYf grid into blocks of at most blockSize cells a side. Neighbouring blocks
    // share 'overlap' rows or columns, so a front reaches the next block through cells both hold.
    // marginStart and marginEnd cells at the start and end of each axis are left out.
    public class CoarseGrid
    {
        public int nX;      // number of block columns
        public int nY;      // number of block rows
        public int[] KX0;   // first fine column of each block column
        public int[] NX;    // width of each block column
        public int[] KY0;
        public int[] NY;
        public int[,] SearchP1;   // [block, (kxc, kyc)]: forward order over all blocks
        public int[,] SearchP2;   // the same order backward

        public CoarseGrid(int nXf, int nYf, int marginStart, int blockSize, int overlap, int marginEnd)
        {
            Split(nXf, marginStart, blockSize, overlap, marginEnd, out KX0, out NX);
            Split(nYf, marginStart, blockSize, overlap, marginEnd, out KY0, out NY);
            nX = KX0.Length;
            nY = KY0.Length;

            int n = nX * nY;
            SearchP1 = new int[n, 2];
            SearchP2 = new int[n, 2];
            for (int j = 0; j < n; j++)
            {
                SearchP1[j, 0] = j % nX;
                SearchP1[j, 1] = j / nX;
                SearchP2[n - 1 - j, 0] = j % nX;
                SearchP2[n - 1 - j, 1] = j / nX;
            }
        }

        static void Split(int n, int marginStart, int blockSize, int overlap, int marginEnd, out int[] k0, out int[] nk)
        {
            int last = n - 1 - marginEnd;
            int step = blockSize - overlap;
            int count = 1;
            while (marginStart + count * step + overlap <= last) count++;
            k0 = new int[count];
            nk = new int[count];
            for (int j = 0; j < count; j++)
            {
                k0[j] = marginStart + j * step;
                nk[j] = System.Math.Min(blockSize, last - k0[j] + 1);
            }
        }
    }
}
