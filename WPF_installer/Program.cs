/*
 * Starts the WPF application only after hooking assembly resolution, so any dependency the runtime
 * cannot find on disk is loaded from a resource embedded in this executable.
 */
using System;
using System.Reflection;
using System.IO;

namespace WPF_installer {
    public class Program {
        [STAThread]
        static void Main() {
            // The handler must be registered before App.Main runs, or the first load of an
            // embedded dependency would fail.
            AppDomain.CurrentDomain.AssemblyResolve += OnResolveAssembly;
            App.Main();
        }

        static Assembly OnResolveAssembly(object sender, ResolveEventArgs args) {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            AssemblyName assemblyName = new AssemblyName(args.Name);

            var path = assemblyName.Name + ".dll";
            // Satellite assemblies are looked up under a culture folder, so a French resources
            // assembly maps to "fr\Name.resources.dll".
            if (!assemblyName.CultureInfo.Equals(System.Globalization.CultureInfo.InvariantCulture)) {
                path = String.Format(@"{0}\{1}", assemblyName.CultureInfo, path);
            }

            using (Stream stream = executingAssembly.GetManifestResourceStream(path)) {
                // Returning null lets normal resolution report the failure.
                if (stream == null)
                    return null;

                var assemblyRawBytes = new byte[stream.Length];
                stream.Read(assemblyRawBytes, 0, assemblyRawBytes.Length);
                return Assembly.Load(assemblyRawBytes);
            }
        }
    }
}
