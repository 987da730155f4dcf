using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using EvnoMex;
using Xunit;

public class RunTests : TempFolderTest
{
    internal const int NX = 30, NY = 20;

    // A float GeoTIFF of 10 m cells whose top-left corner is at (1000, 2000), no-data -9999.
    internal static void WriteDem(string path, float[] z)
    {
        using (Tiff tif = GeoTiff.Open(path, "w"))
        {
            tif.SetField(TiffTag.IMAGEWIDTH, NX);
            tif.SetField(TiffTag.IMAGELENGTH, NY);
            tif.SetField(TiffTag.SAMPLESPERPIXEL, 1);
            tif.SetField(TiffTag.BITSPERSAMPLE, 32);
            tif.SetField(TiffTag.SAMPLEFORMAT, SampleFormat.IEEEFP);
            tif.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
            tif.SetField(TiffTag.ROWSPERSTRIP, NY);
            tif.SetField(TiffTag.GEOTIFF_MODELPIXELSCALETAG, 3, new double[] { 10, 10, 0 });
            tif.SetField(TiffTag.GEOTIFF_MODELTIEPOINTTAG, 6, new double[] { 0, 0, 0, 1000, 2000, 0 });
            tif.SetField(TiffTag.GDAL_NODATA, "-9999");
            byte[] line = new byte[NX * 4];
            for (int ky = 0; ky < NY; ky++)
            {
                System.Buffer.BlockCopy(z, ky * NX * 4, line, 0, line.Length);
                tif.WriteScanline(line, ky);
            }
        }
    }

    // A plane rising with x, a no-data cell, and a pit 0.3 deep at columns 10-14, rows 8-12.
    internal static float[] PitDem()
    {
        float[] z = new float[NX * NY];
        for (int ky = 0; ky < NY; ky++) for (int kx = 0; kx < NX; kx++)
                z[ky * NX + kx] = 10f + 0.02f * kx + 0.01f * ky - (kx >= 10 && kx <= 14 && ky >= 8 && ky <= 12 ? 0.3f : 0f);
        z[3 * NX + 25] = -9999f;
        return z;
    }

    internal static float[] Engine(float[] se, float[] we0 = null) =>
        EngineRun(se, we0, we0 != null);

    static float[] EngineRun(float[] se, float[] we0, bool previous)
    {
        var engine = new FillRasterEngineFA((float[])se.Clone(), we0, NX, NY, -9999f, 10, 10, 1e-6f, true, true, true, true, true, previous, previous, false);
        while (engine.FillIterationFA(true)) { }
        return engine.WE;
    }

    // Opens the dialog on the DEM, executes it with the fill depth checked and runs the fill.
    internal bool Execute(string dem, float[] z, bool abort = false)
    {
        WriteDem(dem, z);
        var dems = new List<string> { dem };
        using (var form = Open(dems))
        {
            Find<CheckBox>(form, "checkBox_FillDepth").Checked = true;
            Find<Button>(form, "button_fill").PerformClick();
            form.OkAborted = abort;
            return Program.Run(form, dems, new List<string>(), new List<string>());
        }
    }

    [Fact]
    public void RunWritesTheFilledDemAndTheFillDepth()
    {
        float[] se = PitDem();
        Assert.True(Execute(Path.Combine(Dir, "dem.tif"), se));

        float[] we = Engine(se);
        GeoTiff filled = GeoTiff.Read(Path.Combine(Dir, "dem_Filled.tif"));
        GeoTiff depth = GeoTiff.Read(Path.Combine(Dir, "dem_FillDepth.tif"));
        Assert.Equal(we, filled.Z);
        Assert.True(we[10 * NX + 12] > se[10 * NX + 12] + 0.2f);
        for (int k = 0; k < se.Length; k++) Assert.Equal(se[k] == -9999f ? -9999f : we[k] - se[k], depth.Z[k]);
        Assert.Equal(new[] { 10.0, 10.0, 1000, 2000, -9999 }, new double[] { depth.dX, depth.dY, depth.X0, depth.Y0, depth.fdv });
    }

    [Fact]
    public void AbortDuringTheRunWritesNothing()
    {
        Assert.False(Execute(Path.Combine(Dir, "dem.tif"), PitDem(), abort: true));
        Assert.Equal(new[] { "dem.tif" }, System.Array.ConvertAll(Directory.GetFiles(Dir), Path.GetFileName));
    }
}
