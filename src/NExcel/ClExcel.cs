using System;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

namespace NExcel {
    /// <summary>
    /// The constructors start Excel and set ExApp, ExBooks, ExBook, ExSheets and ExSheet (the first
    /// sheet), which every method relies on. Each method that uses ExRan overwrites it, so it holds
    /// the last range touched.
    /// </summary>
    public class ClExcel {
        public Excel.Application ExApp;
        public Excel._Workbook ExBook;
        public Excel.Workbooks ExBooks;
        public Excel.Sheets ExSheets;
        public Excel._Worksheet ExSheet;
        public Excel.Range ExRan;

        /// <summary>
        /// Открытие книги из файла
        /// </summary>
        /// <param name="FileName">Имя файла книги</param>
        public ClExcel(string FileName) {
            // The workbook is opened for reading; ExSheet is its first sheet.
            ExApp = new Excel.Application();
            ExBooks = ExApp.Workbooks;
            ExBook = ExBooks.Open(FileName);
            ExSheets = ExBook.Worksheets;
            ExSheet = (Excel._Worksheet)ExSheets[1];
        }

        /// <summary>
        /// Создание новой книги
        /// </summary>
        public ClExcel() {
            // The new workbook is unsaved, so Excel asks to save it when it quits.
            ExApp = new Excel.Application();
            ExBooks = ExApp.Workbooks;
            ExBook = ExBooks.Add();
            ExSheets = ExBook.Worksheets;
            ExSheet = (Excel._Worksheet)ExSheets[1];
        }

        /// <summary>
        /// Установить ориентацию страницы
        /// </summary>
        /// <param name="Or">1-альбомная, иначе - книжная</param>
        public void fSetOrient(int Or) {
            // Any value other than 1, including 0, gives portrait.
            if (Or == 1) ExSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            else ExSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlPortrait;
        }

        /// <summary>
        /// Установить границы страницы
        /// </summary>
        /// <param name="left">Левая граница (пт)</param>
        /// <param name="right">Правая граница (пт)</param>
        /// <param name="top">Верхняя граница (пт)</param>
        /// <param name="bottom">Нижняя граница (пт)</param>
        public void fSetPage(int left, int right, int top, int bottom) {
            // Margins are in points, 72 to the inch, so 36 gives half an inch.
            ExSheet.PageSetup.LeftMargin = left;
            ExSheet.PageSetup.RightMargin = right;
            ExSheet.PageSetup.TopMargin = top;
            ExSheet.PageSetup.BottomMargin = bottom;
        }

        /// <summary>
        /// Установить ширину колонки
        /// </summary>
        /// <param name="Col">Запись колонки</param>
        /// <param name="Width">Ширина колонки</param>
        public void fSetColWidth(string Col, int Width) {
            // A column letter such as "B" becomes "B:B", the whole column. Width is in Excel
            // character units, not points.
            string Otv = Col + ':' + Col;
            ExSheet.Range[Otv].ColumnWidth = Width;
        }

        /// <summary>
        /// Установить высоту строки
        /// </summary>
        /// <param name="Row">Номер строки</param>
        /// <param name="Height">Высота</param>
        public void fSetRowHeight(int Row, int Height) {
            // Row 5 becomes "5:5", the whole row. Height is in points.
            string Otv = Row.ToString() + ':' + Row.ToString();
            ExSheet.Range[Otv].RowHeight = Height;
        }

        /// <summary>
        /// Значение ячейки
        /// </summary>
        /// <param name="Cel">Строка ячейки</param>
        /// <param name="Row">Номер строки</param>
        public string GetValue(string Cel, int Row) {
            string Otv;
            String s = Cel + Row.ToString();
            // Value2 gives raw values, so dates come back as serial numbers and currency as plain
            // numbers. The null check means callers never get null.
            Otv = Convert.ToString(ExSheet.Range[s].Value2);
            if (Otv == null) Otv = "";
            return Otv;
        }

        /// <summary>
        /// Записать значение ячейки
        /// </summary>
        /// <param name="Cel">Строка ячейки</param>
        /// <param name="Row">Номер строки</param>
        /// <param name="Value">Значение</param>
        public void fSetValue(string Cel, int Row, string Value) {
            ExSheet.Range[Cel + Row.ToString()].Value2 = Value;
        }

        /// <summary>
        /// Записать значение в диапазон ячеек
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Value">Значение</param>
        public void fSetValue(string Col1, int Row1, string Col2, int Row2, string Value) {
            // Meant for a block merged by fMerge, which shows the value of its upper-left cell.
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            ExRan.Value2 = Value;
        }


        /// <summary>
        /// Установить числовой формат
        /// </summary>
        /// <param name="Cel">Строка ячейки</param>
        /// <param name="Row">Номер строки</param>
        /// <param name="Form">Формат</param>
        public void fSetFormat(string Cel, int Row, string Form) {
            // Cel is a column letter, so "B",5 addresses B5. Form takes Excel format codes such as
            // "0.00".
            string s = Cel + Row.ToString();
            ExSheet.Range[s].NumberFormat = Form;
        }

