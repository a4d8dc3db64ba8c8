using System;
using System.IO;
using System.Reflection;

namespace NordaRa
{
    // Registers an AssemblyResolve handler that loads assemblies
    // from <assembly dir>\ManagedDeps\.
    internal partial class ManagedDeps
    {
        private string depsDir_;

        // Returns the simple assembly-name portion (strips ", Culture=..., etc.)
        private static string AssemblyName(string assemblyIdentity)
        {
            // With no comma the whole identity is the simple name.
            int comma = assemblyIdentity.IndexOf(',');
            int len = (comma < 0) ? assemblyIdentity.Length : comma;
            return assemblyIdentity.Substring(0, len);
        }

        // subDir: name of sub-folder under the executing assembly's directory
        public ManagedDeps(string subDir)
        {
            // Paths are joined with a backslash, so the layout assumes Windows separators.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + subDir;
            depsDir_ = dir + "\\";
        }

        public static void Setup()
        {
            // Each call adds another handler, so Setup should run once per application domain.
            ManagedDeps d = new ManagedDeps("ManagedDeps");
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(d.Resolve);
        }

        // Loads <depsDir>\<name>.dll; null when it is missing, so the load fails as without the handler.
        private Assembly Resolve(object sender, ResolveEventArgs args)
        {
            string path = depsDir_ + AssemblyName(args.Name) + ".dll";
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }
}
