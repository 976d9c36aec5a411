using System;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using System.Data;
using System.Security.AccessControl;
using System.ComponentModel;
using System.Windows.Media;
using WPFcolor = System.Windows.Media.Color;
using WFcolor = System.Drawing.Color;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using Autodesk.Revit.DB.Plumbing;
using System.Data.OleDb;
using System.IO;
using Application = Autodesk.Revit.ApplicationServices.Application;
using Autodesk.Revit.Attributes;
using System.Drawing;
using TextBox = System.Windows.Forms.TextBox;

namespace MELNOTRO_PluginGARRITIX_2019.zDev.QUADELIX_Tools.PV_CheckConduitSys
{
    class sdCommon
    {
        /// <summary>
        /// Metoda tworzy kolumnę danych dla datagridview
        /// </summary>
        /// <param name="DataPropertyName">Nazwa kolumny</param>
        /// <param name="Name">Nazwa komórki</param>
        /// <param name="ReadOnly">Czy kolumna jest tylko do odczytu?</param>
        /// <param name="HeaderText">Nagłówek kolumny</param>
        /// <param name="Visible">Czy kolumna jest widoczna</param>
        /// <param name="Width">Szerokość kolumny</param>
        /// <returns></returns>
        public DataGridViewColumn getMyColumn(string DataPropertyName, string Name, bool ReadOnly, string HeaderText, bool Visible, int Width)
        {
            DataGridViewColumn tCell = new DataGridViewTextBoxColumn();
            DataGridViewCell cel1 = new DataGridViewTextBoxCell();

            try
            {
                // An empty Name or HeaderText falls back to DataPropertyName, so the column always
                // has a name and a visible heading.
                if (Name == "") { Name = DataPropertyName; }
                if (HeaderText == "") { HeaderText = DataPropertyName; }
                tCell.HeaderText = HeaderText;
                tCell.Name = Name;
                tCell.ReadOnly = ReadOnly;
                tCell.Visible = Visible;
                tCell.DataPropertyName = DataPropertyName;
                tCell.CellTemplate = cel1;
                tCell.Width = Width;
            }
            catch (Exception e) { }
            return tCell;
        }


