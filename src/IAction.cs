using System;

using System.Resources;
using System.Windows.Forms;

using Sage.AOF;
using Sage.Business.AOF;
using Sage.Windows.Forms.Controls;
using Sage.Windows.Forms.SyncfusionExtensions;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// Available reports whether Perform can run for the current selection; hosts are expected to
    /// check it before invoking.
    /// </summary>
    public interface IAction
    {
        void Perform();
        bool Available();
    }

    public interface IActionDataEvents
    {
        event System.EventHandler<RowSelectionChangeEventArgs> RowSelectionChanged;
        event System.EventHandler<QueryRowPositionEventArgs> QueryRowPosition;
        event System.EventHandler RefreshData;
    }

    /// <summary>
    /// Provides the event argument for the delete events required within a drill down action to prevent a deletion.
    /// </summary>
    public interface IDeleteEvents
    {
        /// <summary>
        /// Event that is raised to confirm deletion of the supplied item with the user has raised a confirm message.
        /// </summary>
        event EventHandler<ConfirmMessageEventArgs> ConfirmDelete;
    }

    /// <summary>
    /// Provides for the Drill Down events to be raised for the Drill Down action mechanism.
    /// </summary>
    public interface INotifyDrillDownAction
    {
        event System.EventHandler DrillDownActionInvoked;
    }

    /// <summary>
    /// Defines the events supported by IAction classes.
    /// </summary>
    public interface IActionEvents
    {
        event System.EventHandler UpdateData;
        event System.EventHandler<ActionEventArgs> InformationRequiredForAction;
        /// <summary>
        /// Raised separately from InformationRequiredForAction so the availability check can gather
        /// its own data before Available answers.
        /// </summary>
        event System.EventHandler<ActionEventArgs> InformationRequiredtoCheckActionAvailability;
        /// <summary>
        /// Increase and Decrease let listeners track how many users hold this action.
        /// </summary>
        event System.EventHandler<ReferenceCountChangeEventArgs> ReferenceCountChanged;
    }

    /// <summary>
    /// Enumerates the types of display methods.
    /// </summary>
    public enum DisplayMethodType
    {
        /// <summary>
        /// Control, ContextMenu and Menu name where an action may appear to the user.
        /// </summary>
        Control,
        ContextMenu,
        Menu,
    }

    /// <summary>
    /// Provides a list of supported Action Categories.
    /// </summary>
    public enum ActionCategories
    {
        DataManipulation,
        Reporting,
        MoreActions,
        Custom
    }

    /// <summary>
    /// Provides the ability to configure the reference count changed event.
    /// </summary>
    public enum ReferenceCountType { Increase, Decrease}
}
