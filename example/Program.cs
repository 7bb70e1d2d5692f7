/*
 * Takes one integer id from the command line, passes it as "@EntityActionReferenceId" to two
 * entity-action metadata builders, and prints each returned DataSet's name followed by one line
 * per row of its "EntityActionReference" table. Exits with 2 on bad usage and 0 otherwise.
 */
using System;
using System.Collections;
using System.Data;

using Sage.Business.AOF;
using Sage.Windows.Forms.EntityActions;

/// <summary>
/// Does the entity service's part: lists the display methods and invocation columns of one entity action.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        int id;
        // Exactly one argument that parses as an int is accepted: "12" runs, while "abc" or "1 2"
        // prints usage.
        if (args.Length != 1 || !int.TryParse(args[0], out id))
        {
            Console.Error.WriteLine("usage: Example.exe <EntityActionReferenceId>");
            return 2;
        }

        Hashtable parameters = new Hashtable();
        parameters["@EntityActionReferenceId"] = id;

        // Both builders receive the same parameter table, so they are filtered by the same id.
        Print(new SelectEntityActions_DisplayMethodsBuilder(), "SelectEntityActions_DisplayMethods", parameters);
        Print(new SelectEntityActions_InvocationColumnsBuilder(), "SelectEntityActions_InvocationColumns", parameters);
        return 0;
    }

    private static void Print(XMLMetaDataBuilderBase builder, string entityName, Hashtable parameters)
    {
        // No entity service, operation set or session state is passed; the data is read-only and
        // taken without locks.
        DataSet data = builder.BuildEntityData(null, entityName, null, parameters, null, true, false);
        DataTable table = data.Tables["EntityActionReference"];

        Console.WriteLine(data.DataSetName + ":");
        foreach (DataRow row in table.Rows)
        {
            string line = "";
            foreach (DataColumn column in table.Columns)
            {
                // Each pair is prefixed by two spaces, giving for example "
                // EntityActionReferenceId=1  DisplayMethod=Control".
                line += "  " + column.ColumnName + "=" + row[column];
            }
            Console.WriteLine(line);
        }
    }
}
