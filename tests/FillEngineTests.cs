using System;
using EvnoMex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FillEngineTests
{
    const int NX = 120, NY = 80;
    const float Fdv = -9999f;

    // A plane falling toward column 0 and row 0, with a square pit 0.5 below it across the block
    // edges at column and row 49; the pit is shallow enough that the slope of its filled surface
    // stays above float rounding. The lowest cell of the ring around the pit is (39,39).
    internal static float[] PitDem()
    {
        float[] se = new float[NX * NY];
        for (int ky = 0; ky < NY; ky++) for (int kx = 0; kx < NX; kx++)
            {
                se[ky * NX + kx] = 10f + 0.01f * kx + 0.005f * ky - (InPit(kx, ky) ? 0.5f : 0f);
            }
        return se;
    }

    internal static bool InPit(int kx, int ky) => kx >= 40 && kx <= 58 && ky >= 40 && ky <= 58;

    internal static float[] Fill(float[] se, float[] we0 = null, bool force = false)
    {
        var engine = new FillRasterEngineFA(se, we0, NX, NY, Fdv, 1, 1, 1e-6f, true, true, true, true, true, we0 != null, force, false);
        while (engine.FillIterationFA(true)) { }
        return engine.WE;
    }

    [Fact]
    public void PitAcrossBlockEdgesFillsToItsSpillLevelAndTheRestDrains()
    {
        float[] se = PitDem();
        float[] we = Fill(se);
        float spill = se[39 * NX + 39];
        for (int ky = 0; ky < NY; ky++) for (int kx = 0; kx < NX; kx++)
            {
                int k = ky * NX + kx;
                Assert.True(we[k] >= se[k]);
                if (InPit(kx, ky)) Assert.InRange(we[k], spill, spill + 0.05f);
                else Assert.Equal(se[k], we[k]);
                if (kx > 0 && ky > 0 && kx < NX - 1 && ky < NY - 1) Assert.True(HasLowerNeighbour(we, kx, ky), "no way down at " + kx + "," + ky);
            }
    }

    static bool HasLowerNeighbour(float[] we, int kx, int ky)
    {
        for (int dy = -1; dy <= 1; dy++) for (int dx = -1; dx <= 1; dx++)
                if (we[(ky + dy) * NX + kx + dx] < we[ky * NX + kx]) return true;
        return false;
    }

    [Fact]
    public void NoDataHoleIsAnOutletAndComesBackAsNoData()
    {
        float[] se = PitDem();
        se[40 * NX + 40] = se[40 * NX + 41] = se[41 * NX + 40] = Fdv;
        float[] we = Fill(se);
        for (int k = 0; k < se.Length; k++) Assert.Equal(se[k], we[k]);
    }

    [Fact]
    public void FlowDirectionPointsToTheLowestNeighboursOrOutward()
    {
        // 4 x 3 cells rising with x: lower neighbours lie toward -x only.
        float[] we = { 0, 1, 2, 3, 0, 1, 2, 3, 0, 1, 2, 3 };
        byte[] dir = FillRasterEngineFA.FlowDirection(we, 4, 3, Fdv, true, true, true, true);
        byte[] expected = { 32, 24, 24, 24, 16, 56, 56, 56, 8, 48, 48, 48 };
        Assert.Equal(expected, dir);
    }
}
