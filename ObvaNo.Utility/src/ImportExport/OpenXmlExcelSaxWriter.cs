/*
 * Writes a DataSet or a list of objects into an Open XML spreadsheet package through the streaming
 * OpenXmlWriter: one worksheet for each DataTable, or a single sheet for the list. A constructor
 * stores the source, the target document and an optional column list. Write then adds the workbook
 * part and the Sheets element and calls the matching CreateSheet overload. Each sheet gets a
 * header row, followed by one row per record. Numeric values become styled number cells and
 * everything else becomes an inline string, so the package needs no shared-string part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data;
using ObvaNo.Data;

namespace ObvaNo.Utility.ImportExport
{
    public class OpenXmlExcelSaxWriter
    {
        /// <summary>
        /// Source for the table path; when it is null, Write takes the list path.
        /// </summary>
        private DataSet dataSet;

        private SpreadsheetDocument spreadSheet;

        private string excelSheetName;

        /// <summary>
        /// Optional on the table path, where null means every table column in table order; the list
        /// path reads its Count directly and throws if it is null.
        /// </summary>
        private List<ColumnInfo> columnInfoList = null;

        private IList list = null;

        public OpenXmlExcelSaxWriter(DataSet dataSet, SpreadsheetDocument spreadSheet ,
            List<ColumnInfo> columnInfoList, string excelSheetName = null)
        {
            this.dataSet = dataSet;
            this.spreadSheet = spreadSheet;
            this.columnInfoList = columnInfoList;
            this.excelSheetName = excelSheetName;
        }

        /// <summary>
        /// dataSet is set to null so that Write fills a single sheet from the list.
        /// </summary>
        public OpenXmlExcelSaxWriter(IList list, SpreadsheetDocument spreadSheet,
            List<ColumnInfo> columnInfoList, string excelSheetName = null)
        {
            this.list = list;
            this.dataSet = null;
            this.spreadSheet = spreadSheet;
            this.columnInfoList = columnInfoList;
            this.excelSheetName = excelSheetName;
        }

        public void Write()
        {
            WorkbookPart workbookPart = spreadSheet.AddWorkbookPart();
            Workbook workbook = workbookPart.Workbook = new Workbook();

            Sheets sheets = workbook.AppendChild<Sheets>(new Sheets());

            // Sheet ids start at 1 and rise by one for each table, in the order of dataSet.Tables.
            uint sheetNumber = 1;
            // excelSheetName is not used on this branch, because each sheet takes its table's
            // TableName; without a DataSet, the list sheet uses excelSheetName, or Sheet1 when
            // that is null or empty.
            if (dataSet != null)
            {
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    CreateSheet(workbookPart, sheets, dataTable, sheetNumber, dataTable.TableName, columnInfoList);
                    sheetNumber++;
                }
            }
            else
                CreateSheet(workbookPart, sheets, list, sheetNumber, string.IsNullOrEmpty(excelSheetName)? "Sheet1" : excelSheetName, columnInfoList);
        
        }

        private void CreateSheet(WorkbookPart workbookPart, Sheets sheets, DataTable dataTable, uint sheetNumber,
            string sheetName, List<ColumnInfo> columnInfoList)
        {
            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();

            // The sheet entry links to its worksheet part through the relationship id that
            // GetIdOfPart returns.
            Sheet sheet = new Sheet()
            {
                Id = workbookPart.GetIdOfPart(worksheetPart),
                SheetId = sheetNumber,
                Name = sheetName
            };

            sheets.Append(sheet);

            // The workbook has one styles part, added with its first sheet. Number cells use style
            // indexes 1 and 2 from this stylesheet.
            if (workbookPart.WorkbookStylesPart == null)
            {
                WorkbookStylesPart workbookStylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                workbookStylesPart.Stylesheet = ExcelUtility.GenerateStylesheet();
                workbookStylesPart.Stylesheet.Save();
            }

            // Row 1 holds the headers, so data rows start at 2.
            uint rowNumber = 1;

            // The writer streams elements in order, so each WriteStartElement needs a matching
            // WriteEndElement, and the closes must come in reverse order: Row, then SheetData,
            // then Worksheet.
            using (OpenXmlWriter writer = OpenXmlWriter.Create(worksheetPart))
            {
                writer.WriteStartElement(new Worksheet());
                writer.WriteStartElement(new SheetData());


                writer.WriteStartElement(new Row() { RowIndex = rowNumber });
                int columnCount = 0;

                if (columnInfoList != null)
                    columnCount = columnInfoList.Count;
                else
                    columnCount = dataTable.Columns.Count;

                // Save the listing of the generated Excel column names to use later
                string[] columnNames = new string[columnCount];

                // Letters are computed once per column and reused for every row's cell references.
                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    columnNames[columnIndex] = GetExcelColumnName(columnIndex);

                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    DataColumn column = null;
                    if (columnInfoList != null)
                    {
                        string propName = columnInfoList[columnIndex].Name;
                        // An entry whose Name matches no table column is skipped, but its letter
                        // stays used, so the other columns keep their positions: for the list
                        // [Code, Missing, Price], cells go to A and C and column B stays empty.
                        int valueIndex = dataTable.Columns.IndexOf(propName);
                        if (valueIndex < 0)
                            continue;
                        column = dataTable.Columns[valueIndex];
                    }
                    else
                        column = dataTable.Columns[columnIndex];
                    // The header text is the matching entry's PersianName, or the table column
                    // name when there is no column list.
                    WriteCellValueSax(writer, GetExcelColumnHeaderName(column.ColumnName, columnInfoList),
                        CellValues.InlineString, columnNames[columnIndex] + rowNumber.ToString());
                }
                 
                writer.WriteEndElement(); // End Row

                // value and dtValue are reused across every cell of every row.
                object value = string.Empty;
                DateTime dtValue = DateTime.MinValue;
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    rowNumber++;
                    

                    writer.WriteStartElement(new Row() { RowIndex = rowNumber }); ;

                    for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    {
                       
                        if (columnInfoList != null)
                        {
                            string propName = columnInfoList[columnIndex].Name;
                            int valueIndex = dataTable.Columns.IndexOf(propName);
                            if (valueIndex < 0)
                                continue;
                            // A DBNull value is neither a number nor a DateTime, so it becomes an
                            // inline string of DBNull's text, which is empty.
                            value = dataRow.ItemArray[valueIndex];
                        }
                        else
                            value = dataRow.ItemArray[columnIndex];

                        // The invariant culture keeps a dot as the decimal mark, so 1234.5 is
                        // written as "1234.5" even where the local mark is a comma.
                        if (IsNumber(value))
                            WriteCellValueSax(writer, Convert.ToString(value, CultureInfo.InvariantCulture), CellValues.Number, columnNames[columnIndex] + rowNumber.ToString());
                        else
                        {
                            // Dates are written as inline text from ToShamsiDate, not as numeric
                            // date cells.
                            if (value is DateTime)
                            {
                                dtValue = (DateTime)value;
                                value = dtValue.ToShamsiDate();
                            }
                            WriteCellValueSax(writer, value.ToString(), CellValues.InlineString, columnNames[columnIndex] + rowNumber.ToString());
                        }

                    }

                    writer.WriteEndElement(); // End Row
                }

                writer.WriteEndElement(); // EndSheetData
                writer.WriteEndElement(); // End Worksheet

                writer.Close();
            }
        }

        /// <summary>
        /// Same layout as the table overload, but the columns come only from columnInfoList, and
        /// each value is read by reflection from the public property of that Name.
        /// </summary>
        private void CreateSheet(WorkbookPart workbookPart, Sheets sheets, IList list, uint sheetNumber,
          string sheetName, List<ColumnInfo> columnInfoList)
        {
            WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();

            Sheet sheet = new Sheet()
            {
                Id = workbookPart.GetIdOfPart(worksheetPart),
                SheetId = sheetNumber,
                Name = sheetName
            };

            sheets.Append(sheet);

            if (workbookPart.WorkbookStylesPart == null)
            {
                WorkbookStylesPart workbookStylesPart = workbookPart.AddNewPart<WorkbookStylesPart>();
                workbookStylesPart.Stylesheet = ExcelUtility.GenerateStylesheet();
                workbookStylesPart.Stylesheet.Save();
            }

            uint rowNumber = 1;

            using (OpenXmlWriter writer = OpenXmlWriter.Create(worksheetPart))
            {
                writer.WriteStartElement(new Worksheet());
                writer.WriteStartElement(new SheetData());


                writer.WriteStartElement(new Row() { RowIndex = rowNumber });
                // columnInfoList must not be null here, since its Count is read without a check.
                int columnCount = columnInfoList.Count;

                // Save the listing of the generated Excel column names to use later
                string[] columnNames = new string[columnCount];

                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                    columnNames[columnIndex] = GetExcelColumnName(columnIndex);

                for (int columnIndex = 0; columnIndex < columnCount; columnIndex++)
                {
                    WriteCellValueSax(writer, GetExcelColumnHeaderName(columnInfoList[columnIndex].Name, columnInfoList), 
                        CellValues.InlineString, columnNames[columnIndex] + rowNumber.ToString());
                }

                writer.WriteEndElement(); // End Row

                foreach (object obj in list)
                {
                    // The type is looked up for each item, so a list may mix types; an item with
                    // no property of a given Name gets an empty text cell.
                    Type type = obj.GetType();

                    rowNumber++;

                    writer.WriteStartElement(new Row() { RowIndex = rowNumber }); 

                    int columnIndex = 0;

                    foreach (var ci in columnInfoList)
                    {
                        PropertyInfo pi = type.GetProperty(ci.Name);

                        object value = null;
                        if (pi != null)
                            value = pi.GetValue(obj, null);

                        string s = "";

                        if (value != null)
                            s = value.ToString();

                        // Booleans and dates do not count as numbers here, so they are written as
                        // their ToString text.
                        if (IsNumber(value))
                            WriteCellValueSax(writer, Convert.ToString(value, CultureInfo.InvariantCulture), CellValues.Number, columnNames[columnIndex] + rowNumber.ToString());
                        else
                            WriteCellValueSax(writer, s, CellValues.InlineString, columnNames[columnIndex] + rowNumber.ToString());

                        // columnIndex moves on for every entry, so each cell's letter matches its
                        // position in the list.
                        columnIndex++;
                    }

                    writer.WriteEndElement(); // End Row
                }

                writer.WriteEndElement(); // EndSheetData
                writer.WriteEndElement(); // End Worksheet

                writer.Close();
            }
        }

        /// <summary>
        /// Only the eleven built-in numeric types count; null, string, char, bool and DBNull all
        /// give false.
        /// </summary>
        private bool IsNumber(object value)
        {
            return (value is sbyte
                    || value is byte
                    || value is short
                    || value is ushort
                    || value is int
                    || value is uint
                    || value is long
                    || value is ulong
                    || value is float
                    || value is double
                    || value is decimal);
        }

        /// <summary>
        /// Writes one cell element at cellReference, and its shape depends on dataType.
        /// </summary>
        private void WriteCellValueSax(OpenXmlWriter writer, string cellValue, CellValues dataType, string cellReference = null)
        {
                switch (dataType)
                {
                    case CellValues.InlineString:
                        List<OpenXmlAttribute> attributes = new List<OpenXmlAttribute>();
                        // The t and r attributes are written by hand as inlineStr and the
                        // reference, so the cell carries its own text in an is/t child and needs
                        // no shared-string index.
                        attributes.Add(new OpenXmlAttribute("t", null, "inlineStr"));
                        attributes.Add(new OpenXmlAttribute("r", null, cellReference));
                        writer.WriteStartElement(new Cell() { CellReference = cellReference }, attributes);
                        writer.WriteElement(new InlineString(new Text(cellValue)));
                      
                        writer.WriteEndElement();
                        break;
                    case CellValues.String:
                        writer.WriteStartElement(new Cell() { CellReference = cellReference, DataType = CellValues.String });
                        writer.WriteElement(new CellValue(cellValue));
                        writer.WriteEndElement();
                        break;
                    case CellValues.Boolean:
                        attributes = new List<OpenXmlAttribute>();
                        attributes.Add(new OpenXmlAttribute("t", null, "b"));
                        attributes.Add(new OpenXmlAttribute("r", null, cellReference));

                        writer.WriteStartElement(new Cell() { CellReference = cellReference }, attributes);
                        // Only the exact text "True" stores 1; "true" or any other text stores 0.
                        writer.WriteElement(new CellValue((cellValue == "True") ? "1" : "0"));
                        writer.WriteEndElement();
                        break;
                    case CellValues.Number://number
                        // Text that does not parse as a decimal, such as a double's "1E+30" or
                        // "NaN", is still written as a number cell with style 1 and its text
                        // unchanged.
                        decimal decValue;
                        // Fractional values are cut, not rounded, to 4 places: 3.14159 becomes
                        // 3.1415 and −2.71828 becomes −2.7182. They get style 2, while whole
                        // numbers get style 1. Cell values always take the invariant culture's dot.
                        if (decimal.TryParse(cellValue, NumberStyles.Number, CultureInfo.InvariantCulture, out decValue))
                            if (decValue % 1 != 0)
                            {
                                int toDecimals = 4;
                                // factor is 10^4 = 10000, so 3.14159 × 10000 = 31415.9, which
                                // truncates to 31415 and divides back to 3.1415; values above
                                // about 7.9e24 in size overflow the multiplication and throw
                                // OverflowException.
                                var factor = (decimal)Math.Pow(10, toDecimals);
                                var truncatedNumber = Math.Truncate(decValue * factor) / factor;
                                cellValue = truncatedNumber.ToString(CultureInfo.InvariantCulture);
                                writer.WriteStartElement(new Cell() { CellReference = cellReference, DataType = dataType, StyleIndex = 2 });
                            }
                            else
                                writer.WriteStartElement(new Cell() { CellReference = cellReference, DataType = dataType, StyleIndex = 1 });
                        else
                            writer.WriteStartElement(new Cell() { CellReference = cellReference, DataType = dataType, StyleIndex = 1 });
                        // For fractions, cellValue now holds the truncated text, so the cell
                        // stores the cut value, not the original.
                        writer.WriteElement(new CellValue(cellValue));
                        writer.WriteEndElement();
                        break;
                    default:
                        // Other types are written as a plain CellValue with DataType set and no
                        // style index.
                        writer.WriteStartElement(new Cell() { CellReference = cellReference, DataType = dataType });
                        writer.WriteElement(new CellValue(cellValue));
                        writer.WriteEndElement();
                        break;
                }
        }

        /// <summary>
        /// With a column list, returns the PersianName of the first entry whose Name is exactly
        /// equal to propertyName; when no entry matches, First throws InvalidOperationException.
        /// </summary>
        private string GetExcelColumnHeaderName(string propertyName, List<ColumnInfo> columnInfoList)
        {
            if(columnInfoList == null)
                return propertyName;

            return columnInfoList.Where(p => p.Name == propertyName).Select(p => p.PersianName).First();
        }

        /// <summary>
        /// Converts a zero-based index to letters: 0 gives "A", 25 gives "Z", 26 gives "AA", 27
        /// gives "AB", and 702 gives "AAA".
        /// </summary>
        private string GetExcelColumnName(int columnIndex)
        {
            string name = string.Empty;
            // Bijective base 26: for index 27, number starts at 28, and (28−1)%26 = 1 gives B;
            // then (28−1)/26 = 1, and (1−1)%26 = 0 gives A in front, giving AB; the next step
            // makes number 0 and ends the loop.
            for (int number = columnIndex + 1; number > 0; number = (number - 1) / 26)
                name = (char)('A' + (number - 1) % 26) + name;

            return name;
        }


    }
}
