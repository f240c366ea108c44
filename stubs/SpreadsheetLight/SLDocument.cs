// Stand-in for the SpreadsheetLight library, which no registry here serves. It holds only the
// members that sigesco calls and writes a real .xlsx workbook of one sheet, with text cells at the
// given row and column, through the DocumentFormat.OpenXml package.
using System.Collections.Generic;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetLight
{
    public class SLDocument
    {
        private readonly SortedDictionary<int, SortedDictionary<int, string>> filas =
            new SortedDictionary<int, SortedDictionary<int, string>>();

        /// <summary>
        /// Unlike SpreadsheetLight, which returns false and ignores a row or column outside the
        /// sheet's range, this stub returns nothing and stores any index.
        /// </summary>
        public void SetCellValue(int row, int column, string value)
        {
            if (!filas.ContainsKey(row))
            {
                filas[row] = new SortedDictionary<int, string>();
            }
            filas[row][column] = value;
        }

        public void SaveAs(string path)
        {
            using (SpreadsheetDocument documento = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart libro = documento.AddWorkbookPart();
                libro.Workbook = new Workbook();
                WorksheetPart hoja = libro.AddNewPart<WorksheetPart>();
                SheetData datos = new SheetData();
                foreach (KeyValuePair<int, SortedDictionary<int, string>> fila in filas)
                {
                    Row row = new Row { RowIndex = (uint)fila.Key };
                    foreach (KeyValuePair<int, string> celda in fila.Value)
                    {
                        row.Append(new Cell
                        {
                            CellReference = Columna(celda.Key) + fila.Key,
                            DataType = CellValues.InlineString,
                            InlineString = new InlineString(new Text(celda.Value ?? "") { Space = SpaceProcessingModeValues.Preserve })
                        });
                    }
                    datos.Append(row);
                }
                hoja.Worksheet = new Worksheet(datos);
                // This stub names the sheet "Hoja1", while SpreadsheetLight names its first sheet
                // "Sheet1".
                libro.Workbook.AppendChild(new Sheets(new Sheet { Id = libro.GetIdOfPart(hoja), SheetId = 1, Name = "Hoja1" }));
                libro.Workbook.Save();
            }
        }

        // Column 1 is "A", 26 is "Z", 27 is "AA".
        private static string Columna(int column)
        {
            string letras = "";
            for (; column > 0; column = (column - 1) / 26)
            {
                letras = (char)('A' + (column - 1) % 26) + letras;
            }
            return letras;
        }
    }
}
