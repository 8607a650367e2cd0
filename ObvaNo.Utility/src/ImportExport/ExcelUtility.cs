/*
 * Writes values into a copy of an Excel workbook template and returns the edited workbook as an
 * in-memory stream. Each target is given either by a defined name or by a plain cell address.
 * SetExcelBookmarkValue loads the file and resolves each key to a sheet and cell. It uses
 * ExtractCellReference to turn a defined-name formula into a bare address, and calls
 * InsertCellInWorksheet when the target cell is absent. After writing, it flags every formula in
 * the workbook for recalculation. GenerateStylesheet separately builds a small stylesheet with two
 * custom number formats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Validation;

namespace ObvaNo.Utility.ImportExport
{
    public class ExcelUtility
    {
        /// <summary>
        /// Keys longer than four characters are looked up as defined names, compared
        /// case-insensitively; shorter keys such as "B3" or "AA10" are read as cell addresses on
        /// the first sheet. Keys whose name or sheet cannot be found are skipped. Returns null if
        /// the file cannot be read or opened as a spreadsheet; otherwise returns the stream holding
        /// the edited workbook, which the caller owns.
        /// </summary>
        public MemoryStream SetExcelBookmarkValue(Dictionary<string, string> bookmarkValues, string path)
        {
            MemoryStream outputstream = null;
            SpreadsheetDocument excelPackage = null;
            try
            {
                try
                {
                    // The template is read fully and copied into a writable memory stream, so
                    // edits go to the copy and not to the file on disk.
                    var bookmarkValueFile = File.ReadAllBytes(path);

                    outputstream = new MemoryStream();
                    outputstream.Write(bookmarkValueFile, 0, bookmarkValueFile.Length);
                    // Opened editable; disposing the package in the finally block writes the
                    // changed parts back into outputstream.
                    excelPackage = SpreadsheetDocument.Open(outputstream, true);
                }
                catch
                {
                    if (excelPackage != null) excelPackage.Dispose();
                    if (outputstream != null) outputstream.Dispose();
                    // Any read or open failure reaches the caller only as a null result.
                    return null;
                }

                WorkbookPart wbPart = excelPackage.WorkbookPart;
                // Holds the SheetData of the last sheet written to. It stays null only if no key
                // reached an existing sheet, and then the recalculation pass is skipped.
                SheetData worksheet = null;

                // Find the sheet with the supplied name, and then use that 
                // Sheet object to retrieve a reference to the first worksheet.
                DefinedName name = null;

                // Sheets in workbook order; the first one is the target for plain cell addresses.
                List<Sheet> bookmarkSheet = excelPackage.WorkbookPart.Workbook.Descendants<Sheet>().ToList();
                string sheetName = null;
                string cellReference = null;
                // cellReference and cellRowIndex are set only when the target cell is missing, and
                // are then passed to InsertCellInWorksheet.
                UInt32 cellRowIndex = 0;

                foreach (var item in bookmarkValues)
                {
                    if (item.Key.Length > 4)
                    {
                        name = wbPart.Workbook.Descendants<DefinedName>().Where(c => c.Name.Value.ToLower() == item.Key.ToLower()).FirstOrDefault();
                        if (name == null)
                            continue;
                        // A defined name's text is a formula such as "'My Sheet'!$B$3"; the part
                        // before "!" is the sheet name, here "'My Sheet'".
                        sheetName = name.Text.Substring(0, name.Text.IndexOf("!"));
                    }
                    else
                        sheetName = bookmarkSheet.First().Name; // a cell address is on the first sheet
                    // Spaces are removed from both sides and quotes from the looked-up name, so
                    // "'My Sheet'" matches a sheet named "My Sheet" because both become "MySheet".
                    Sheet sheet = excelPackage.WorkbookPart.Workbook.Descendants<Sheet>().FirstOrDefault(P => P.Name.Value.Replace(" ", "") == sheetName.Replace(" ", "").Replace("'", ""));
                    if (sheet == null)
                        continue;

                    // The sheet's Id is the relationship id linking the workbook to its worksheet
                    // part.
                    WorksheetPart wsPart = (WorksheetPart)excelPackage.WorkbookPart.GetPartById(sheet.Id);
                    worksheet = wsPart.Worksheet.Elements<SheetData>().First();

                    Cell cell = null;
                    if (item.Key.Length > 4)
                    {
                        if (name != null)
                        {
                            // ExtractCellReference turns "'My Sheet'!$B$3" into "B3", which is
                            // compared with each cell's stored reference.
                            cell = worksheet.Descendants<Cell>().FirstOrDefault(c => c.CellReference.Value == ExtractCellReference(name.Text));
                            if (cell == null)
                            {
                                string FullCellReference = ExtractCellReference(name.Text);
                                // The first run of digits gives the row and the first run of
                                // letters gives the column, so "B3" gives row 3 and column "B".
                                cellRowIndex = Convert.ToUInt32(Regex.Match(FullCellReference, @"\d+").Value);
                                cellReference = Regex.Match(FullCellReference, @"[a-z A-Z]+").ToString();
                            }
                        }
                    }
                    else
                    {
                        cell = worksheet.Descendants<Cell>().FirstOrDefault(c => c.CellReference.Value == item.Key);
                        if (cell == null)
                        {
                            cellRowIndex = Convert.ToUInt32(Regex.Match(item.Key, @"\d+").Value);
                            cellReference = Regex.Match(item.Key, @"[a-z A-Z]+").ToString();
                        }
                    }
                    if (cell == null)
                    {
                        cell = InsertCellInWorksheet(cellReference, cellRowIndex, wsPart);
                    }

                    if (cell != null)
                    {
                        double number;
                        // Text that parses as a double, such as "12.5", is typed as a number;
                        // anything else gets the string type. In both cases the value text is
                        // stored unchanged.
                        if (Double.TryParse(item.Value, out number))
                            cell.DataType = new EnumValue<CellValues>(CellValues.Number);
                        else
                            cell.DataType = new EnumValue<CellValues>(CellValues.String);
                        cell.CellValue = new CellValue(item.Value);
                    }
                }
                //Recalculation Cells of every sheet, as formulas may read the cells written on any sheet
                if (worksheet != null)
                {
                    // Scans all worksheet parts, not only the sheets written to, because a formula
                    // on any sheet may read a written cell.
                    foreach (Cell recalCell in wbPart.WorksheetParts.SelectMany(p => p.Worksheet.Descendants<Cell>()).Where(c => c.CellFormula != null))
                    {
                        // CalculateCell asks the spreadsheet application to recompute this formula
                        // rather than show its stored result.
                        recalCell.CellFormula.CalculateCell = DocumentFormat.OpenXml.BooleanValue.FromBoolean(true);
                    }
                }

                // Saves the workbook part before the package is disposed and its contents land in
                // outputstream.
                wbPart.Workbook.Save();
                return outputstream;
            }
            finally
            {
                if (excelPackage != null) excelPackage.Dispose();
            }
        }

        /// <summary>
        /// Drops everything before the first '$' and joins what follows: "Sheet1!$B$3" splits into
        /// "Sheet1!", "B" and "3", giving "B3". A text without any '$' yields an empty string.
        /// </summary>
        public string ExtractCellReference(string FullAddress)
        {
            string[] addressParts = FullAddress.Split('$');
            return string.Join("", addressParts.Skip(1).ToArray());
        }


        /// <summary>
        /// Returns the existing cell at columnName+rowIndex, or creates it. A missing row is
        /// inserted before the first row with a greater index.
        /// </summary>
        static Cell InsertCellInWorksheet(string columnName, uint rowIndex, WorksheetPart worksheetPart)
        {
            Worksheet worksheet = worksheetPart.Worksheet;
            SheetData sheetData = worksheet.GetFirstChild<SheetData>();
            string cellReference = columnName + rowIndex;

            // If the worksheet does not contain a row with the specified row index, insert one.
            Row row;
            if (sheetData.Elements<Row>().Where(r => r.RowIndex == rowIndex).Count() != 0)
            {
                row = sheetData.Elements<Row>().Where(r => r.RowIndex == rowIndex).First();
            }
            else
            {
                row = new Row() { RowIndex = rowIndex };
                // When no row has a greater index, the reference is null and the new row is
                // appended at the end, so rows stay sorted by index.
                sheetData.InsertBefore(row, sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex > rowIndex));
            }

            // If there is not a cell with the specified column name, insert one.  
            Cell cell;
            if (row.Elements<Cell>().Where(c => c.CellReference.Value == columnName + rowIndex).Count() > 0)
            {
                cell = row.Elements<Cell>().Where(c => c.CellReference.Value == cellReference).First();
            }
            else
            {
                // Cells must be in sequential order according to CellReference. Determine where to insert the new cell.
                Cell refCell = null;
                // Finds the first cell whose column comes after the new one: a longer reference in
                // the same row has more column letters, and one of the same length compares
                // greater ignoring case. When there is none, refCell stays null and the new cell
                // goes at the end of the row.
                foreach (Cell cell1 in row.Elements<Cell>())
                {
                    // Example: inserting "C5" into a row holding A5, B5 and AA5. A5 and B5 have
                    // the same length and compare lower, while AA5 is longer, so the new cell goes
                    // before AA5.
                    if (cell1.CellReference.Value.Length > cellReference.Length ||
                        (cell1.CellReference.Value.Length == cellReference.Length && string.Compare(cell1.CellReference.Value, cellReference, true) > 0))
                    {
                        refCell = cell1;
                        break;
                    }
                }

                Cell newCell = new Cell() { CellReference = cellReference };
                row.InsertBefore(newCell, refCell);

                // Saves the worksheet part so the new row and cell are kept in the package.
                worksheet.Save();
                cell = newCell;
            }
            return cell;
        }

        /// <summary>
        /// Builds a stylesheet whose CellFormats give style index 0 (default), 1 (format 164, "0",
        /// whole numbers) and 2 (format 165, "#.####", up to four decimals). Custom ids start at
        /// 164 because lower number format ids belong to built-in formats. A cell picks one of
        /// these through its StyleIndex.
        /// </summary>
        public static Stylesheet GenerateStylesheet()
        {
            // Each CellFormat points at index 0 of the single font (size 11), fill (no pattern)
            // and border defined here, so each of those lists must keep at least one entry.
            Stylesheet stylesheet = new Stylesheet(
                new NumberingFormats(
                    new NumberingFormat()
                    {
                        NumberFormatId = (UInt32Value)164U,
                        FormatCode = (StringValue)"0"
                    }
                   ,
                    new NumberingFormat()
                    {
                        NumberFormatId = (UInt32Value)165U,
                        FormatCode = (StringValue)"#.####"
                     }
                )
                ,
                new Fonts(
                    new Font(
                        new FontSize() { Val = 11 }
                     )
                 )
                ,
                new Fills(
                    new Fill(
                        new PatternFill() { PatternType = PatternValues.None }
                     )
                 )
                ,
                new Borders(
                    new Border()
                 )
                ,
                new CellFormats(
                    new CellFormat() { FontId = 0, FillId = 0, BorderId = 0 },
                    new CellFormat()
                    {
                        FontId = 0,
                        FillId = 0,
                        BorderId = 0,
                        NumberFormatId = (UInt32Value)164U,
                        ApplyNumberFormat = true
                    }
                    ,
                    new CellFormat()
                    {
                        FontId = 0,
                        FillId = 0,
                        BorderId = 0,
                        NumberFormatId = (UInt32Value)165U,
                        ApplyNumberFormat = true
                    }
                 )
            );

            return stylesheet;
        }
    }
}
