using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void EachRunMakesTheNextProfileShortcutAndMovesTheCounterOn()
    {
        string bin = AppContext.BaseDirectory; // tests/bin/<Configuration>/net10.0/
        string exe = Path.Combine(bin, "../../../../src/bin", new DirectoryInfo(bin).Parent.Name, "net48/Program.exe");
        string home = Directory.CreateTempSubdirectory().FullName;
        for (int run = 0; run < 2; run++)
        {
            var start = new ProcessStartInfo("mono", exe);
            start.Environment["HOME"] = home;
            start.Environment.Remove("XDG_CONFIG_HOME");
            start.Environment["MONO_IOMAP"] = "all";
            using var process = Process.Start(start);
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }

        string counter = Assert.Single(Directory.GetFiles(Path.Combine(home, ".config"), "profile-numbers.txt", SearchOption.AllDirectories));
        Assert.Equal("4", File.ReadAllText(counter));
        string shortcut = Assert.Single(Directory.GetFiles(Path.Combine(home, "Desktop"), "* 3.lnk"));
        Assert.Matches(@"(?m)^Arguments=.* --user-data-dir=.*\\browser-profiles\\3\\ ", File.ReadAllText(shortcut));
    }
}
