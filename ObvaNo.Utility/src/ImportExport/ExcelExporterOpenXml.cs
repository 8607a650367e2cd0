/*
 * Writes DataSets, DataTables and object lists to xlsx workbooks with the Open XML SDK, either to
 * a file path or to a returned byte array. Tables and lists are first wrapped in a DataSet, using
 * DataTableConverter where needed, with a ColumnInfo list taken from the table. The DataSet or
 * list is then passed, along with the open SpreadsheetDocument, to a writer that does the actual
 * output. The constant EXCEL_EXPORT_MODE picks the writer class for every method at once.
 * CreateExcelFile is the one method that builds the workbook directly, and it produces a sheet
 * that holds only a header row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data;
using ObvaNo.Data;

namespace ObvaNo.Utility.ImportExport
{
    public class ExcelExporterOpenXml
    {
        private const int DOM = 1;
        private const int SAX = 2;

        /// <summary>
        /// Chooses the writer class for every export method: with SAX each method constructs
        /// OpenXmlExcelSaxWriter, and with DOM it constructs OpenXmlExcelDomWriter.
        /// </summary>
        private const int EXCEL_EXPORT_MODE = SAX;


        /// <summary>
        /// Returns true once the writer has finished and the document has been disposed. Any
        /// failure is rethrown as an exception rather than reported as a false result.
        /// </summary>
        public static bool CreateExcelDocument(DataSet dataSet, string excelFilePath, List<ColumnInfo> columnInfoList)
        {
            bool result = false;
            try
            {
                // Leaving this using block disposes the document, which writes the package out to
                // the file before result is set to true.
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(excelFilePath, SpreadsheetDocumentType.Workbook))
                {
                    if (EXCEL_EXPORT_MODE == SAX)
                    {
                        OpenXmlExcelSaxWriter writer = new OpenXmlExcelSaxWriter(dataSet, document, columnInfoList);
                        writer.Write();
                    }
                    else
                    {
                        OpenXmlExcelDomWriter writer = new OpenXmlExcelDomWriter(dataSet, document, columnInfoList);
                        writer.Write();
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }


        /// <summary>
        /// Works like the DataSet overload, but hands the list straight to the writer together with
        /// the same columnInfoList.
        /// </summary>
        public static bool CreateExcelDocument(IList list, string excelFilePath, List<ColumnInfo> columnInfoList)
        {
            bool result = false;
            try
            {
                using (SpreadsheetDocument document = SpreadsheetDocument.Create(excelFilePath, SpreadsheetDocumentType.Workbook))
                {
                    if (EXCEL_EXPORT_MODE == SAX)
                    {
                        OpenXmlExcelSaxWriter writer = new OpenXmlExcelSaxWriter(list, document, columnInfoList);
                        writer.Write();
                    }
                    else
                    {
                        OpenXmlExcelDomWriter writer = new OpenXmlExcelDomWriter(list, document, columnInfoList);
                        writer.Write();
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Column info lists every column of the table by name and caption, so no columns are
        /// filtered out before the writer runs.
        /// </summary>
        public static bool CreateExcelDocument(System.Data.DataTable dataTable, string excelFilePath)
        {
            System.Data.DataSet dataSet = new System.Data.DataSet();
            // A DataTable can belong to only one DataSet, so passing a table already in another
            // set throws here. The table leaves this set again once written.
            dataSet.Tables.Add(dataTable);

            try
            {
                return CreateExcelDocument(dataSet, excelFilePath,
                    DataTableConverter.GetColumnInfoList(dataTable));
            }
            finally
            {
                // Runs even when writing fails, so the caller can still add the table to another
                // DataSet afterwards.
                dataSet.Tables.Clear();
            }
        }

        /// <summary>
        /// Every public property of T becomes a column. The table is created here, so it belongs to
        /// no other DataSet and is not removed from this one.
        /// </summary>
        public static bool CreateExcelDocument<T>(List<T> list, string excelFilePath)
        {
            DataSet dataSet = new System.Data.DataSet();
            System.Data.DataTable dt = DataTableConverter.ListToDataTable(list);
            dataSet.Tables.Add(dt);

            return CreateExcelDocument(dataSet, excelFilePath, DataTableConverter.GetColumnInfoList(dt));
        }

        /// <summary>
        /// Creates a workbook with a single sheet named sheetName whose first row holds columnsList
        /// as string cells and nothing else; an empty list gives one empty row.
        /// </summary>
        public static void CreateExcelFile(string excelFilePath, string sheetName, List<string> columnsList)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(excelFilePath, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet(new DocumentFormat.OpenXml.Spreadsheet.SheetData());

                // The Sheets element links the workbook to its worksheet part: Sheet.Id must be
                // that part's relationship id, which GetIdOfPart supplies.
                Sheets sheets = document.WorkbookPart.Workbook.AppendChild<Sheets>(new Sheets());

                Sheet sheet1 = new Sheet()
                {
                    Id = document.WorkbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1,
                    Name = sheetName
                };
                sheets.Append(sheet1);


                SheetData sheetData = worksheetPart.Worksheet.GetFirstChild<SheetData>();

                Row row = new Row();
                sheetData.Append(row);

                foreach (string columnName in columnsList)
                    row.Append(new Cell() { CellValue = new CellValue(columnName), DataType = CellValues.String });

                // Saves the workbook XML explicitly; the rest of the package is written when the
                // document is disposed at the end of the using block.
                workbookPart.Workbook.Save();
            }
        }

        /// <summary>
        /// Builds the workbook in memory and returns its bytes; excelSheetName is passed on to the
        /// writer.
        /// </summary>
        public static byte[] GetExcelDocument<T>(List<T> list, List<ColumnInfo> columnInfoList, string excelSheetName) where T : class
        {
            byte[] bytes = null;
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    using (SpreadsheetDocument document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook, true))
                    {
                        if (EXCEL_EXPORT_MODE == SAX)
                        {
                            OpenXmlExcelSaxWriter writer = new OpenXmlExcelSaxWriter(list, document, columnInfoList, excelSheetName);
                            writer.Write();
                        }
                        else
                        {
                            OpenXmlExcelDomWriter writer = new OpenXmlExcelDomWriter(list, document, columnInfoList, excelSheetName);
                            writer.Write();
                        }
                    }
                    // The copy happens only after the inner using has disposed the document,
                    // because the package content reaches the stream when the document is closed.
                    bytes = new byte[stream.Length];
                    // Rewinds the stream, because writing leaves its position at the end.
                    stream.Position = 0;
                    stream.Read(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return bytes;
        }

        /// <summary>
        /// Takes the same in-memory path for a single table, with column info built from the
        /// table's column names and captions.
        /// </summary>
        public static byte[] GetExcelDocument(System.Data.DataTable dataTable)
        {
            byte[] bytes = null;
            DataSet dataSet = new System.Data.DataSet();
            try
            {
                // As above, the table must not already belong to another DataSet, and leaves
                // this one once written.
                dataSet.Tables.Add(dataTable);

                using (MemoryStream stream = new MemoryStream())
                {
                    using (SpreadsheetDocument document = SpreadsheetDocument.Create(stream, SpreadsheetDocumentType.Workbook, true))
                    {
                        if (EXCEL_EXPORT_MODE == SAX)
                        {
                            OpenXmlExcelSaxWriter writer = new OpenXmlExcelSaxWriter(dataSet, document, DataTableConverter.GetColumnInfoList(dataTable));
                            writer.Write();
                        }
                        else
                        {
                            OpenXmlExcelDomWriter writer = new OpenXmlExcelDomWriter(dataSet, document, DataTableConverter.GetColumnInfoList(dataTable));
                            writer.Write();
                        }
                    }
                    bytes = new byte[stream.Length];
                    stream.Position = 0;
                    stream.Read(bytes, 0, bytes.Length);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                dataSet.Tables.Clear();
            }
            return bytes;
        }

    }
}
