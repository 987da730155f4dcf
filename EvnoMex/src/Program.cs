using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;

namespace EvnoMex
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            List<string> dems = args.Where(a => a.EndsWith(".tif", StringComparison.OrdinalIgnoreCase)).Select(Path.GetFullPath).ToList();
            if (dems.Count == 0)
            {
                Console.Error.WriteLine("Usage: mono EvnoMex.exe DEM.tif... [drains.shp] [culverts.shp]");
                return 1;
            }
            List<string> shps = args.Where(a => a.EndsWith(".shp", StringComparison.OrdinalIgnoreCase)).Select(Path.GetFullPath).ToList();
            // Point files are offered as drains, line files as culverts.
            List<string> drains = shps.Where(p => Shapefile.GetShapeType(p).IsPoint() || Shapefile.GetShapeType(p).IsMultiPoint()).ToList();
            List<string> culverts = shps.Where(p => Shapefile.GetShapeType(p).IsPolyLine()).ToList();

            Application.EnableVisualStyles();
            // The first entry of each list stands for none.
            FormFillSinksPlus form = new FormFillSinksPlus(new Registration("FillSinksPlus"), dems, Offer(dems), Offer(drains).Select(Path.GetFileName).ToList(),
                Offer(culverts).Select(Path.GetFileName).ToList(), 0, 0);
            form.Show();
            WaitFor(() => form.OkExecuted || form.OkAborted);
            if (!form.OkAborted)
            {
                try
                {
                    Run(form, dems, drains, culverts);
                }
                catch (Exception ex)
                {
                    form.Update("Error: " + ex.Message);
                }
                WaitFor(() => form.OkAborted);
            }
            return 0;
        }

        static List<string> Offer(List<string> paths)
        {
            return new[] { "(none)" }.Concat(paths).ToList();
        }

        static void WaitFor(Func<bool> done)
        {
            while (!done())
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Fills the DEM chosen in the dialog and writes the rasters it names. Returns false, with
        // nothing written, when Abort is pressed during the run.
        public static bool Run(FormFillSinksPlus form, List<string> dems, List<string> drains, List<string> culverts)
        {
            GeoTiff dem = GeoTiff.Read(dems[form.indexDEMComboBox]);
            float[] se = dem.Z;
            // A previous filled raster is the surface the fill starts from. The engine then looks
            // at every block once, since it only visits the blocks it has flagged.
            bool previous = form.indexPreviousFilledComboBox > 0;
            float[] we0 = previous ? GeoTiff.Read(dems[form.indexPreviousFilledComboBox - 1]).Z : null;
            bool changed = form.indexCulvertShpComboBox > 0 && BurnCulverts(dem, culverts[form.indexCulvertShpComboBox - 1], form.maxBurnDepth);
            if (form.indexDrainShpComboBox > 0)
            {
                foreach (Geometry drain in Shapefile.ReadAllGeometries(drains[form.indexDrainShpComboBox - 1]))
                {
                    foreach (Coordinate c in drain.Coordinates)
                    {
                        long k = dem.Cell(c.X, c.Y);
                        if (k < 0) continue;
                        // Option 0: the DEM has no data there, so the drain is a sink. Option 1:
                        // the water level is held at the ground, so the fill depth there is zero.
                        if (form.optionDrainElevation == 0)
                        {
                            se[k] = dem.fdv;
                            changed = true;
                        }
                        else
                        {
                            if (we0 == null) we0 = Math1D.Uniform(se.Length, 1000000f);
                            we0[k] = se[k];
                        }
                    }
                }
            }

            DateTime t0 = DateTime.Now;
            FillRasterEngineFA engine = new FillRasterEngineFA(se, we0, dem.nX, dem.nY, dem.fdv, dem.dX, dem.dY, form.slopeH,
                true, true, true, true, true, previous, previous, false);
            bool more;
            do
            {
                more = engine.FillIterationFA(true);
                form.Update(DateTime.Now.Subtract(t0).TotalSeconds, engine.nTries, engine.nIteration);
                if (form.OkAborted) return false;
            } while (more);

            // The DEM that culverts or drains changed is the one filled.
            if (changed) dem.Write(Path.Combine(form.filePathSe, form.fileNameMod), se);
            dem.Write(Path.Combine(form.filePathSe, form.fileNameWe), engine.WE);
            string written = (changed ? form.fileNameMod + ", " : "") + form.fileNameWe;
            if (form.OkWd)
            {
                float[] wd = new float[se.Length];
                for (long k = 0; k < se.Length; k++) wd[k] = se[k] == dem.fdv ? dem.fdv : engine.WE[k] - se[k];
                dem.Write(Path.Combine(form.filePathSe, form.fileNameWd), wd);
                written += ", " + form.fileNameWd;
            }
            form.Update("Written " + written + " in " + form.filePathSe + ". Abort ends the program.");
            return true;
        }

        // Lowers each cell that a culvert line crosses to the elevation of the line's lower end
        // cell, but by no more than maxBurnDepth below its own elevation. Returns whether any
        // line was burned.
        static bool BurnCulverts(GeoTiff dem, string path, float maxBurnDepth)
        {
            float[] z = dem.Z;
            bool burned = false;
            double step = Math.Min(dem.dX, dem.dY) / 4;
            foreach (Geometry lines in Shapefile.ReadAllGeometries(path))
            {
                for (int n = 0; n < lines.NumGeometries; n++)
                {
                    Coordinate[] line = lines.GetGeometryN(n).Coordinates;
                    List<long> cells = new List<long>();
                    for (int i = 1; i < line.Length; i++)
                    {
                        int nSteps = Math.Max(1, (int)Math.Ceiling(line[i - 1].Distance(line[i]) / step));
                        for (int s = 0; s <= nSteps; s++)
                        {
                            double f = (double)s / nSteps;
                            cells.Add(dem.Cell(line[i - 1].X + f * (line[i].X - line[i - 1].X), line[i - 1].Y + f * (line[i].Y - line[i - 1].Y)));
                        }
                    }
                    cells = cells.Where(k => k >= 0 && z[k] != dem.fdv).Distinct().ToList();
                    long[] ends = { dem.Cell(line[0].X, line[0].Y), dem.Cell(line[line.Length - 1].X, line[line.Length - 1].Y) };
                    float[] endLevels = ends.Where(cells.Contains).Select(k => z[k]).ToArray();
                    if (endLevels.Length == 0) continue;
                    float bottom = endLevels.Min();
                    foreach (long k in cells) z[k] = Math.Max(Math.Min(z[k], bottom), z[k] - maxBurnDepth);
                    burned = true;
                }
            }
            return burned;
        }
    }
}
