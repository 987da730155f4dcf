using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EvnoMex;

// A temporary folder for each test, and the dialog opened as the program opens it.
public abstract class TempFolderTest : IDisposable
{
    internal readonly string Dir = Path.Combine(Path.GetTempPath(), "evnomex-" + Guid.NewGuid().ToString("N"));

    protected TempFolderTest() { Directory.CreateDirectory(Dir); }

    public void Dispose() { Directory.Delete(Dir, true); }

    // As the program opens it: each list after a first entry that stands for none.
    internal static FormFillSinksPlus Open(List<string> dems, List<string> drains = null, List<string> culverts = null, float slopeH0 = 0, float maxBurnDepth0 = 0)
    {
        var form = new FormFillSinksPlus(new Registration("FillSinksPlus"), dems, Offer(dems), Offer(drains).ConvertAll(Path.GetFileName),
            Offer(culverts).ConvertAll(Path.GetFileName), slopeH0, maxBurnDepth0);
        form.Show();
        return form;
    }

    static List<string> Offer(List<string> paths)
    {
        var offered = new List<string> { "(none)" };
        if (paths != null) offered.AddRange(paths);
        return offered;
    }

    internal static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
}
