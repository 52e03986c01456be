/*
 * Compares two Excel workbooks through Excel automation and marks differences in the new one.
 * Callers set the file paths and call GetOldSheetNames and GetNewSheetNames, which open the
 * workbooks that Compare and CleanClose use. They then set the sheet names, key column, first data
 * row and last column, call Compare, and finally CleanClose. Compare matches each new-sheet row to
 * the old-sheet row with the same key and colours unequal cells yellow. Failures are stored in
 * Error and ErrorFound rather than thrown, and CleanClose saves only when ErrorFound is false.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;
using Microsoft.Office.Interop.Excel;


namespace EzDiff
{
   public class Worker
   {
       /// <summary>
       /// Type.Missing is passed for every optional interop argument so Excel applies its own
       /// defaults.
       /// </summary>
       private object missing = Type.Missing;
       private string m_OldRevi = string.Empty;
       private string m_NewRevi = string.Empty;
       private string m_OldSheetName = string.Empty;
       private string m_NewSheetName = string.Empty;
       private string m_ColumnPK = string.Empty;
       /// <summary>
       /// These hold A1-style addresses built from the column letters plus a row number, for
       /// example "B" and 2 give "B2"; GetTotalRows sets RangeStart and RangeNewEnd, and Compare
       /// sets RangeOldEnd.
       /// </summary>
       private string RangeStart = string.Empty;
       private string RangeOldEnd = string.Empty;
       private string RangeNewEnd = string.Empty;
       private string CurValue = string.Empty;
       private bool m_ErrorFound = false;
       private int  FoundInRow;
       private int m_FirstDataRow = 0;
       private string m_LastColumnToWork = string.Empty; 
       private Error m_Error = new Error();
       /// <summary>
       /// Numbers whose difference is below this count as equal, so 1.00005 and 1.0 match.
       /// </summary>
       private double tolerance = 0.0001;
      
       /// <summary>
       /// This is the row number of the last filled key cell in the new sheet, not a count of data
       /// rows; Compare loops up to it.
       /// </summary>
       int TotalRows;
       

       /// <summary>
       /// Creates Excel's coclass, class ID 00024500-0000-0000-C000-000000000046; each Worker starts its own
       /// instance on construction and releases it only in CleanClose.
       /// </summary>
       private Microsoft.Office.Interop.Excel._Application excelApp = new Microsoft.Office.Interop.Excel.Application();
       private Microsoft.Office.Interop.Excel.Workbook oldWorkBook;
       private Microsoft.Office.Interop.Excel.Workbook newWorkBook;
       private Microsoft.Office.Interop.Excel.Worksheet wsOldSheet;
       private Microsoft.Office.Interop.Excel.Worksheet wsNewSheet;
       /// <summary>
       /// This is the old sheet's key column from FirstDataRow to its last filled row, searched
       /// once for each new-sheet row.
       /// </summary>
       private Microsoft.Office.Interop.Excel.Range PrimaryKeys;
       private Microsoft.Office.Interop.Excel.Range firstFind;
       
       private object objOld;
       private object objNew;

       #region Properties
       public string OldRevi
       {
           get { return m_OldRevi; }
           set { m_OldRevi = value; }
       }

       public string NewRevi
       {
           get { return m_NewRevi; }
           set { m_NewRevi = value; }
       }

       public string OldSheetName
       {
           get { return m_OldSheetName; }
           set { m_OldSheetName = value; }
       }

       public string NewSheetName
       {
           get { return m_NewSheetName; }
           set { m_NewSheetName = value; }
       }

       public string ColumnPK
       {
           get { return m_ColumnPK; }
           set { m_ColumnPK = value; }
       }

       public string LastColumnToWork
       {
           get { return m_LastColumnToWork; }
           set { m_LastColumnToWork = value; }
       }

       public int FirstDataRow
       {
           get { return m_FirstDataRow; }
           set { m_FirstDataRow = value; }
       }


       public Error Error
       {
           get { return m_Error; }
       }

       public bool ErrorFound
       {
           get { return m_ErrorFound; }
           set { m_ErrorFound = value; }
       }

       #endregion
       // Get the sheetnames of the selected OLD file.
       public System.Collections.ArrayList GetOldSheetNames()
       {
           System.Collections.ArrayList alSheetNames = new System.Collections.ArrayList();
           // The opened workbook is kept in oldWorkBook; Compare and CleanClose need this call to
           // have run first.
           oldWorkBook = excelApp.Workbooks.Open(OldRevi, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
           // Excel collections are 1-based, so the loop runs from 1 to Count inclusive.
           for (int i = 1; i <= oldWorkBook.Sheets.Count; i++)
           {
               alSheetNames.Add(oldWorkBook.Sheets[i].Name);
           }
           return alSheetNames;
       }

       // Get the shetnames of the selected NEW file.
       public System.Collections.ArrayList GetNewSheetNames()
       {
           System.Collections.ArrayList alSheetNames = new System.Collections.ArrayList();
           newWorkBook = excelApp.Workbooks.Open(NewRevi, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
           for (int i = 1; i <= newWorkBook.Sheets.Count; i++)
           {
               alSheetNames.Add(newWorkBook.Sheets[i].Name);
           }
           return alSheetNames;
       }

       // Check if a sheet exists..
       private bool WorksheetExists(Workbook wbk, string name)
       {
           // The name match is exact and case-sensitive.
           for (int i = 1; i <= wbk.Sheets.Count; i++)
           {
               if (wbk.Sheets[i].Name == name)
                   return true;
           }
           return false; 
       }

       // Get the Last row of the selected column.
       private long FindLastRow(Worksheet ws)
       {
           long rowCount = ws.Rows.Count;
           // This starts at the sheet's bottom row in the key column and jumps up to the nearest
           // filled cell, so gaps higher up don't cut the range short; an empty column yields row
           // 1.
           return ws.Cells[rowCount, ColumnPK].End(XlDirection.xlUp).Row;
       }
       public int GetTotalRows()
       {
           // newWorkBook must already be open through GetNewSheetNames.
           wsNewSheet = newWorkBook.Sheets[NewSheetName];

           // For example, ColumnPK "A" and FirstDataRow 2 give "A2".
           RangeStart = ColumnPK + FirstDataRow.ToString();
           RangeNewEnd = ColumnPK + FindLastRow(wsNewSheet).ToString();
           TotalRows = (int)FindLastRow(wsNewSheet);
           
           return TotalRows;
       }

       // Mark every cell of the new list that differs from the old row with the same key; a row
       // whose key the old list lacks is marked whole.
       public void Compare()
       {
           try
           {
               if (!WorksheetExists(oldWorkBook, OldSheetName))
                   throw new ArgumentException("The old list has no sheet named '" + OldSheetName + "'.");
               if (!WorksheetExists(newWorkBook, NewSheetName))
                   throw new ArgumentException("The new list has no sheet named '" + NewSheetName + "'.");

               wsOldSheet = oldWorkBook.Sheets[OldSheetName];
               // GetTotalRows sets wsNewSheet, RangeStart and TotalRows, which the key range and
               // the loop below rely on.
               GetTotalRows();
               RangeOldEnd = ColumnPK + FindLastRow(wsOldSheet).ToString();
               PrimaryKeys = wsOldSheet.get_Range(RangeStart, RangeOldEnd);
               // For example, "AB" gives 28, so columns 1 to 28 are compared.
               int lastColumn = ExcelColumnNameToNumber(LastColumnToWork);
               // Interior.Color takes an OLE colour value, so the .NET colour is converted first.
               int colour = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Yellow);

               for (int row = FirstDataRow; row <= TotalRows; row++)
               {
                   // Convert.ToString turns an empty cell's null into an empty string.
                   CurValue = Convert.ToString(wsNewSheet.Cells[row, ColumnPK].Value);
                   // xlWhole needs the whole cell to match, so key "12" does not find "123"; with
                   // duplicate old keys, the first match is used.
                   firstFind = PrimaryKeys.Find(CurValue, missing, missing, XlLookAt.xlWhole, missing, missing, missing, missing, missing);
                   if (firstFind != null)
                       FoundInRow = firstFind.Row;
                   for (int col = 1; col <= lastColumn; col++)
                   {
                       // With no matching key, objOld and objNew are not refreshed and every
                       // column of the row is coloured.
                       if (firstFind != null)
                       {
                           objOld = wsOldSheet.Cells[FoundInRow, col].Value;
                           objNew = wsNewSheet.Cells[row, col].Value;
                       }
                       // Cells are only ever coloured here, never cleared, so colours from earlier
                       // runs stay.
                       if (firstFind == null || !equiv(objOld, objNew, tolerance))
                           wsNewSheet.Cells[row, col].Interior.Color = colour;
                   }
               }
           }
           catch (Exception ex)
           {
               // Cells coloured before the failure stay in memory, and ErrorFound makes CleanClose
               // skip saving them.
               Foutje(true, ex.Message);
               ErrorFound = true;
           }
       }

       public void CleanClose()
       {
           try
           {
               try
               {
                   if (this.ErrorFound == false)
                   {
                       // The new file is overwritten in place with the coloured cells.
                       newWorkBook.Save();
                   }
                   else
                   {
                       MessageBox.Show("An error has occurred, the new list will not be saved/overwritten.", "Oops!",MessageBoxButtons.OK, MessageBoxIcon.Error);
                   }
               }
               finally
               {
                   ((_Workbook)newWorkBook)?.Close(missing, missing, missing);
                   ((_Workbook)oldWorkBook)?.Close(missing, missing, missing);
                   // This ends the Excel instance the Worker started, after both workbooks are
                   // closed.
                   excelApp.Quit();
               }
           }
           catch (Exception ex)
           {
               Foutje(true, ex.Message);
               MessageBox.Show("An error has occurred, Excel could not be closed correctly: " + ex.Message, "Oops!", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
           
       }

       /// <summary>
       /// Each call overwrites the previous message.
       /// </summary>
       private void Foutje(bool b, string s)
       {
           this.Error.IsSet = b;
           this.Error.ErrorMessage = s;
       }

       /// <summary>
       /// Blank means null or an empty string: two blanks are equal, and exactly one blank means
       /// the values differ. Two numeric values are compared within the tolerance, a number against
       /// a non-number differs, and anything else is compared as text. For example, a cell value 5
       /// against "5.00003" parses both, the difference of 0.00003 is under 0.0001, and so they are
       /// equal.
       /// </summary>
       private bool equiv(object obj1, object obj2, double tolerance)
       {
           if (obj1 == null || (obj1 as string) == "")
           {
               if (obj2 == null || (obj2 as string) == "")
               {
                   return true;
               }
           }
           // This is reached only when the two values are not both blank, so it catches the case
           // where exactly one is blank.
           if (obj1 == null || (obj1 as string) == "" || obj2 == null || (obj2 as string) == "")
           {
               return false;

           }

           if (IsNumeric(obj1))
           {
               if (IsNumeric(obj2))
               {
                   // double.Parse uses the current culture here, matching IsNumeric, so with a
                   // comma as the thousands separator "1,000" parses as 1000.
                   if (Math.Abs(double.Parse(obj2.ToString().Trim(), NumberStyles.Any) - double.Parse(obj1.ToString().Trim(), NumberStyles.Any)) < tolerance)
                       return true;
                   else
                       return false;
               }
               else
                   return false;
           }

           // A non-numeric first value is compared as text, case-sensitively, even when the second
           // value is numeric.
           if (obj1.ToString() == obj2.ToString())
           {

               return true;
           }

           return false;
       }
       
       /// <summary>
       /// This reads the name as base 26 with digits A=1 to Z=26: "AB" gives (0*26+1)*26+2 = 28. An
       /// empty name throws.
       /// </summary>
       private int ExcelColumnNameToNumber(string columnName)
       {
           if (string.IsNullOrEmpty(columnName))
               throw new ArgumentNullException("columnName");

           // Upper-casing makes "ab" give the same number as "AB".
           columnName = columnName.ToUpperInvariant();

           int sum = 0;

           for (int i = 0; i < columnName.Length; i++)
           {
               sum *= 26;
               sum += (columnName[i] - 'A' + 1);
           }

           return sum;
       }

       internal static bool IsNumeric(object ObjectToTest)
       {
           if (ObjectToTest == null) { return false; }
           // Surrounding spaces are trimmed, and NumberStyles.Any also accepts signs, currency
           // symbols and thousands separators of the current culture.
           double Result; return double.TryParse(ObjectToTest.ToString().Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out Result);
       }

   }
}
