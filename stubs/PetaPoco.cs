// Stand-in for the PetaPoco ORM, with only the members that src/ uses. It does no database work.
using System;
using System.Collections.Generic;

namespace PetaPoco
{
    public interface IDatabase
    {
    }

    public class Database : IDatabase
    {
    }

    public class TableInfo
    {
        public string TableName { get; set; }
        public string PrimaryKey { get; set; }
        public bool AutoIncrement { get; set; }
        public IEnumerable<string> IgnoreColumns { get; set; }

        public static TableInfo FromPoco(Type t)
        {
            var ti = new TableInfo();
            ti.MapTable(t);
            return ti;
        }
    }
}
