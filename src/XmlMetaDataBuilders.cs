/*
 * Builds one-table DataSets of entity-action metadata: each builder reads a stored table, keeps
 * only the rows whose EntityActionReferenceId matches the caller's parameter, and returns the copy
 * under the entity name.
 */
using System.Collections;
using System.Data;

using Sage.Business.AOF;
using Sage.AOF;

namespace Sage.Windows.Forms.EntityActions
{
    /// <summary>
    /// Holds the row position that handlers of QueryRowPosition report back through
    /// QueryRowPositionEventArgs.
    /// </summary>
    public enum DataRowPosition { None, First, InBetween, Last, FirstAndLast};

    public class SelectEntityActions_DisplayMethodsBuilder : Sage.Business.AOF.XMLMetaDataBuilderBase
    {
        public override DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            DataSet retValue = new DataSet(entityName);

            DataTable dtSchemaAndFakeData = ReadTable("DMC_SelectEntityActions_DisplayMethods_View");

            // The parameter is formatted into the row filter as bare text, so a value of 7 gives
            // the filter "[EntityActionReferenceId] = 7"; only current rows are kept, with no sort
            // order.
            using (DataView dv = new DataView(dtSchemaAndFakeData, string.Format("[EntityActionReferenceId] = {0}", parameters["@EntityActionReferenceId"])
                                                                    , null, DataViewRowState.CurrentRows))
            {
                // ToTable copies the filtered rows into a new table, so the result stays usable
                // after the view is disposed.
                retValue.Tables.Add(dv.ToTable("EntityActionReference"));
            }

            return retValue;
        }

    }

    public class SelectEntityActions_InvocationColumnsBuilder : Sage.Business.AOF.XMLMetaDataBuilderBase
    {
        public override DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks)
        {
            DataSet retValue = new DataSet(entityName);

            DataTable dtSchemaAndFakeData = ReadTable("DMC_SelectEntityActions_InvocationColumns_View");

            // Filters the same way as the display-methods builder, on the invocation-columns
            // table.
            using (DataView dv = new DataView(dtSchemaAndFakeData, string.Format("[EntityActionReferenceId] = {0}", parameters["@EntityActionReferenceId"])
                                                                    , null, DataViewRowState.CurrentRows))
            {
                retValue.Tables.Add(dv.ToTable("EntityActionReference"));
            }

            return retValue;
        }
    }
}
