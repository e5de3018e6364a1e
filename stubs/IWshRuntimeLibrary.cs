// Stand-in for the Windows Script Host object model (COM library IWshRuntimeLibrary),
// which is Windows-only. It holds just what Program calls; Save writes the shortcut's
// properties as plain "name=value" lines instead of the binary .lnk format.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string Arguments { get; set; }
        string Description { get; set; }
        string Hotkey { get; set; }
        string IconLocation { get; set; }
        string TargetPath { get; set; }
        void Save();
    }

    public class WshShell
    {
        public WshCollection SpecialFolders { get; } = new WshCollection();

        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut { FullName = PathLink };
        }
    }

    public class WshCollection
    {
        public object Item(ref object Index)
        {
            var folder = (Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), (string)Index, true);
            string path = Environment.GetFolderPath(folder, Environment.SpecialFolderOption.DoNotVerify);
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public class WshShortcut : IWshShortcut
    {
        public string FullName { get; set; }
        public string Arguments { get; set; }
        public string Description { get; set; }
        public string Hotkey { get; set; }
        public string IconLocation { get; set; }
        public string TargetPath { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[]
            {
                "TargetPath=" + TargetPath,
                "Arguments=" + Arguments,
                "Description=" + Description,
                "Hotkey=" + Hotkey,
                "IconLocation=" + IconLocation,
            });
        }
    }
}
