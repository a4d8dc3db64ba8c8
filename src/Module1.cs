using System;
using System.Configuration;
using System.Globalization;
using System.Resources;

internal static class Module1
{
    // The override text for a resource name from the config file's appSettings; null when it has none.
    public static string OverrideText(string name)
    {
        return ConfigurationManager.AppSettings[name];
    }

    public static void Main(string[] args)
    {
        NordaRa.ManagedDeps.Setup();
        ResourceManager rm = new LannorelResourceManager(new ResourceManager("Program.Texts", typeof(Module1).Assembly));
        foreach (string name in args)
            Console.WriteLine(rm.GetString(name, CultureInfo.CurrentUICulture));
    }
}
