// Stand-in for IWshRuntimeLibrary (Windows Script Host COM interop): Save writes the .lnk file as plain text, one "Field=value" line a field, not the Windows binary shell link format.
using System.IO;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { set; }
        string Description { set; }
        string IconLocation { set; }
        string WorkingDirectory { set; }
        int WindowStyle { set; }
        void Save();
    }

    public class WshShell
    {
        public object CreateShortcut(string PathLink) => new Atalho(PathLink);
    }

    public class WshShellClass : WshShell { }

    class Atalho : IWshShortcut
    {
        readonly string caminho;

        internal Atalho(string caminho) { this.caminho = caminho; }

        public string TargetPath { get; set; }
        public string Description { get; set; }
        public string IconLocation { get; set; } = ",0";
        public string WorkingDirectory { get; set; }
        public int WindowStyle { get; set; } = 1;

        public void Save()
        {
            File.WriteAllLines(caminho, new[] { "TargetPath=" + TargetPath, "Description=" + Description, "IconLocation=" + IconLocation,
                "WorkingDirectory=" + WorkingDirectory, "WindowStyle=" + WindowStyle });
        }
    }
}
