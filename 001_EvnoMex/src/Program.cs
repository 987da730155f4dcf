using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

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
            List<string> drains = shps, culverts = shps;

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
            float[] we0 = form.indexPreviousFilledComboBox > 0 ? GeoTiff.Read(dems[form.indexPreviousFilledComboBox - 1]).Z : null;

            DateTime t0 = DateTime.Now;
            FillRasterEngineFA engine = new FillRasterEngineFA(se, we0, dem.nX, dem.nY, dem.fdv, dem.dX, dem.dY, form.slopeH,
                true, true, true, true, true, we0 != null, we0 != null, false);
            bool more;
            do
            {
                more = engine.FillIterationFA(true);
                form.Update(DateTime.Now.Subtract(t0).TotalSeconds, engine.nTries, engine.nIteration);
                if (form.OkAborted) return false;
            } while (more);

            dem.Write(Path.Combine(form.filePathSe, form.fileNameWe), engine.WE);
            string written = form.fileNameWe;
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
    }
}
