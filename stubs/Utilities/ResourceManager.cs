// Stand-in for Cognex.Utilities.ResourceManager of the maker's utility assembly: looks up a
// localized string by key in the string resources of the program's assemblies.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Cognex.Utilities
{
    public static class ResourceManager
    {
        private static readonly Dictionary<string, System.Resources.ResourceManager> managers_ =
            new Dictionary<string, System.Resources.ResourceManager>();

        /// <summary>
        /// The string stored under key (for example "CheckMate.Mode.Run") for the current user
        /// interface culture, searched in the .resources of the program first, then of the other
        /// loaded assemblies; null when no resource has it.
        /// </summary>
        public static string GetString(string key)
        {
            List<Assembly> assemblies = new List<Assembly>();
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null)
                assemblies.Add(entry);
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (a != entry && !a.IsDynamic && !a.GlobalAssemblyCache)
                    assemblies.Add(a);

            foreach (Assembly a in assemblies)
            {
                foreach (string name in a.GetManifestResourceNames())
                {
                    if (!name.EndsWith(".resources", StringComparison.Ordinal))
                        continue;
                    string value;
                    try
                    {
                        value = Manager(a, name.Substring(0, name.Length - ".resources".Length)).GetString(key, CultureInfo.CurrentUICulture);
                    }
                    catch (Exception ex)
                    {
                        if (ex is MissingManifestResourceException || ex is InvalidOperationException)
                            continue;
                        throw;
                    }
                    if (value != null)
                        return value;
                }
            }
            return null;
        }

        private static System.Resources.ResourceManager Manager(Assembly assembly, string baseName)
        {
            string id = assembly.FullName + "|" + baseName;
            lock (managers_)
            {
                System.Resources.ResourceManager manager;
                if (!managers_.TryGetValue(id, out manager))
                {
                    manager = new System.Resources.ResourceManager(baseName, assembly);
                    managers_[id] = manager;
                }
                return manager;
            }
        }
    }
}
