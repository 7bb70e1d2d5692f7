/*
 * Checks the two entity-action builders against their stored views. An id of 1 yields the expected
 * rows in order, an id with no match yields an empty table that keeps the view's columns, and
 * parameters without "@EntityActionReferenceId" make the build throw SyntaxErrorException. The
 * helpers build the "EntityAction" entity read-only without locks, and read one column's values as
 * strings.
 */
using System.Collections;
using System.Data;
using System.Linq;

using Sage.Business.AOF;
using Sage.Windows.Forms.EntityActions;
using Xunit;

public class BuilderTests
{
    private static DataSet Build(XMLMetaDataBuilderBase builder, Hashtable parameters)
    {
        return builder.BuildEntityData(null, "EntityAction", null, parameters, null, true, false);
    }

    private static Hashtable Id(int id)
    {
        Hashtable parameters = new Hashtable();
        parameters["@EntityActionReferenceId"] = id;
        return parameters;
    }

    private static string[] Column(DataSet data, string column)
    {
        // The string cast throws InvalidCastException on a DBNull cell, so every row must hold a
        // value in this column.
        return data.Tables["EntityActionReference"].Rows.Cast<DataRow>().Select(r => (string)r[column]).ToArray();
    }

    [Fact]
    public void DisplayMethodsBuilderReturnsTheRowsOfTheGivenId()
    {
        DataSet data = Build(new SelectEntityActions_DisplayMethodsBuilder(), Id(1));

        Assert.Equal("EntityAction", data.DataSetName);
        // Array equality compares element by element, so the rows must come back in exactly this
        // order.
        Assert.Equal(new[] { "Control", "ContextMenu", "Menu" }, Column(data, "DisplayMethod"));
    }

    [Fact]
    public void InvocationColumnsBuilderReturnsTheRowsOfTheGivenId()
    {
        DataSet data = Build(new SelectEntityActions_InvocationColumnsBuilder(), Id(1));

        Assert.Equal("EntityAction", data.DataSetName);
        Assert.Equal(new[] { "AccountNumber", "AccountName" }, Column(data, "ColumnName"));
    }

    [Fact]
    public void AnIdWithNoMatchGivesAnEmptyTableWithTheViewsColumns()
    {
        DataTable table = Build(new SelectEntityActions_InvocationColumnsBuilder(), Id(3)).Tables["EntityActionReference"];

        Assert.Empty(table.Rows);
        // The schema survives an empty result, and the columns are compared in order.
        Assert.Equal(new[] { "EntityActionReferenceId", "ColumnName" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
    }

    [Fact]
    public void ParametersWithoutTheIdFailToParse()
    {
        // An empty parameter table leaves out the id entirely.
        Assert.Throws<SyntaxErrorException>(() => Build(new SelectEntityActions_DisplayMethodsBuilder(), new Hashtable()));
    }
}
