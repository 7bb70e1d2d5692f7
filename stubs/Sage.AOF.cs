// Stand-in for the application framework's Sage.AOF namespace: only the types that src/ uses.
namespace Sage.AOF
{
    /// <summary>
    /// Stand-in: the settings an export is customised with; ExportEventArgs creates one when none is given.
    /// </summary>
    public class ExportSettings
    {
    }

    /// <summary>
    /// Stand-in: a paused or current workflow task session, carried by the action event arguments.
    /// </summary>
    public class TaskSession
    {
    }
}
