using System.Collections.Generic;
using CsvHelper;

namespace Report.Bll.Export
{
    public class ExportReport
    {
        /// <summary>
        /// Writes one row's fields; the caller ends the row with NextRecord.
        /// </summary>
        public static void SaveDataToCSV(List<string> aRow, CsvWriter aWriter)
        {
            foreach (string lField in aRow)
            {
                aWriter.WriteField(lField);
            }
        }
    }
}
