/*
 * Client error kinds, numbered from 0, so the default value is AppInitializationError.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.GIology
{
    public enum GiologyClientErrorCodes
    {
        AppInitializationError = 0,
        AppLaunchFailed = 1,
        Generic = 2
    }
}
