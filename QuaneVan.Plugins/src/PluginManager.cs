/*
 * Finds plugins in a folder. LoadAllPlugins takes the DLL paths that FileMngr returns and passes
 * each one to LoadSinglePlugin. LoadSinglePlugin loads that assembly and creates an instance of
 * its first suitable marked type. Errors are logged and give null or an empty list, so callers
 * never see an exception from this class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using QuaneVan.Business.Managers;
using QuaneVan.Utils;
using log4net;

namespace QuaneVan.Plugins
{
    public class PluginManager : Singleton<PluginManager>
    {
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// A file that fails to load only drops that plugin. A failure while listing files drops
        /// the whole list.
        /// </summary>
        public List<IQuaneVanPlugin> LoadAllPlugins(string pluginsPath)
        {
            try
            {
                //Get a list of dlls in the plugins folder
                List<string> files = FileMngr.Instance.GetFileList("*.dll", pluginsPath, true);
                List<IQuaneVanPlugin> pluginList = new List<IQuaneVanPlugin>();

                foreach (string file in files)
                {
                    IQuaneVanPlugin newPlugin = LoadSinglePlugin(file);

                    if (newPlugin != null)
                        pluginList.Add(newPlugin);
                }

                return pluginList;
            }
            catch (Exception ex)
            {
                log.Error("Error loading All plugins", ex);
                return new List<IQuaneVanPlugin>();
            }
        }

        public IQuaneVanPlugin LoadSinglePlugin(string pluginFilePath)
        {
            IQuaneVanPlugin plugin = null;

            try
            {
                //Create a new assembly from the plugin file we're adding..
                Assembly assembly = Assembly.LoadFile(Path.GetFullPath(pluginFilePath));

                //Next we'll loop through all the Types found in the assembly
                Type[] assemblyTypes = assembly.GetTypes();
                foreach (Type assemblyType in assemblyTypes)
                {
                    //We'll only look at the non-abstract types marked with the plugin attribute
                    if (!assemblyType.IsAbstract && assemblyType.IsDefined(typeof(QuaneVanPluginAttribute), true))
                    {
                        // If the marked type does not implement IQuaneVanPlugin, the cast throws,
                        // the error is logged and null is returned.
                        plugin = (IQuaneVanPlugin)Activator.CreateInstance(assemblyType);

                        return plugin;
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error("Error while loading plugin", ex);
            }

            return plugin;
        }
    }
}
