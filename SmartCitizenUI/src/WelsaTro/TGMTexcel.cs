using System;
using System.Drawing;
using System.IO;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace WelsaTro
{
    /// <summary>
    /// A workbook written with EPPlus. Sheets are addressed from 0, rows and columns from 1.
    /// </summary>
    public class TGMTexcel
    {
        readonly ExcelPackage m_package;

        public TGMTexcel(string filePath)
        {
            m_package = new ExcelPackage(new FileInfo(filePath));
        }

        ExcelWorksheet Sheet(int sheetIdx)
        {
            return m_package.Workbook.Worksheets[sheetIdx + 1];
        }

        public void AddSheet(string name)
        {
            m_package.Workbook.Worksheets.Add(name);
        }

        public void AddRow(int sheetIdx, int row, string[] values)
        {
            for (int i = 0; i < values.Length; i++)
                Sheet(sheetIdx).Cells[row, i + 1].Value = values[i];
        }

        public void SetAutoFitContent(int sheetIdx, int col)
        {
            Sheet(sheetIdx).Column(col).AutoFit();
        }

        public void SetFormat(int sheetIdx, int row, int col, Color foreColor, Color backColor, bool bold)
        {
            var style = Sheet(sheetIdx).Cells[row, col].Style;
            style.Font.Color.SetColor(foreColor);
            style.Fill.PatternType = ExcelFillStyle.Solid;
            style.Fill.BackgroundColor.SetColor(backColor);
            style.Font.Bold = bold;
        }

        /// <summary>
        /// Draws thin borders around every cell of the range.
        /// </summary>
        public void DrawTable(int sheetIdx, int fromRow, int fromCol, int toRow, int toCol)
        {
            var border = Sheet(sheetIdx).Cells[fromRow, fromCol, toRow, toCol].Style.Border;
            border.Top.Style = border.Bottom.Style = border.Left.Style = border.Right.Style = ExcelBorderStyle.Thin;
        }

        public void Save()
        {
            m_package.Save();
        }

        /// <summary>
        /// Opens the file and returns its sheet, or null when it cannot be read as a workbook.
        /// </summary>
        public static ExcelWorksheet GetWorksheet(string filePath, int sheetIdx)
        {
            try
            {
                if (!File.Exists(filePath))
                    return null;
                return new ExcelPackage(new FileInfo(filePath)).Workbook.Worksheets[sheetIdx + 1];
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Column letters to number: "A" is 1, "Z" 26, "AB" 28.
        /// </summary>
        public static int Col(string col)
        {
            int result = 0;
            foreach (char c in col.ToUpperInvariant())
                result = result * 26 + (c - 'A' + 1);
            return result;
        }
    }
}