        /// <summary>
        /// Konwertuje tekst na liczbę podwójnej precyzji
        /// Jeżeli nie uda się przekonwertować liczby to zwróci ona Defolt
        /// </summary>
        /// <param name="val">Tekst z wartością</param>
        /// <param name="defVal">Domyślna wartość zwracana</param>
        /// <returns></returns>
        public double myDoubleParse(string val, double defVal)
        {
            double ret;
            if (val == null) { return defVal; }
            // The first attempt uses the current culture; the two retries swap the separator so
            // that both "2.5" and "2,5" can be read whichever decimal mark the system uses. No
            // attempt takes thousands separators, so "2,5" never reads as 25.
            if (Double.TryParse(val, NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }
            if (Double.TryParse(val.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }
            if (Double.TryParse(val.Replace(",", "."), NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }

            return defVal;
        }
        public float myFloatParse(string val, float defVal)
        {
            float ret;
            if (val == null) { return defVal; }
            // The same three attempts as the double version, in the same order, so both decimal
            // marks are accepted.
            if (float.TryParse(val, NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }
            if (float.TryParse(val.Replace(".", ","), NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }
            if (float.TryParse(val.Replace(",", "."), NumberStyles.Float, CultureInfo.CurrentCulture, out ret)) { return ret; }

            return defVal;
        }

        /// <summary>
        /// Konwertuje tekst na liczbę całkowitą
        /// Jeżeli nie uda się przekonwertować liczby to zwróci ona Defolt
        /// </summary>
        /// <param name="val"></param>
        /// <param name="defVal"></param>
        /// <returns></returns>
        public int myIntParse(string val, int defVal)
        {
            int ret;
            if (val == null) { return defVal; }
            // With the default integer style, a value with a fractional part such as "2.0" fails
            // all three attempts and gives defVal.
            if (int.TryParse(val, out ret)) { return ret; }
            if (int.TryParse(val.Replace(".", ","), out ret)) { return ret; }
            if (int.TryParse(val.Replace(",", "."), out ret)) { return ret; }

            return defVal;
        }

        /// <summary>
        /// Konwertuje DataRow do Dictionary
        /// </summary>
        /// <param name="dr">DataRow z którego rekordu w DataTable</param>
        /// <returns></returns>
        public Dictionary<string, string> rowToDir(DataRow dr)
        {
            Dictionary<string, string> ret = new Dictionary<string, string>();

            foreach (DataColumn dc in dr.Table.Columns)
            {
                // Column names in a DataTable are unique, so Add never sees a duplicate key;
                // DBNull values become empty strings.
                ret.Add(dc.ColumnName, dr[dc.ColumnName].ToString());
            }

            return ret;
        }

        /// <summary>
        /// Pobiera plik CSV i konwertuje go na tabelę danych
        /// </summary>
        /// <param name="strFilePath">Ścieżka do pliku csv</param>
        /// <returns></returns>
        public static DataTable GetDataTableFromCsv(string strFilePath)
        {
            // Any failure, including a missing file, an empty file or a row with fewer fields than
            // the header, is shown in a message box, and the whole load returns null rather than a
            // partial table.
            try
            {
                DataTable csvData = new DataTable();
                using (StreamReader sr = new StreamReader(strFilePath))
                {
                    string[] headers = sr.ReadLine().Split(';');

                    foreach (string header in headers)
                    {
                        csvData.Columns.Add(header);
                    }
                    while (!sr.EndOfStream)
                    {
                        // Fields are split on ';' only, with no quoting, so a value containing ';'
                        // shifts the following fields.
                        string[] rows = sr.ReadLine().Split(';');
                        DataRow dr = csvData.NewRow();
                        // Only as many fields as there are headers are read; extra fields in a row
                        // are dropped, and a shorter row throws.
                        for (int i = 0; i < headers.Length; i++)
                        {
                            dr[i] = rows[i];
                        }

                        csvData.Rows.Add(dr);
                    }
                }

                return csvData;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
                return null;
            }
        }

        /// <summary>
        /// Generuje plik EXCEL z tabeli danych
        /// </summary>
        /// <param name="dt">Tabela danych</param>
        /// <returns></returns>
        public string generujExcelCsv(DataTable dt)
        {
            // An empty table gives an empty string rather than a page with only headers.
            if (dt.Rows.Count == 0) return "";

            //Stworzenie ciągu pod plik CSV
            StringBuilder sb = new StringBuilder();
            sb.Append("<html>");
            sb.Append("<head>");
            sb.Append(@"<META http-equiv=""Content-Type"" content=""text/html; charset=UTF-16""><META http-equiv=""Content-Type"" content=""text/html; charset=UTF-8""> ");
            sb.Append(@"<style>	table {font-size: 11pt; font-family: Calibri;border: none;}  .naglowek1{font-size: 200%; font-weight:bold; text-align: center;} .naglowek2{font-size: 200%; font-weight:bold; background-color:#c2d7ef; text-align: center;} .sciana{background-color:#DBE5F1; font-weight:bold;border: 1px solid silver;} .material{  font-style: italic; border: 1px solid silver;} </style>");
            sb.Append("<title>");
            // A new GUID each time keeps page titles distinct between exports.
            sb.Append(System.Guid.NewGuid());
            sb.Append("</title>");
            sb.Append("</head>");
            sb.Append("<body>");
            sb.Append("<table border='1px' cellpadding='5' cellspacing='0'>");
            sb.Append("<tr><th class='naglowek1' colspan = '3'>ZESTAWIENIE MATERIAŁOWE</th></tr>");
            sb.Append("<tr></tr>");
            sb.Append("<tr>");

            foreach (DataColumn dcolumn in dt.Columns)
            {
                // "Styl" only carries formatting and is never written out as a column.
                if (dcolumn.ColumnName != "Styl")
                {
                    sb.Append("<th class='naglowek2'><b>");
                    sb.Append(dcolumn.ColumnName);
                    sb.Append("</b></th>");
                }
            }


            foreach (DataRow drow in dt.Rows)
            {
                // Every row must have a "Styl" column, or this throws; a row styled "sciana" gets
                // an empty row before it to set it apart.
                if (drow["Styl"].ToString() == "sciana")
                {
                    sb.Append("<tr></tr>");
                }
                sb.Append("<tr>");
                foreach (DataColumn dcolumn in dt.Columns)
                {
                    if (dcolumn.ColumnName != "Styl")
                    {
                        // The row's "Styl" value becomes the CSS class of each of its cells, so it
                        // must match one of the class names in the style block.
                        sb.Append("<td class='" + drow["Styl"].ToString() + "'>");
                        sb.Append(drow[dcolumn.ColumnName]);
                        sb.Append("</td>");
                    }
                }
                sb.Append("</tr>");
            }

            sb.Append("</table>");
            sb.Append("</body>");
            sb.Append("</html>");

            return sb.ToString();
        }

        public void stringToFile(string path, string content)
        {
            // Zapisuję do pliku
            if (!File.Exists(path))
            {
                File.WriteAllText(path, content, System.Text.Encoding.UTF8);
            }
        }

        /// <summary>
        /// Łączy dwie tabele danych
        /// </summary>
        /// <param name="baseTable"></param>
        /// <param name="addTable"></param>
        /// <returns></returns>
        public DataTable unionTable(DataTable baseTable, DataTable addTable)
        {
            // Klonuję tę z ktorej kopiuję
            DataTable dtResult = baseTable.Clone();

            try
            {
            // Kopiuję pierwszą tablicę
            foreach (DataRow dr in baseTable.Rows)
            {
                // ImportRow keeps the row's values and its row state.
                dtResult.ImportRow(dr);
            }


            // Kopiuję nowe wiersze
            foreach (DataRow dr in addTable.Rows)
            {
                dtResult.ImportRow(dr);
            }
            }
            catch (Exception e)
            {
            }

            return dtResult;
        }

    }
}
