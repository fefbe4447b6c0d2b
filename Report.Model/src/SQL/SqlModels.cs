/*
 * Carriers for store queries: SqlColumn picks a column of a table, and SqlSort orders by one, Asc
 * or Desc.
 */
namespace Report.Model.SQL.Enum
{
    public enum ESqlOrder
    {
        Asc,
        Desc
    }
}

namespace Report.Model.SQL.Model
{
    using Report.Model.SQL.Enum;

    public class SqlColumn
    {
        public string ColumnName;
        public string TableName;
    }

    public class SqlSort
    {
        public string ColumnName;
        public ESqlOrder Order;
        public string TableName;
    }
}
