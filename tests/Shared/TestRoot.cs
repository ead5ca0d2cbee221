using System;
using System.IO;

// A temporary data root laid out as the programs expect: <root>\ICON, MDB, INI, Imdg ... copied from
// the repository's DataRoot, and the working directory set to <root>\Exe Files\Files\Files before any
// program static (which resolves ..\..\..\ against the working directory) is touched.
public static class TestRoot
{
    public static readonly string Root;
    public static readonly string RunFolder;

    static TestRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "DataRoot"))) dir = Path.GetDirectoryName(dir);
        string source = Path.Combine(dir, "DataRoot");
        Root = Path.Combine(Path.GetTempPath(), "suite-test-" + Guid.NewGuid().ToString("N"));
        Copy(source, Root);
        RunFolder = Path.Combine(Root, "Exe Files", "Files", "Files");
        Directory.CreateDirectory(RunFolder);
        Directory.SetCurrentDirectory(RunFolder);
    }

    [System.Runtime.InteropServices.DllImport("libc")]
    static extern int symlink(string target, string link);

    // Copies the data root but the run folder; the folder links (Code -> CODE ...) are made again.
    static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from))
            if ((File.GetAttributes(d) & FileAttributes.ReparsePoint) != 0)
                symlink(Path.GetFileName(d).ToUpper(), Path.Combine(to, Path.GetFileName(d)));
            else if (Path.GetFileName(d) != "Exe Files")
                Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }

    /// <summary>Makes sure the root exists and returns the path of a folder under it.</summary>
    public static string Dir(string name)
    {
        string d = Path.Combine(Root, name);
        Directory.CreateDirectory(d);
        return d;
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

static class TestRootInit
{
    // Mono may run a program's static initialisers as soon as a test method that touches them is
    // compiled, so the working directory is set when the test assembly loads.
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static void Init() { string root = TestRoot.Root; }
}
