// Stand-in for the business framework's Sage.Business.AOF namespace: only the types that src/ uses.
using System.Collections;
using System.Data;

namespace Sage.Business.AOF
{
    /// <summary>
    /// Stand-in: the entity service that calls a metadata builder.
    /// </summary>
    public interface IEntityService
    {
    }

    /// <summary>
    /// Stand-in: the session state handed to a metadata builder.
    /// </summary>
    public class WorkingSet
    {
    }

    /// <summary>
    /// Stand-in: the base of the builders that answer an entity's data from stored views.
    /// </summary>
    public abstract class XMLMetaDataBuilderBase
    {
        public abstract DataSet BuildEntityData(IEntityService entityService, string entityName, string operationSet, Hashtable parameters, WorkingSet sessionState, bool readOnly, bool useLocks);

        /// <summary>
        /// Reads the stored view of the given name: DataSet XML with its schema inline, embedded in
        /// the builder's own assembly under the logical name "tableName.xml".
        /// </summary>
        protected DataTable ReadTable(string tableName)
        {
            using (System.IO.Stream stream = GetType().Assembly.GetManifestResourceStream(tableName + ".xml"))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(stream, XmlReadMode.ReadSchema);
                return ds.Tables[tableName];
            }
        }
    }
}
