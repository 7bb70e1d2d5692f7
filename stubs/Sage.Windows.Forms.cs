// Stand-in for the host controls' Sage.Windows.Forms.Controls and
// Sage.Windows.Forms.SyncfusionExtensions namespaces: only the types that src/ uses.
namespace Sage.Windows.Forms.Controls
{
    /// <summary>
    /// Stand-in: the argument of a confirm message, which a handler cancels to prevent the action.
    /// </summary>
    public class ConfirmMessageEventArgs : System.ComponentModel.CancelEventArgs
    {
    }
}

namespace Sage.Windows.Forms.SyncfusionExtensions
{
    /// <summary>
    /// Stand-in: the direction in which a grid's rows are navigated.
    /// </summary>
    public enum NavigationDirection { First, Previous, Next, Last }
}
