/*
 * Reads one worksheet of an xlsx file into a DataTable of string columns using the Open XML SDK,
 * and can also list the sheet names or a column schema. Constructor settings choose the sheet (the
 * first one when no name is given), the stored row where reading starts, and whether columns are
 * named from that row's text or as F plus the column number. Each public method opens the file
 * read-only for the length of that call. Cell text is resolved through the shared string table or
 * inline strings, and decimal text is trimmed by CorrectDecimalDigits before it is stored in a
 * row.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Data;

namespace ObvaNo.Utility.ImportExport
{
    public class ExcelImporterOpenXml
    {
        private string _FileName;
        private string _SheetName;
        private bool _AddColumnNumberHeader;
        private int _FirstDataRow;

        /// <summary>
        /// firstDataRow is 1-based and counts the rows stored in the sheet, not Excel row numbers;
        /// sheetName must match a sheet's name exactly.
        /// </summary>
        public ExcelImporterOpenXml(string fileName, string sheetName = "", bool addColumnNumberHeader = false, int firstDataRow = 1)
        {
            _SheetName = sheetName;
            _FileName = fileName;
            _AddColumnNumberHeader = addColumnNumberHeader;
            _FirstDataRow = firstDataRow;
        }

        public List<string> GetExcelSheetNames()
        {
            List<string> result = new List<string>();

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(_FileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                Sheets sheetCollection = workbookPart.Workbook.Sheets;

                foreach (OpenXmlElement element in sheetCollection)
                {
                    // Each child of Sheets is cast to Sheet, so the names come back in the
                    // workbook's sheet order.
                    Sheet sheet = (DocumentFormat.OpenXml.Spreadsheet.Sheet)element;
                    result.Add(sheet.Name);
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one entry per cell of the first stored row of the chosen sheet, titled F plus
        /// its column number, which matches the names ReadExcelFile gives when
        /// addColumnNumberHeader is set. _FirstDataRow is not applied here.
        /// </summary>
        public List<ExcelSchema> GetExcelSchema()
        {
            List<ExcelSchema> result = new List<ExcelSchema>();

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(_FileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;
                Sheet sheet = null;

                // A sheet name that matches no sheet makes First throw InvalidOperationException.
                if (String.IsNullOrEmpty(_SheetName))
                    sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().First();
                else
                    sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().Where(p => p.Name == _SheetName).First();

                WorksheetPart worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id);

                SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();

                Row headerRow = sheetData.Elements<Row>().First();

                foreach (Cell cell in headerRow.Elements<Cell>())
                {
                    int columnNumber = GetColumnNumber(cell.CellReference);
                    result.Add(new ExcelSchema()
                    {
                        Title = string.Format("F{0}", columnNumber)
                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Turns the letters of a reference such as AB12 into a 1-based column number in base 26: A
        /// gives 1, Z gives 26, and AB gives 1*26+2=28. A reference with no letters throws
        /// ArgumentException.
        /// </summary>
        private int GetColumnNumber(string cellReference)
        {
            Regex regex = new Regex("[A-Za-z]+");
            Match match = regex.Match(cellReference);

            if (!match.Success)
            {
                throw new ArgumentException("Invalid cell reference.");
            }

            string columnReference = match.Value;
            int columnNumber = 0;
            for (int index = 0; index < columnReference.Length; index++)
            {
                columnNumber *= 26;
                columnNumber += (columnReference[index] - 'A') + 1; // +1      
            }

            return columnNumber;
        }

        /// <summary>
        /// columnsToRead holds 1-based column numbers (A=1); null or empty reads every column.
        /// Columns are created with the default DataColumn type, string.
        /// </summary>
        public DataTable ReadExcelFile(int[] columnsToRead = null)
        {
            DataTable result = new DataTable();

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(_FileName, false))
            {
                WorkbookPart workbookPart = document.WorkbookPart;

                Sheet sheet = null;

                if (String.IsNullOrEmpty(_SheetName))
                    sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().First();
                else
                    sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().Where(p => p.Name == _SheetName).First();

                WorksheetPart worksheetPart = (WorksheetPart)workbookPart.GetPartById(sheet.Id);
                SheetData sheetData = worksheetPart.Worksheet.Elements<SheetData>().First();
                // Rows with no cells are often absent from the XML, so the counter below counts
                // the rows present rather than Excel row numbers, from the first stored row on.
                int minRow = sheetData.Elements<Row>().Min(r => (int)r.RowIndex.Value) - 1;
                int rowNumber = minRow - 1;
                // Example: stored rows 5, 6 and 7 give minRow 4 and a counter that starts at 3, so
                // the first stored row counts as 4. With _FirstDataRow 2, firstDataRow is 5, which
                // is the second stored row. A sheet with no rows makes Min throw.
                int firstDataRow = minRow + _FirstDataRow - 1;
                // The column that the first row read made for each column number.
                Dictionary<int, DataColumn> columns = new Dictionary<int, DataColumn>();

                foreach (Row row in sheetData.Elements<Row>())
                {
                    rowNumber++;

                    if (rowNumber < firstDataRow)
                    {
                        continue;
                    }
                    else
                    {
                        // The first data row defines the columns. With addColumnNumberHeader, it
                        // is filtered by columnsToRead and then also read as data. Otherwise its
                        // cell text becomes the column names without filtering, it is not read as
                        // data, and repeated header text makes Columns.Add throw
                        // DuplicateNameException.
                        if (rowNumber == firstDataRow)
                        {
                            foreach (Cell cell in row.Elements<Cell>())
                            {
                                int columnNumber = this.GetColumnNumber(cell.CellReference);
                                if (_AddColumnNumberHeader)
                                {
                                    if (columnsToRead != null && columnsToRead.Count() > 0)
                                        if (!columnsToRead.Contains(columnNumber))
                                            continue;

                                    // Keying by column number lets later rows place each value by
                                    // its cell reference, so gaps and skipped cells still land in
                                    // the right column.
                                    columns[columnNumber] = result.Columns.Add(string.Format("F{0}", columnNumber));
                                }
                                else
                                    columns[columnNumber] = result.Columns.Add(GetCellValue(document, cell));
                            }
                            if (!_AddColumnNumberHeader)
                                continue;
                        }

                        DataRow dataRow = result.NewRow();
                        int emptyCells = 0;
                        int keptCells = 0;
                        foreach (Cell cell in row.Elements<Cell>())
                        {
                            string cellValue = GetCellValue(document, cell);
                            int columnNumber = GetColumnNumber(cell.CellReference);
                            // Without addColumnNumberHeader, columns outside columnsToRead still
                            // exist from the header row but stay empty in every data row.
                            if (columnsToRead != null && columnsToRead.Count() > 0)
                            {
                                if (!columnsToRead.Contains(columnNumber))
                                    continue;
                            }
                            DataColumn column;
                            // Cells in columns where the header row had no cell are dropped.
                            if (!columns.TryGetValue(columnNumber, out column))
                                continue;
                            // Only cells that reach a column are counted. Example: with
                            // columnsToRead {1}, a row with A empty and B = x gives keptCells 1
                            // and emptyCells 1, so the row is not added.
                            keptCells++;
                            if (string.IsNullOrEmpty(cellValue))
                                emptyCells++;
                            else
                                dataRow[column] = CorrectDecimalDigits(cellValue);
                        }

                        // A row is added only when at least one of the kept cells had a value.
                        if (emptyCells != keptCells)
                            result.Rows.Add(dataRow);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Reads the whole sheet with every column selected and returns a reader over the resulting
        /// in-memory table.
        /// </summary>
        public IDataReader GetDataReader()
        {
            return ReadExcelFile().CreateDataReader();
        }

        /// <summary>
        /// A cell without a CellValue returns its inline string text, or an empty string if it has
        /// none. A shared-string cell holds an index into the shared string table, and InnerText
        /// joins all the text runs of that entry. Any other cell returns its stored text unchanged,
        /// so numbers, booleans and dates come back in their stored form.
        /// </summary>
        private string GetCellValue(SpreadsheetDocument doc, Cell cell)
        {
            if (cell.CellValue == null)
                return cell.InlineString == null ? string.Empty : cell.InlineString.InnerText;

            SharedStringTablePart sstpart = doc.WorkbookPart.SharedStringTablePart;
            string value = cell.CellValue.InnerText;

            if (cell.DataType != null && cell.DataType.Value == CellValues.SharedString)
            {
                return sstpart.SharedStringTable.ChildElements[int.Parse(value)].InnerText;
            }
            else
            {
                return value;
            }
        }
        /// <summary>
        /// Only text that contains a dot and parses as a decimal is changed: it is rounded to at
        /// most seven decimals and trailing zeros are dropped, so 0.30000000000000004 becomes 0.3
        /// and 12.50 becomes 12.5. Text with an exponent, such as 1.5E-05, fails
        /// NumberStyles.Number and is returned as it is.
        /// </summary>
        private string CorrectDecimalDigits(string input)
        {
            decimal number;
            // Cell values are written with the invariant culture, so the dot is read as the decimal
            // separator whatever the current culture.
            if (input.IndexOf('.') > -1 && decimal.TryParse(input, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return String.Format(CultureInfo.InvariantCulture, "{0:0.#######}", number);
            else
                return input;
        }
    }
}
