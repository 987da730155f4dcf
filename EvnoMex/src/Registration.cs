/*
 * Holds a tool's registration state: its name, the folders searched for its code file, and a
 * status message. A new instance is unregistered until VerifyCodeInFile checks the first code file
 * it finds, and Copy takes over another instance's state.
 */
using System;
using System.IO;
using Licensing;

namespace EvnoMex
{
    public class Registration
    {
        public string ToolName;
        // Folders where the program looks for its own files, the program's folder first.
        public string[] FilePath;
        public bool OkRegistered;
        public string Status;

        public Registration(string toolName)
        {
            ToolName = toolName;
            // BaseDirectory is the program's own folder; the second entry is an EvnoMex folder
            // under the user's application data.
            FilePath = new string[]
            {
                AppDomain.CurrentDomain.BaseDirectory,
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EvnoMex"),
            };
            OkRegistered = false;
            Status = "Not registered: the registration code has not been checked.";
        }

        public void Copy(Registration registration)
        {
            if (registration == null) return;
            ToolName = registration.ToolName;
            // Cloning the array means later changes to this instance's FilePath entries do not
            // reach the source.
            FilePath = (string[])registration.FilePath.Clone();
            OkRegistered = registration.OkRegistered;
            Status = registration.Status;
        }

        // Reads the code file <ToolName>.lic from the first folder of FilePath that has one.
        public void VerifyCodeInFile()
        {
            string fileName = ToolName + ".lic";
            // Reset first, so a search that finds no file leaves the not-found status rather than
            // an earlier result.
            OkRegistered = false;
            Status = "Not registered: no registration code file " + fileName + " found.";
            foreach (string folder in FilePath)
            {
                string file = Path.Combine(folder, fileName);
                // Empty folder entries are passed over.
                if (folder.Length > 0 && File.Exists(file))
                {
                    OkRegistered = CodeVerifier.Verify(ToolName, File.ReadAllText(file).Trim());
                    Status = OkRegistered ? "Registered." : "Not registered: the code in " + file + " is not valid.";
                    // The search ends at the first file found even when its code is refused, so a
                    // file in a later folder is never read.
                    return;
                }
            }
        }
    }
}
