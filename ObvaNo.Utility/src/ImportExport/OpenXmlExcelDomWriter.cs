using System.Collections;
using System.Collections.Generic;
using System.Data;
using DocumentFormat.OpenXml.Packaging;
using ObvaNo.Data;

namespace ObvaNo.Utility.ImportExport
{
    /// <summary>
    /// The writer of the DOM export mode. It writes the same workbook as OpenXmlExcelSaxWriter,
    /// through that writer.
    /// </summary>
    public class OpenXmlExcelDomWriter : OpenXmlExcelSaxWriter
    {
        public OpenXmlExcelDomWriter(DataSet dataSet, SpreadsheetDocument spreadSheet,
            List<ColumnInfo> columnInfoList, string excelSheetName = null)
            : base(dataSet, spreadSheet, columnInfoList, excelSheetName)
        {
        }

        public OpenXmlExcelDomWriter(IList list, SpreadsheetDocument spreadSheet,
            List<ColumnInfo> columnInfoList, string excelSheetName = null)
            : base(list, spreadSheet, columnInfoList, excelSheetName)
        {
        }
    }
}
