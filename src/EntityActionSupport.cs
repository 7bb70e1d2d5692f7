using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Sage.Business.AOF;
using Sage.Windows.Forms.SyncfusionExtensions;
using Sage.AOF;


namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// Provides the ability to control the information supplied to the control for the current row index being displayed.
    /// </summary>
    public class RowSelectionChangeEventArgs : System.ComponentModel.CancelEventArgs
    {
        private DataRow _Row;
        private Sage.Windows.Forms.SyncfusionExtensions.NavigationDirection _eDirection;

        ///<summary>
        /// Provides the initial information to the event arguments.
        ///</summary>
        ///<param name="row">Row to be set as the current row.</param>
        ///<param name="eDirection">Navigation direction for row selection.</param>
        public RowSelectionChangeEventArgs(DataRow row, Sage.Windows.Forms.SyncfusionExtensions.NavigationDirection eDirection)
        {
            // The row may be null; nothing here checks it, and handlers may replace it through
            // CurrentRow.
            _Row = row;
            _eDirection = eDirection;
        }

        /// <summary>
        /// Gets or sets the current row that needs to be set as the current row index.
        /// </summary>
        public DataRow CurrentRow
        {
            get { return _Row; }
            // Setting the row lets a handler redirect which row becomes current, while Cancel
            // inherited from CancelEventArgs lets it stop the change.
            set { _Row = value; }
        }

        /// <summary>
        /// Gets or sets the direction in which the rows are being navigated.
        /// </summary>
        public NavigationDirection RowNavigationDirection
        {
            get { return _eDirection; }
            set { _eDirection = value; }
        }

    }

    /// <summary>
    /// Provides the ability to supply custom export settings for the current active data within the grid control.
    /// </summary>
    public class ExportEventArgs : System.EventArgs
    {
        private Sage.AOF.ExportSettings _settings;

        /// <summary>
        /// Provides a default constructor for export event arguments.
        /// </summary>
        public ExportEventArgs()
        {
        }

        /// <summary>
        /// Provides a constructor for export event arguments with export settings supplied.
        /// </summary>
        /// <param name="settings">The export settings that allow the control to be customized for the supplied data.</param>
        public ExportEventArgs(Sage.AOF.ExportSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Returns an export setting that is provided to the action within this event.
        /// </summary>
        /// <returns>An export setting extracting from the event arguments to be used for data exporting.</returns>
        public Sage.AOF.ExportSettings ExportInformation
        {
            // The settings object is created on first read when none was supplied, so handlers
            // always receive a non-null instance and changes they make to it are kept on these
            // arguments.
            get
            {
                // The default constructor leaves the field null, so this check is what supplies
                // the instance in that case.
                if (_settings == null)
                {
                    _settings = new Sage.AOF.ExportSettings();
                }
                return _settings;
            }
        }
    }

    /// <summary>
    ///  Provides the arguments provided to an IAction class for the action to be invoked.
    /// </summary>
    public class ActionEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Every field stays null after the default constructor; handlers that raise
        /// InformationRequiredForAction are expected to fill them through the setters.
        /// </summary>
        private System.Data.DataView _dv;
        private System.Collections.Generic.List<DataRow> _Rows;
        private System.Collections.Generic.List<DataColumn> _Columns;
        private Sage.AOF.TaskSession _taskSession;

        /// <summary>
        /// Provides a default constructor for action event arguments.
        /// </summary>
        public ActionEventArgs()
        {
        }

        /// <summary>
        ///  Provides the ability duplicated the information provided within the action constructor to be provided by the event.
        /// </summary>
        /// <param name="dv">The default view for the overall data.</param>
        /// <param name="rows">Any rows that are included in the selection process that was performed by the end user.</param>
        /// <param name="columns">Any columns that are included in the selection process that was performed by the end user.</param>
        /// <param name="session">Related to a paused or current workflow task session.</param>
        public ActionEventArgs(DataView dv, System.Collections.Generic.List<DataRow> rows, List<DataColumn> columns, TaskSession session):
            this()
        {
            _dv = dv;
            // The lists are stored by reference, so later changes by the caller or a handler show
            // through SelectedRows and SelectedColumns.
            _Rows = rows;
            _Columns = columns;
            _taskSession = session;
        }

        /// <summary>
        /// Gets or sets the dataview that is associated with the host control.
        /// </summary>
        public DataView DataView
        {
            get { return _dv; }
            set { _dv = value; }
        }

        /// <summary>
        /// Gets the current selected row as determined by the host control.
        /// </summary>
        /// <returns>List of DataRow objects selected by the end user.</returns>        
        public List<DataRow> SelectedRows
        {
            // Returns null when no list was given, not an empty list; callers must check before
            // iterating.
            get { return _Rows; }
            set { _Rows = value; }
        }

        /// <summary>
        /// Gets the currently selected columns as determined by the host control.
        /// </summary>
        /// <returns>List of DataColumn objects selected by the end user.</returns>
        public List<DataColumn> SelectedColumns
        {
            get { return _Columns; }
            set { _Columns = value; }
        }

        /// <summary>
        /// Gets the TaskSession value provided within the event.
        /// </summary>
        public TaskSession TaskSession
        {
            get {return _taskSession; }
            set { _taskSession = value; }
        }
        
    }

    /// <summary>
    /// Provides the arguments associated within the host control to determine if an action is available.
    /// </summary>
    public class ActionAvailableEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Row, column and session all stay null after the default constructor, and the session may
        /// stay null outside a workflow task.
        /// </summary>
        private DataRow _Row;
        private DataColumn _Column;
        private Sage.AOF.TaskSession _taskSession;

        /// <summary> 
        /// Provides a default constructor for the action available event arguments.
        /// </summary>
        public ActionAvailableEventArgs()
        {
        }

        /// <summary>
        ///  Provides the ability to mimic the Action argumenets that are provided on IAction class creation to create an EventArgs class.
        /// </summary>
        /// <param name="dr">The selected dataRow within the host control.</param>
        /// <param name="dc">The DataColumn of the selected column within the host control.</param>
        /// <param name="session">TaskSession if applicable to the workflow task that is to determine the availability of the action.</param>        
        public ActionAvailableEventArgs(DataRow dr, DataColumn dc, TaskSession session) :
            this ()
        {
            _Row = dr;
            _Column = dc;
            _taskSession = session;
        }

        /// <summary>
        /// Provides the DataRow object associated within the host control for the selected row.
        /// </summary>
        public DataRow SelectedRow
        {
            get { return _Row; }
            set { _Row = value; }
        }

        /// <summary>
        /// Provides the DataColumn object associated with the host control for the selected column.
        /// </summary>
        public DataColumn SelectedColumn
        {
            get { return _Column; }
            set { _Column = value; }
        }

        /// <summary>
        /// Provides the TaskSession object associated within the host control as a result of a workflow task.
        /// </summary>
        public TaskSession TaskSession
        {
            get { return _taskSession; }
            set { _taskSession = value; }
        }
    }

    /// <summary>
    /// Provides the argument associated with the reference count of a given IAction for users to be notified of the reference 
    /// count for a given action.
    /// </summary>
    public class ReferenceCountChangeEventArgs : System.EventArgs
    {
        /// <summary>
        /// Both values are fixed at construction and exposed read-only, so handlers cannot alter
        /// which action or which direction is reported.
        /// </summary>
        private ReferenceCountType _eType;
        private IAction _action;

        /// <summary>
        /// Provides a parameterized constructor for the reference count changing that will include the action associated.
        /// </summary>
        /// <param name="action">The IAction class that is raising this event.</param>
        /// <param name="type">The ReferenceCountType enumeration value associated with this event (Increase, Decrease).</param>
        public ReferenceCountChangeEventArgs(IAction action, ReferenceCountType type)
        {
            _eType = type;
            _action = action;
        }

        /// <summary>
        /// Provides the ReferenceCountType associated with the event.
        /// </summary>
        public ReferenceCountType ReferenceCountFlag
        {
            get { return _eType; }
        }

        /// <summary>
        /// Provides the Action associated with this event.
        /// </summary>
        public IAction ActionReference
        {
            get { return _action; }
        }
    }

    /// <summary>
    /// Provides the argument for the host control to query where the current row stands within its data.
    /// </summary>
    public class QueryRowPositionEventArgs : System.EventArgs
    {
        private DataRowPosition _ePosition;

        /// <summary>
        /// Gets or sets the position of the current row, as answered by the handler.
        /// </summary>
        public DataRowPosition RowPosition
        {
            get { return _ePosition; }
            set { _ePosition = value; }
        }
    }
}
