// Stand-in for PELVOVANCareToolkit's ILocalizationService, which can't be had here.
namespace PELVOVANCareToolkit.Localization
{
    public interface ILocalizationService
    {
        object GetLocalizedResource(string resourceSet, string key);
    }
}
