/*
 * Moves tabular data between in-memory lists of rows and Excel workbooks by driving a separate
 * Excel process through late-bound COM calls. The static Load and Save each start Excel from its
 * ProgID and wrap it in an instance. Load then runs Open and Read, and Save runs Write and then
 * the instance Save. Both close the workbook, quit Excel and force a collection in a finally
 * block. Every Excel call goes through GetProperty, SetProperty or CallMethod, which dispatch by
 * name at run time. An instance holds one workbook at a time: Open and Write replace it, Close
 * clears it, and Read, Save, Count and the indexer act on it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using Microsoft.Win32;

namespace C10
{
  public class XLS
  {
    private const string NAME_EXCEL = "Excel.Application";
    private static string excelVersion;
    private object excel;
    private Type type;
    private object workbook;

    /// <summary>
    /// Returns the first worksheet's rows, or null when aThrowOnError is false and a step fails,
    /// such as a missing file or Excel not being registered.
    /// </summary>
    public static List<List<object>> Load(string aFileName, bool aThrowOnError)
    {
      try
      {
        if (!File.Exists(aFileName))
          throw new ArgumentException(aFileName);
        GetVersion();
        // Null when no class is registered under the Excel ProgID on this machine.
        Type type = Type.GetTypeFromProgID(NAME_EXCEL);
        if (type == null)
          throw new NotSupportedException("Excel.Application not installed.");
        // This starts a separate Excel process. The workbook is closed, Excel quit and the reference
        // dropped before GC.Collect so the runtime can release the COM objects it holds.
        object excel = Activator.CreateInstance(type);
        XLS xls = new XLS(excel);
        xls.Open(aFileName);
        try
        {
          return xls.Read();
        }
        finally
        {
          xls.Close();
          CallMethod(excel, "Quit");
          excel = null;
          GC.Collect();
        }
      }
      catch (Exception e)
      {
        GC.Collect();
        if (aThrowOnError)
          throw e;
        return null;
      }
    }

    /// <summary>
    /// Writes aData into a new workbook and saves it to aFileName, returning the name the instance
    /// Save reports, or null on failure when aThrowOnError is false.
    /// </summary>
    public static string Save(string aFileName, List<List<object>> aData, bool aThrowOnError)
    {
      try
      {
        if (aData == null)
          throw new ArgumentNullException("Data");
        if (String.IsNullOrEmpty(aFileName))
          throw new ArgumentNullException("FileName");

        GetVersion();
        Type type = Type.GetTypeFromProgID(NAME_EXCEL);
        if (type == null)
          throw new NotSupportedException("Excel.Application not installed.");
        object excel = Activator.CreateInstance(type);
        XLS xls = new XLS(excel);
        try
        {
          xls.Write(aData);
          return xls.Save(aFileName);
        }
        finally
        {
          // Closes without saving, so the new workbook itself is dropped and only what Save wrote
          // to disk stays.
          xls.Close();
          CallMethod(excel, "Quit");
          excel = null;
          GC.Collect();
        }
      }
      catch (Exception e)
      {
        GC.Collect();
        if (aThrowOnError)
          throw e;
        return null;
      }
    }

    /// <summary>
    /// Reads the default value of HKCR\Excel.Application\CurVer once and caches it for the process.
    /// For "Excel.Application.12" the prefix plus its dot is 18 characters, so Substring leaves
    /// "12". A missing key or value caches the empty string, and an unexpected value is cached
    /// unchanged. Once cached, the registry is not read again.
    /// </summary>
    public static string GetVersion()
    {
      if (excelVersion == null)
      {
        string s = null;
        RegistryKey key = null;
        try
        {
          key = Registry.ClassesRoot.OpenSubKey("Excel.Application\\CurVer", false);
          if (key != null)
            s = key.GetValue("", null) as string;//"Excel.Application.12"
        }
        catch (Exception e)
        {
          throw e;
        }
        finally
        {
          if (key != null)
            key.Close();
        }
        if(String.IsNullOrEmpty(s) || !s.StartsWith("Excel.Application."))
          excelVersion = s ?? "";
        else 
          excelVersion = s.Substring(NAME_EXCEL.Length+1);
      }
      return excelVersion;
    }

    /// <summary>
    /// aArgs carry indexed arguments, such as the row and column passed to Cells.
    /// </summary>
    internal static object GetProperty(object aObj, string aName, params object[] aArgs)
    {
      return aObj.GetType().InvokeMember(aName, BindingFlags.GetProperty, null, aObj, aArgs);
    }

    /// <summary>
    /// PutDispProperty assigns the value as a COM property put.
    /// </summary>
    internal static object SetProperty(object aObj, string aName, object aValue)
    {
      return aObj.GetType().InvokeMember(aName, BindingFlags.PutDispProperty, null, aObj, new object[] { aValue });
    }

    internal static object CallMethod(object aObj, string aName, params object[] aArgs)
    {
      return aObj.GetType().InvokeMember(aName, BindingFlags.InvokeMethod, null, aObj, aArgs);
    }

    public string Version { get { return GetProperty(excel, "Version") as string; } }
    /// <summary>
    /// Number of worksheets in the open workbook, or 0 when none is open.
    /// </summary>
    public int Count
    {
      get
      {
        if (workbook != null)
        {
          try
          {
            object ws = GetProperty(workbook, "Worksheets");
            return (int)GetProperty(ws, "Count");
          }
          catch (Exception e)
          {
            throw e;
          }
        }
        return 0;
      }
    }
    internal XLS(object aExcel)
    {
      excel = aExcel;
      type = excel.GetType();
    }

    /// <summary>
    /// Any current workbook is first closed without saving.
    /// </summary>
    public object Open(string aFileName)
    {
      Close();
      workbook = CallMethod(GetProperty(excel, "Workbooks"), "Open", aFileName);
      return workbook;
    }

    /// <summary>
    /// SaveChanges is passed as false, so unsaved edits are dropped without a prompt.
    /// </summary>
    public void Close()
    {
      if (workbook != null)
      {
        try
        {
          CallMethod(workbook, "Close", false);
        }
        catch (Exception e)
        {
          throw e;
        }
      }
      workbook = null;
    }

    public string Save(string aFileName)
    {
      if(workbook == null)
        throw new ArgumentNullException("File not opened");
      
      string fn = (string)GetProperty(workbook, "FullName");
      // An empty name, or the workbook's own path compared ignoring case, saves in place. Any
      // other name goes through SaveCopyAs, which leaves the open workbook's name unchanged, so
      // the FullName returned is then not aFileName.
      if (String.IsNullOrEmpty(aFileName) || String.Compare(aFileName, fn, StringComparison.OrdinalIgnoreCase) == 0)
        CallMethod(workbook, "Save");
      else
        CallMethod(workbook, "SaveCopyAs", aFileName);
      return (string)GetProperty(workbook, "FullName");
    }
    
    /// <summary>
    /// Walks worksheets by 1-based index for a name matching aName ignoring case; null when no
    /// workbook is open or nothing matches.
    /// </summary>
    public object this[string aName]
    {
      get
      {
        if (workbook != null)
        {
          object ws = GetProperty(workbook, "Worksheets");
          int n = (int)GetProperty(ws, "Count");
          for (int i = 1; i <= n; i++)
          {
            object obj = GetProperty(ws, "Item", i);
            if (String.Compare(aName, (string)GetProperty(obj, "Name"), StringComparison.OrdinalIgnoreCase) == 0)
              return obj;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Reads only the first worksheet, row by row from row 1, until a row yields no values.
    /// </summary>
    public List<List<object>> Read()
    {
      if (workbook == null)
        return null;
      
      object ws = GetProperty(workbook, "Worksheets");
      List<List<object>> data = new List<List<object>>();
      List<object> rec = new List<object>();

      int remToLine = 1;
      int remToCol = 7;
      object[,] dt = new object[remToLine, remToCol];

      //Name sheet
      object sheet = GetProperty(ws, "Item", 1);
      // check becomes 1 on the first row whose trimmed record is empty, which ends the loop.
      for (int lin = 1, check = 0; check < remToLine; lin++)
      {
        int empty = 0;
        // Fetches the row in blocks of seven columns and reads the next block only while the
        // current block's seventh cell holds a value. Example: with values in columns 1 to 9,
        // block 1–7 has column 7 filled, block 8–14 has column 14 empty, so 14 cells are
        // collected.
        for (int colA = 1, colB = 7; empty < remToLine; colA += 7, colB += 7)
        {
          object cellA = GetProperty(sheet, "Cells", lin, colA);
          object cellB = GetProperty(sheet, "Cells", lin, colB);
          object odtRange = GetProperty(sheet, "Range", cellA, cellB);
          // Range.Value returns a 1-based array, so index 1 for the row and 1 to 7 for the columns
          // address this block.
          dt = GetProperty(odtRange, "Value", Type.Missing) as object[,];

          //Columns
          for (int col = remToCol; col > 0; col--)
          {
            // A non-null last cell leaves empty at 0, so the next block is read. A null one raises
            // it to at least 1, ending the block loop once this block is added.
            if (dt[remToLine, col] != null || !String.IsNullOrEmpty(dt[remToLine, col] as string))
              break;

            empty++;
            if (empty > remToLine)
              break;
          }
          //Add in the list
          for (int col = 1; col <= remToCol; col++)
            rec.Add(dt[remToLine, col]);
        }
        //Delete blank columns in the List
        for (int col = rec.Count - 1; col >= 0; )
        {
          // Strips trailing nulls only, so gaps inside the row stay as null entries; in the
          // example above the 14 cells shrink to 9.
          if (rec[col] != null || !String.IsNullOrEmpty(rec[col] as string))
            break;

          rec.RemoveAt(col);
          col = rec.Count - 1;
        }
        if (rec.Count == 0)
          check++;

        // The empty record that ends reading is added too and is removed after the loop.
        data.Add(rec);
        rec = new List<object>();
      }
      data.RemoveAt(data.Count - 1);
      return data;
    }

    public void Write(List<List<object>> aData)
    {
      // Replaces any workbook reference held, without closing that workbook.
      workbook = CallMethod(GetProperty(excel, "Workbooks"), "Add", Type.Missing);
      string sheetName = null;
      List<List<object>> todo = new List<List<object>>();
      for (int i = 0; i < 1; i++)
      {
        todo = aData;
        sheetName = "PLU Export Info";
        object ws;
        if (i == 0)
          ws = GetProperty(workbook, "ActiveSheet");
        else
          ws = CallMethod(GetProperty(workbook, "Worksheets"), "Add", Type.Missing);
        
        SetProperty(ws, "Name", sheetName);
        int rows = todo.Count;
        // cols is the longest row's length, so shorter rows leave trailing null cells in the
        // array.
        int cols = 0;
        for (int row = 0; row < rows; row++)
        {
          List<object> ulist = new List<object>(todo[row]);
          if (ulist.Count > cols)
            cols = ulist.Count;
        }
        object[,] values = new object[rows, cols];
        for (int numrec = 0; numrec < rows; numrec++)
        {
          List<object> objvalue = new List<object>(todo[numrec]);
          for (int atr = 0; atr < objvalue.Count; atr++)
          {
            // A leading apostrophe makes Excel store each value as text; a null value becomes just
            // the apostrophe, which shows as an empty cell.
            values[numrec, atr] = "'" + objvalue[atr];
          }
        }
        // The range spans A1 to row rows, column cols, matching the array so one assignment fills
        // every cell. This needs at least one row with at least one value.
        object min = GetProperty(ws, "Cells", 1, 1);
        object max = GetProperty(ws, "Cells", rows, cols);
        object range = GetProperty(ws, "Range", min, max);
        SetProperty(range, "Value", values);
      }
    }
  }
}
