/*
 * Checks with xUnit that AddMap returns the same database for chaining, that one map covers the
 * class and its base class, that a missing or empty name falls back to the class name, that
 * mapping again replaces the earlier map, and that an unmapped type gets no table name.
 */
using PetaPoco;
using Xunit;

public class MapTests
{
    /// <summary>
    /// Each test uses its own nested classes, because the static FromPoco sees maps from every
    /// database.
    /// </summary>
    class Entity { public int Id { get; set; } }
    class Order : Entity { public decimal Total { get; set; } }
    class NoteBase { }
    class Note : NoteBase { }
    class Blank { }
    class LineBase { }
    class Line : LineBase { }
    class Unmapped { }

    [Fact]
    public void AddMap_MapsClassAndBaseClass()
    {
        var db = new Database();
        Assert.Same(db, db.AddMap<Order>("Orders", new[] { "Total" }));
        foreach (var t in new[] { typeof(Order), typeof(Entity) })
        {
            var ti = TableInfo.FromPoco(t);
            Assert.Equal("Orders", ti.TableName);
            Assert.Equal("Id", ti.PrimaryKey);
            Assert.True(ti.AutoIncrement);
            Assert.Equal(new[] { "Total" }, ti.IgnoreColumns);
        }
    }

    [Fact]
    public void AddMap_Defaults()
    {
        new Database().AddMap<Note>().AddMap<Blank>("");
        Assert.Equal("Note", TableInfo.FromPoco(typeof(Note)).TableName);
        Assert.Equal("NoteBase", TableInfo.FromPoco(typeof(NoteBase)).TableName);
        Assert.Equal("Blank", TableInfo.FromPoco(typeof(Blank)).TableName);
        Assert.Empty(TableInfo.FromPoco(typeof(Note)).IgnoreColumns);
    }

    [Fact]
    public void AddMap_AgainReplacesMap()
    {
        // The second, unnamed map resets Line and LineBase to their own class names.
        new Database().AddMap<Line>("Lines").AddMap<Line>();
        Assert.Equal("Line", TableInfo.FromPoco(typeof(Line)).TableName);
        Assert.Equal("LineBase", TableInfo.FromPoco(typeof(LineBase)).TableName);
    }

    [Fact]
    public void FromPoco_UnmappedLeavesTableInfoUnchanged()
    {
        Assert.Null(TableInfo.FromPoco(typeof(Unmapped)).TableName);
    }
}