        /// <summary>
        /// Установить числовой формат
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Form">Строка формата</param>
        public void fSetFormat(string Col1, int Row1, string Col2, int Row2, string Form) {
            // The two cells are opposite corners: "A",1,"C",3 covers A1:C3.
            ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()].NumberFormat = Form;
        }

        /// <summary>
        /// Установить цвет фона ячейки
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="IndColor">Индекс цвета палитры ячейки</param>
        public void fSetColor(string Col1, int Row1, string Col2, int Row2, int IndColor) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            // ColorIndex is an index into the workbook palette, not an RGB value.
            ExRan.Interior.ColorIndex = IndColor;
        }

        /// <summary>
        /// Установить жирность шрифта ячейки
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="bBold">Признак жирность True - жирный</param>
        public void fSetFontBold(string Col1, int Row1, string Col2, int Row2, bool bBold) {
            ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()].Font.Bold = bBold;
        }

        /// <summary>
        /// Установить размер шрифта ячейки
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Size">Размер шрифта</param>
        public void fSetFontSize(string Col1, int Row1, string Col2, int Row2, int Size) {
            ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()].Font.Size = Size;
        }

        /// <summary>
        /// Установить горизонт выравнивание
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Align">Признак выравнивания</param>
        public void fSetHorAlign(string Col1, int Row1, string Col2, int Row2, int Align) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            // Align 0 is left, 1 centre, 2 right. Any other value leaves the alignment unchanged.
            if (Align == 0) ExRan.HorizontalAlignment = Excel.Constants.xlLeft; // к левому краю
            else if (Align == 1) ExRan.HorizontalAlignment = Excel.Constants.xlCenter; // в центре
            else if (Align == 2) ExRan.HorizontalAlignment = Excel.Constants.xlRight; // к правому краю
        }

        /// <summary>
        /// Установить вертикальное выравнивание
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Align">Признак выравнивания</param>
        public void fSetVertAlign(string Col1, int Row1, string Col2, int Row2, int Align) {
            // Concatenating the int directly gives the same address as ToString. Align 0 is top, 1
            // centre, 2 bottom, and any other value changes nothing.
            ExRan = ExSheet.Range[Col1 + Row1, Col2 + Row2];
            if (Align == 0) ExRan.VerticalAlignment = Excel.Constants.xlTop; // по верхнему краю
            else if (Align == 1) ExRan.VerticalAlignment = Excel.Constants.xlCenter; // по центру 
            else if (Align == 2) ExRan.VerticalAlignment = Excel.Constants.xlBottom; // По нижнему краю
        }


        /// <summary>
        /// Установить рамки ячейки
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Orient">Ориентация рамки</param>
        /// <param name="Width">Толщина рамки</param>
        public void fSetBoard(string Col1, int Row1, string Col2, int Row2, int Orient, int Width) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            // Orient runs 0 top, 1 right, 2 bottom, 3 left.
            Excel.XlBordersIndex ind = 0;
            if (Orient == 0) ind = Excel.XlBordersIndex.xlEdgeTop; // верх
            else if (Orient == 1) ind = Excel.XlBordersIndex.xlEdgeRight; // справа
            else if (Orient == 2) ind = Excel.XlBordersIndex.xlEdgeBottom; // низ
            else if (Orient == 3) ind = Excel.XlBordersIndex.xlEdgeLeft; // слева
            object t = null;
            // Width runs from 1 hairline to 4 thick.
            if (Width == 1) t = Excel.XlBorderWeight.xlHairline;
            else if (Width == 2) t = Excel.XlBorderWeight.xlThin;
            else if (Width == 3) t = Excel.XlBorderWeight.xlMedium;
            else if (Width == 4) t = Excel.XlBorderWeight.xlThick;

            // Both settings go to the single edge chosen. To frame a block, call once per side.
            ExRan.Borders[ind].Weight = t;
            ExRan.Borders[ind].LineStyle = Excel.XlLineStyle.xlContinuous;
        }

        /// <summary>
        /// Перенос текста
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="bWrapText">true - перенос текста</param>
        public void fSetWrapText(string Col1, int Row1, string Col2, int Row2, bool bWrapText) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            ExRan.WrapText = bWrapText;
        }

        /// <summary>
        /// Закрытие
        /// </summary>
        public void fClose() {
             // Only hands Excel to the user, which keeps it running once this object's references
             // go. No workbook is saved or closed here.
             ExApp.UserControl = true;
        }

        /// <summary>
        /// Объединить ячейки
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        public void fMerge(string Col1, int Row1, string Col2, int Row2) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            // Excel keeps only the upper-left cell's value in the merged block.
            ExRan.Merge();
        }

        /// <summary>
        /// Установить ориентацию текста
        /// </summary>
        /// <param name="Col1">Строка первой ячейки</param>
        /// <param name="Row1">Номер строки первой ячейки</param>
        /// <param name="Col2">Строка второй ячейки</param>
        /// <param name="Row2">Номер строки второй ячейки</param>
        /// <param name="Ug">Ориентация</param>
        public void fSetSelOrient(string Col1, int Row1, string Col2, int Row2,  int Ug) {
            ExRan = ExSheet.Range[Col1 + Row1.ToString(), Col2 + Row2.ToString()];
            // Ug is the text angle in degrees, from -90 to 90.
            ExRan.Orientation = Ug;
        }
    }
}
