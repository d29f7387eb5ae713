/*
 * Checks the field collections. It covers widths turned into percentages, lookup of a column by
 * field, a sort description built from field names, and saving and loading both collections in the
 * settings store under a per-run key.
 */
using System;
using Quanorel.Hitbase.DataBaseEngine;
using Xunit;

public class FieldCollectionTests
{
    [Fact]
    public void ColumnFieldCollectionGivesPercentagesColumnsAndFields()
    {
        var columns = new ColumnFieldCollection { new ColumnField(Field.Number, 50), new ColumnField(Field.Title, 150), new ColumnField(Field.Length, 200) };

        // The widths sum to 400, so 50, 150 and 200 become 12.5, 37.5 and 50 percent.
        Assert.Equal(new float[] { 12.5f, 37.5f, 50f }, columns.GetPercentageWidths());
        Assert.Same(columns[1], columns.GetColumnField(Field.Title));
        Assert.Null(columns.GetColumnField(Field.Artist));
        Assert.Equal(new FieldCollection { Field.Number, Field.Title, Field.Length }, columns.GetFields());
    }

    [Fact]
    public void SortStringNamesTheFieldsAndMarksDescendingOnes()
    {
        var sort = new SortFieldCollection();
        sort.Add(Field.Artist);
        sort.Add(new SortField(Field.Title) { SortDirection = SortDirection.Descending });

        // Fields are joined with a comma and a space, and a descending field gets " (Descending)"
        // after its name. An empty collection gives an empty string.
        Assert.Equal("Artist, Title (Descending)", sort.GetSortString(new DataBase()));
        Assert.Equal("", new SortFieldCollection().GetSortString(new DataBase()));
    }

    [Fact]
    public void CollectionsComeBackFromTheSettings()
    {
        // A new GUID in the key keeps each run from reading values left by earlier runs.
        string key = "Test" + Guid.NewGuid().ToString("N");
        var columns = new ColumnFieldCollection { new ColumnField(Field.Title, 120) };
        columns.Add(Field.Length);
        var sort = new SortFieldCollection { new SortField(Field.Composer) { SortDirection = SortDirection.Descending } };
        var defaults = new ColumnFieldCollection();
        var sortDefaults = new SortFieldCollection();

        // While nothing is saved under the key, LoadFromRegistry hands back the very defaults
        // instance it was given.
        Assert.Same(defaults, ColumnFieldCollection.LoadFromRegistry(key + "C", defaults));
        Assert.Same(sortDefaults, SortFieldCollection.LoadFromRegistry(key + "S", sortDefaults));
        columns.SaveToRegistry(key + "C");
        sort.SaveToRegistry(key + "S");

        var loaded = ColumnFieldCollection.LoadFromRegistry(key + "C", defaults);
        Assert.Equal(new FieldCollection { Field.Title, Field.Length }, loaded.GetFields());
        // The column added by field alone gets FieldHelper's default width, while the explicit 120
        // is kept.
        Assert.Equal(new[] { 120, FieldHelper.GetDefaultWidth(Field.Length) }, new[] { loaded[0].Width, loaded[1].Width });
        var loadedSort = SortFieldCollection.LoadFromRegistry(key + "S", sortDefaults);
        Assert.Equal(Field.Composer, Assert.Single(loadedSort).Field);
        Assert.Equal(SortDirection.Descending, loadedSort[0].SortDirection);
    }
}
