using System;
using System.Management.Automation.Runspaces;
using System.Reflection;
using b;

// Registers a handler before, between and after the two singletons, then exits: each handler prints
// whether the backup library is still loaded and the state of the shell's runspace.
internal static class Program
{
    private static void Main()
    {
        ModuleUninitializer cleanup = ModuleUninitializer._ModuleUninitializer;
        cleanup.AddHandler(delegate { Print("first"); });
        ExchPowerShell.CreateInstance();
        s_runspace = (Runspace)typeof(ExchPowerShell).GetField("m_r", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ExchPowerShell.CreateInstance());
        cleanup.AddHandler(delegate { Print("second"); });
        s_backup = ExchBackupApi.CreateInstance();
        cleanup.AddHandler(delegate { Print("third"); });
    }

    private static Runspace s_runspace;
    private static ExchBackupApi s_backup;

    private static void Print(string name)
    {
        Console.WriteLine("{0} {1} {2}", name, s_backup.GetModHnd() != 0 ? "loaded" : "freed", s_runspace.RunspaceStateInfo.State);
    }
}
