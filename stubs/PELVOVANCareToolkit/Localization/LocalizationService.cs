// Stand-in for PELVOVANCareToolkit's LocalizationService, which can't be had here: it reads the
// string tables that an assembly embeds under Resources.
using System.Reflection;
using System.Resources;

namespace PELVOVANCareToolkit.Localization
{
    public class LocalizationService : ILocalizationService
    {
        private readonly Assembly _assembly;

        public LocalizationService(Assembly assembly)
        {
            _assembly = assembly;
        }

        public object GetLocalizedResource(string resourceSet, string key)
        {
            ResourceManager resources = new ResourceManager(_assembly.GetName().Name + ".Resources." + resourceSet, _assembly);
            return resources.GetObject(key);
        }
    }
}
