/*
 * Pairs a column key string with a title string; both are settable and start as null.
 */
namespace Report.MainReport.Model.Export
{
    public class ExportColumnItem
    {
        public string Column { get; set; }

        public string Title { get; set; }
    }
}
