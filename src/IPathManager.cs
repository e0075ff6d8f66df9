/*
 * Exposes two read-only directory paths: the startup directory and the application root.
 */
namespace Agilent.SA.InstInterfaces
{
    public interface IPathManager
    {
        string StartupDirectory { get; }
        string AppRoot { get; }
    }
}
