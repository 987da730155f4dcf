/*
 * Runs the FillSinksPlus dialog end to end on small synthetic terrains: each test writes a DEM as
 * a float GeoTIFF into its own temporary folder, opens the dialog as the program does, sets
 * controls, presses the fill button and calls Program.Run. The output rasters are then compared
 * with a direct FillRasterEngineFA run on the same or modified surface. Drain points and culvert
 * lines are passed as shapefiles placed in the same folder, so Dispose removes every output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using EvnoMex;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using Xunit;

public class RunTests : TempFolderTest
{
    const float Fdv = -9999f;

    // A float GeoTIFF of 10 m cells whose top-left corner is at (1000, 2000), no-data -9999.
    static void WriteDem(string path, float[] z, int nX)
    {
        // Rows come from integer division, so z must hold whole rows: 600 values with nX 30 give
        // 20 rows.
        int nY = z.Length / nX;
        using (Tiff tif = GeoTiff.Open(path, "w"))
        {
            tif.SetField(TiffTag.IMAGEWIDTH, nX);
            tif.SetField(TiffTag.IMAGELENGTH, nY);
            tif.SetField(TiffTag.SAMPLESPERPIXEL, 1);
            tif.SetField(TiffTag.BITSPERSAMPLE, 32);
            tif.SetField(TiffTag.SAMPLEFORMAT, SampleFormat.IEEEFP);
            tif.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
            // All rows go into one strip, so each scanline is written in row order.
            tif.SetField(TiffTag.ROWSPERSTRIP, nY);
            tif.SetField(TiffTag.GEOTIFF_MODELPIXELSCALETAG, 3, new double[] { 10, 10, 0 });
            // Raster point (0,0) is tied to world (1000,2000), the top-left corner; At relies on
            // this, so cell (10,10) has its centre at (1105,1895).
            tif.SetField(TiffTag.GEOTIFF_MODELTIEPOINTTAG, 6, new double[] { 0, 0, 0, 1000, 2000, 0 });
            tif.SetField(TiffTag.GDAL_NODATA, "-9999");
            byte[] line = new byte[nX * 4];
            for (int ky = 0; ky < nY; ky++)
            {
                // BlockCopy counts bytes, so row ky starts at byte ky * nX * 4.
                Buffer.BlockCopy(z, ky * nX * 4, line, 0, line.Length);
                tif.WriteScanline(line, ky);
            }
        }
    }

    // The world point at the centre of cell (kx, ky).
    static Coordinate At(int kx, int ky) => new Coordinate(1000 + (kx + 0.5) * 10, 2000 - (ky + 0.5) * 10);

    string Shp(string name, Geometry geometry)
    {
        string path = Path.Combine(Dir, name);
        Shapefile.WriteAllFeatures(new[] { new Feature(geometry, new AttributesTable { { "id", 1 } }) }, path);
        return path;
    }

    // nX x nY cells: z = 10 + ax * kx + ay * ky, and 'depth' lower on the square of 'size' cells
    // from (px, py).
    static float[] Dem(int nX, int nY, float ax, float ay, int px, int py, int size, float depth)
    {
        float[] z = new float[nX * nY];
        for (int ky = 0; ky < nY; ky++) for (int kx = 0; kx < nX; kx++)
                z[ky * nX + kx] = 10f + ax * kx + ay * ky - (kx >= px && kx < px + size && ky >= py && ky < py + size ? depth : 0f);
        return z;
    }

    // A 30 x 20 plane with a pit 0.3 deep whose lowest cell is (10,10), and a no-data cell.
    static float[] PitDem()
    {
        float[] z = Dem(30, 20, 0.02f, 0.01f, 10, 10, 5, 0.3f);
        z[3 * 30 + 25] = Fdv;
        return z;
    }

    static float[] Engine(float[] se, int nX)
    {
        // The clone keeps the engine from changing the caller's array; cell size 10 matches the
        // written raster.
        var engine = new FillRasterEngineFA((float[])se.Clone(), null, nX, se.Length / nX, Fdv, 10, 10, 1e-6f, true, true, true, true, true, false, false, false);
        // Iterations repeat until FillIterationFA returns false.
        while (engine.FillIterationFA(true)) { }
        return engine.WE;
    }

    float[] Read(string name) => GeoTiff.Read(Path.Combine(Dir, name)).Z;

    // Opens the dialog as the program does, lets the user choose, checks the fill depth output,
    // presses Execute and runs the fill.
    bool Execute(List<string> dems, List<string> drains, List<string> culverts, Action<FormFillSinksPlus> choose)
    {
        using (var form = Open(dems, drains, culverts))
        {
            // Fill depth is checked for every test before choose runs, so dem_FillDepth.tif is
            // always expected.
            Find<CheckBox>(form, "checkBox_FillDepth").Checked = true;
            choose(form);
            Find<Button>(form, "button_fill").PerformClick();
            return Program.Run(form, dems, drains, culverts);
        }
    }

    bool Execute(float[] dem, int nX, Action<FormFillSinksPlus> choose, List<string> drains = null, List<string> culverts = null)
    {
        string path = Path.Combine(Dir, "dem.tif");
        WriteDem(path, dem, nX);
        // Open puts "(none)" before each list, so index 1 in a combo box is the first shapefile
        // passed here.
        return Execute(new List<string> { path }, drains ?? new List<string>(), culverts ?? new List<string>(), choose);
    }

    [Fact]
    public void RunWritesTheFilledDemAndTheFillDepth()
    {
        float[] se = PitDem();
        Assert.True(Execute(se, 30, form => { }));

        float[] we = Engine(se, 30);
        Assert.Equal(we, Read("dem_Filled.tif"));
        // Cell (12,10) lies in the pit at 10 + 0.24 + 0.1 - 0.3 = 10.04 and must be raised by more
        // than 0.2.
        Assert.True(we[10 * 30 + 12] > se[10 * 30 + 12] + 0.2f);
        GeoTiff depth = GeoTiff.Read(Path.Combine(Dir, "dem_FillDepth.tif"));
        // Depth is filled minus original height, and no-data cells stay -9999.
        for (int k = 0; k < se.Length; k++) Assert.Equal(se[k] == Fdv ? Fdv : we[k] - se[k], depth.Z[k]);
        // Cell size, corner and no-data value carry over from the input GeoTIFF.
        Assert.Equal(new[] { 10.0, 10.0, 1000, 2000, Fdv }, new double[] { depth.dX, depth.dY, depth.X0, depth.Y0, depth.fdv });
        // With no drains or culverts, no modified DEM is written.
        Assert.False(File.Exists(Path.Combine(Dir, "dem_Modified.tif")));
    }

    [Fact]
    public void AbortDuringTheRunWritesNothing()
    {
        var drains = new List<string> { Shp("drains.shp", new NetTopologySuite.Geometries.Point(At(10, 10))) };
        Assert.False(Execute(PitDem(), 30, form =>
        {
            Find<ComboBox>(form, "comboBox_DrainShp").SelectedIndex = 1;
            Find<RadioButton>(form, "radioButton_DrainOp0").Checked = true;
            // With OkAborted set, Run returns false and no dem_* output may exist; the input
            // dem.tif does not match that pattern.
            form.OkAborted = true;
        }, drains));
        Assert.Empty(Directory.GetFiles(Dir, "dem_*"));
    }

    // A pit 0.5 deep at columns 16-20, rows 8-12, behind terrain falling toward column 0; the culvert runs
    // from the pit at column 18 through the rim to column 10, whose cell is 11.0 high.
    [Theory]
    [InlineData("5", 11.0f, true)]
    [InlineData("0.3", 11.2f, false)]
    public void CulvertThroughTheRimDrainsThePondUpToTheBurnDepth(string maxBurnDepth, float burnedAt15, bool drained)
    {
        // Cell (15,10) starts at 10 + 1.5 = 11.5; a burn depth of 5 lowers it to the 11.0 of
        // column 10, while 0.3 stops it at 11.2.
        float[] se = Dem(30, 20, 0.1f, 0f, 16, 8, 5, 0.5f);
        var culverts = new List<string> { Shp("culverts.shp", new LineString(new[] { At(18, 10), At(10, 10) })) };
        Assert.True(Execute(se, 30, form =>
        {
            Find<ComboBox>(form, "comboBox_CulvertShp").SelectedIndex = 1;
            Find<TextBox>(form, "textBox_maxBurnDepth").Text = maxBurnDepth;
        }, culverts: culverts));

        float[] modified = Read("dem_Modified.tif");
        Assert.Equal(burnedAt15, modified[10 * 30 + 15], 4);
        // The cell above the culvert line is left at its original height.
        Assert.Equal(se[9 * 30 + 15], modified[9 * 30 + 15]);
        // The filled raster must equal a plain fill of the modified DEM.
        Assert.Equal(Engine(modified, 30), Read("dem_Filled.tif"));
        float deepest = Read("dem_FillDepth.tif").Max();
        // Deepest fill below 0.01 means the pond drained; above 0.2 means the rim still holds
        // water.
        Assert.True(drained ? deepest < 0.01f : deepest > 0.2f, "deepest fill " + deepest);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(1)]
    public void DrainInAPitKeepsItFromFilling(int option)
    {
        float[] se = PitDem();
        var drains = new List<string> { Shp("drains.shp", new NetTopologySuite.Geometries.Point(At(10, 10))) };
        Assert.True(Execute(se, 30, form =>
        {
            Find<ComboBox>(form, "comboBox_DrainShp").SelectedIndex = 1;
            Find<RadioButton>(form, "radioButton_DrainOp" + option).Checked = true;
        }, drains));

        float[] we = Read("dem_Filled.tif");
        int drain = 10 * 30 + 10;
        // Option 0 burns the drain cell into the modified DEM as no-data; option 1 writes no
        // modified DEM.
        if (option == 0) Assert.Equal(Fdv, Read("dem_Modified.tif")[drain]);
        else Assert.False(File.Exists(Path.Combine(Dir, "dem_Modified.tif")));
        Assert.Equal(option == 0 ? Fdv : se[drain], we[drain]);
        // Every other cell keeps its height, so the pit is not filled.
        for (int k = 0; k < se.Length; k++) if (k != drain) Assert.Equal(se[k], we[k]);
    }

    // 120 x 120 cells, so that the pit lies in a block off the grid's outer ring of blocks.
    [Fact]
    public void PreviousFilledRasterAfterADrainWasAddedGivesAFreshFill()
    {
        float[] se = Dem(120, 120, 0.002f, 0.001f, 60, 60, 11, 0.3f);
        Assert.True(Execute(se, 120, form => { }));
        string dem = Path.Combine(Dir, "dem.tif"), previous = Path.Combine(Dir, "dem_Filled.tif");
        var dems = new List<string> { dem, previous };
        var drains = new List<string> { Shp("drains.shp", new NetTopologySuite.Geometries.Point(At(60, 60))) };

        // The earlier output is offered as a previous filled raster: index 0 is "(none)", 1 the
        // DEM and 2 dem_Filled.tif.
        Assert.True(Execute(dems, drains, new List<string>(), form =>
        {
            Find<ComboBox>(form, "comboBox_DrainShp").SelectedIndex = 1;
            Find<RadioButton>(form, "radioButton_DrainOp0").Checked = true;
            // As chosen in its list, which would first show the dialog's one-time warning.
            form.indexPreviousFilledComboBox = 2;
        }));

        // The expected fresh fill treats the drain cell as no-data, as option 0 does.
        se[60 * 120 + 60] = Fdv;
        float[] fresh = Engine(se, 120), we = Read("dem_Filled0.tif");
        // Cell (65,65) inside the pit stays at its original height.
        Assert.Equal(se[65 * 120 + 65], we[65 * 120 + 65]);
        for (int k = 0; k < se.Length; k++) Assert.Equal(fresh[k], we[k], 4);
    }
}
