/*
 * Builds a window with three DataGridView tables that share one long column layout, and fills each
 * from its own named source through a separate sdXmlGrid. The constructor creates the designer
 * controls, then runs the three grid set-up methods in a fixed order inside one try block. An
 * exception in the first therefore skips the second and third, and only its message reaches the
 * debug text box. Each set-up method adds its columns through the shared sdCommon helper, moves a
 * few of them to the front of the display, writes a progress line to the debug box, and only then
 * asks its sdXmlGrid to load data.
 */
using System;
using System.Windows.Forms;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Creation;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using Autodesk.Revit.UI.Selection;
using MELNOTRO_PluginGARRITIX_2019.zDev.QUADELIX_Tools.PV_CheckConduitSys;

namespace Revit_Manadżer_Obiektów2
{
    public partial class frmObjectManager : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared column factory for all three set-up methods; every column in every grid comes
        /// from its getMyColumn call, so a change there reaches all three tables at once.
        /// </summary>
        sdCommon cmn = new sdCommon();
        // Width of the visible columns.
        int myWidth = 100;
        /// <summary>
        /// One sdXmlGrid per table, each used for a single fillGrid call with its own grid and
        /// source name.
        /// </summary>
        sdXmlGrid xmlGrid1 = new sdXmlGrid();
        sdXmlGrid xmlGrid2 = new sdXmlGrid();
        sdXmlGrid xmlGrid3 = new sdXmlGrid();

        /// <summary>
        /// Builds the form and loads all three tables before it is shown; the order grid 1, grid 2,
        /// grid 3 matters when one fails, since a throw in an earlier one leaves the later grids
        /// with no columns or data.
        /// </summary>
        public frmObjectManager(ExternalCommandData commandData, ref string message)
        {
            // The grids and txtDebug used below are touched only after this call has set up the
            // form's controls, so it has to come first.
            InitializeComponent();
            // A single try covers all three loads with no per-grid catch, so a failed column
            // lookup in grid 1, for example, stops grid 2 and grid 3 from being built at all.
            try
            {
                Grid1ScianyInit();
                Grid2OkladzinyInit();
                Grid3ScianyMasywneInit();
            }
            catch (Exception ex)
            {
                // A load error goes to the debug log, so the window still opens.
                debugAdd(ex.Message);
            }
        }

        /// <summary>
        /// Appends one line to the debug text box; each call adds Environment.NewLine after the
        /// text, so successive messages such as "OK - Start Load Grid1" and "OK - Load Grid2" stack
        /// one per line, followed by any exception message.
        /// </summary>
        private void debugAdd(string text)
        {
            txtDebug.AppendText(text + Environment.NewLine);
        }

        /// <summary>
        /// Builds the 115 columns of the first grid, 61 named ones and then 54 from the loop below,
        /// then reorders the display and loads the data.
        /// </summary>
        private void Grid1ScianyInit()
        {
            // The id column gets width 0 instead of myWidth, as do Zastosowanie1 and Zastosowanie2
            // below; every other column in this grid uses myWidth.
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("id", "", true, "id", false, 0));
            // NrSystemu and H1 through RA1 are the only columns here passed true as the fifth
            // argument, and they are exactly the eight columns moved to display positions 0 to 7
            // at the end of this method.
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("NrSystemu", "", true, "Nr systemu", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Model", "", true, "Model", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Manufacturer", "", true, "Manufacturer", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Type Comments", "", true, "Type Comments", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Fire Rating", "", true, "Fire Rating", false, myWidth));
            //Types
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("TypRodziny", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Tytul1", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Tytul2", "", true, "", false, myWidth));
            // TypPlyty_strona1 is the only column in this grid given false as the third argument;
            // the same holds in the other two grids.
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("TypPlyty_strona1", "", false, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("TypPlyty_strona2", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("KonstrukcjaZProfili", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Wypełnienie", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Rozstaw", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("H1", "", true, "Wysokość maksymalna  H1[mm]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("H2", "", true, "Wysokość FILTRACJA H2[mm]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("G", "", true, "Grubość- G [mm]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("M", "", true, "Masa- M [kg/m2]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("KlasaOdpornościOgniowej", "", true, "Klasa odporności ogniowej", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Rw", "", true, "Izolacyjność akustyczna Rw[dB]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("RA1", "", true, "Izolacyjność akustyczna RA1[dB]", true, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Zastosowanie1", "", true, "Zastosowanie 1 zew./wew.", false, 0));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Zastosowanie2", "", true, "Zastosowanie 2 [pom.suche lub mokre]", false, 0));
            // Comments
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Informacje", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("URL", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Obraz1", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Obraz2", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Obraz3", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("PDF", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("TXT", "", true, "", false, myWidth));
            // WarsteDodatkowe
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura1", "", true, "", false, myWidth));
            // Struktura and Grubosc columns alternate for numbers 1 to 10, giving 20 columns in
            // the order Struktura1, Grubosc1, Struktura2 and so on up to Grubosc10.
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc1", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura2", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc2", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura3", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc3", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura4", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc4", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura5", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc5", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura6", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc6", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura7", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc7", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura8", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc8", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura9", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc9", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Struktura10", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Grubosc10", "", true, "", false, myWidth));
            // Ten funkcja columns follow the alternating pairs, and Uwagi then closes the fixed
            // list as the 61st column.
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja1", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja2", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja3", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja4", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja5", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja6", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja7", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja8", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja9", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("funkcja10", "", true, "", false, myWidth));
            dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("Uwagi", "", true, "", false, myWidth));
            //Zestawienie
            //Zestawienie 1-18
            for (int zc = 1; zc <= 18; zc++)
            {
                // Each of the 18 passes adds three columns with the same number, so they
                // interleave as zestawienie_Mat1, zestawienie_Zuz1, zestawienie_Jed1,
                // zestawienie_Mat2 and on to zestawienie_Jed18, 54 columns in all; the names are
                // built from zc, so the loop bound sets how many exist.
                dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("zestawienie_Mat" + zc.ToString(), "", true, "", false, myWidth));
                dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("zestawienie_Zuz" + zc.ToString(), "", true, "", false, myWidth));
                dgv_1ScianyDzialowe.Columns.Add(cmn.getMyColumn("zestawienie_Jed" + zc.ToString(), "", true, "", false, myWidth));
            }
            //Nr Systemu
            dgv_1ScianyDzialowe.Columns["NrSystemu"].DisplayIndex = 0;
            //Parametry Robocze
            dgv_1ScianyDzialowe.Columns["H1"].DisplayIndex = 1;
            // Positions are set in rising order. H1 is added at display index 14; moving it to 1
            // shifts the columns at 1 to 13 up to 2 to 14 and leaves NrSystemu at 0. Setting H1
            // first would have pushed it to 2 when NrSystemu later moved to 0. Each lookup uses
            // the string passed first to getMyColumn above. If no column carries that name, the
            // indexer gives null and the assignment throws into the constructor's catch.
            dgv_1ScianyDzialowe.Columns["H2"].DisplayIndex = 2;
            dgv_1ScianyDzialowe.Columns["G"].DisplayIndex = 3;
            dgv_1ScianyDzialowe.Columns["M"].DisplayIndex = 4;
            dgv_1ScianyDzialowe.Columns["KlasaOdpornościOgniowej"].DisplayIndex = 5;
            dgv_1ScianyDzialowe.Columns["Rw"].DisplayIndex = 6;
            dgv_1ScianyDzialowe.Columns["RA1"].DisplayIndex = 7;

            // Logged before fillGrid, so if the load throws, this line sits right above the
            // exception message in the debug box.
            debugAdd("OK - Start Load Grid1");
            // Called only after every column and display position exists, so the data load meets
            // the final layout; grids 2 and 3 pass their own source names.
            xmlGrid1.fillGrid(dgv_1ScianyDzialowe, "dorlavex01scianydzialowe");
        }
        /// <summary>
        /// Same layout as the first grid plus two columns, Sound and Wzor, giving 117; Wzor is also
        /// pulled forward to display position 8.
        /// </summary>
        private void Grid2OkladzinyInit()
        {
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("id", "", true, "id", false, 0));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("NrSystemu", "", true, "Nr systemu", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Model", "", true, "Model", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Manufacturer", "", true, "Manufacturer", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Type Comments", "", true, "Type Comments", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Fire Rating", "", true, "Fire Rating", false, myWidth));
            // Sound sits right after Fire Rating here, so every later column has an index one
            // higher than in grids 1 and 3, even though the names match.
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Sound", "", true, "Sound", false, myWidth));
            //Types
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("TypRodziny", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Tytul1", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Tytul2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("TypPlyty_strona1", "", false, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("TypPlyty_strona2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("KonstrukcjaZProfili", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Wypełnienie", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Rozstaw", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("H1", "", true, "Wysokość maksymalna  H1[mm]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("H2", "", true, "Wysokość FILTRACJA H2[mm]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("G", "", true, "Grubość- G [mm]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("M", "", true, "Masa- M [kg/m2]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("KlasaOdpornościOgniowej", "", true, "Klasa odporności ogniowej", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Rw", "", true, "Izolacyjność akustyczna Rw[dB]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("RA1", "", true, "Izolacyjność akustyczna RA1[dB]", true, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Zastosowanie1", "", true, "Zastosowanie 1 zew./wew.", false, 0));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Zastosowanie2", "", true, "Zastosowanie 2 [pom.suche lub mokre]", false, 0));
            // Wzor is passed true as the fifth argument like NrSystemu and H1 to RA1, and it is
            // the ninth column moved to the front below.
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Wzor", "", true, "Wzor", true, myWidth));
            // Comments
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Informacje", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("URL", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Obraz1", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Obraz2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Obraz3", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("PDF", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("TXT", "", true, "", false, myWidth));
            // WarsteDodatkowe
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura1", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc1", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura3", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc3", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura4", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc4", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura5", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc5", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura6", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc6", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura7", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc7", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura8", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc8", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura9", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc9", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Struktura10", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Grubosc10", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja1", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja2", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja3", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja4", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja5", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja6", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja7", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja8", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja9", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("funkcja10", "", true, "", false, myWidth));
            dgv_2Okladziny.Columns.Add(cmn.getMyColumn("Uwagi", "", true, "", false, myWidth));
            //Zestawienie
            //Zestawienie 1-18
            for (int zc = 1; zc <= 18; zc++)
            {
                // Same 18 triplets as in grid 1, appended after Uwagi, so they start at index 63
                // here rather than 61.
                dgv_2Okladziny.Columns.Add(cmn.getMyColumn("zestawienie_Mat" + zc.ToString(), "", true, "", false, myWidth));
                dgv_2Okladziny.Columns.Add(cmn.getMyColumn("zestawienie_Zuz" + zc.ToString(), "", true, "", false, myWidth));
                dgv_2Okladziny.Columns.Add(cmn.getMyColumn("zestawienie_Jed" + zc.ToString(), "", true, "", false, myWidth));
            }
            //Nr Systemu
            dgv_2Okladziny.Columns["NrSystemu"].DisplayIndex = 0;
            //Parametry Robocze
            dgv_2Okladziny.Columns["H1"].DisplayIndex = 1;
            dgv_2Okladziny.Columns["H2"].DisplayIndex = 2;
            dgv_2Okladziny.Columns["G"].DisplayIndex = 3;
            dgv_2Okladziny.Columns["M"].DisplayIndex = 4;
            dgv_2Okladziny.Columns["KlasaOdpornościOgniowej"].DisplayIndex = 5;
            dgv_2Okladziny.Columns["Rw"].DisplayIndex = 6;
            dgv_2Okladziny.Columns["RA1"].DisplayIndex = 7;
            // Wzor gets position 8 only after positions 0 to 7 are set, so the rising order holds
            // and none of the earlier placements shift.
            dgv_2Okladziny.Columns["Wzor"].DisplayIndex = 8;

            // Logged before fillGrid, so a load failure shows up in the debug box right after this
            // line.
            debugAdd("OK - Load Grid2");
            // Loads grid 2 through xmlGrid2; it runs only if grid 1 finished, since all three
            // set-ups share the constructor's single try.
            xmlGrid2.fillGrid(dgv_2Okladziny, "dorlavex02okladzinyscienne");
        }
        /// <summary>
        /// Builds the third grid with the same 115 columns, in the same order and with the same
        /// display positions as the first; only the grid and the source name passed to fillGrid
        /// differ.
        /// </summary>
        private void Grid3ScianyMasywneInit()
        {
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("id", "", true, "id", false, 0));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("NrSystemu", "", true, "Nr systemu", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Model", "", true, "Model", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Manufacturer", "", true, "Manufacturer", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Type Comments", "", true, "Type Comments", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Fire Rating", "", true, "Fire Rating", false, myWidth));
            //Types
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("TypRodziny", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Tytul1", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Tytul2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("TypPlyty_strona1", "", false, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("TypPlyty_strona2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("KonstrukcjaZProfili", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Wypełnienie", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Rozstaw", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("H1", "", true, "Wysokość maksymalna  H1[mm]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("H2", "", true, "Wysokość FILTRACJA H2[mm]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("G", "", true, "Grubość- G [mm]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("M", "", true, "Masa- M [kg/m2]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("KlasaOdpornościOgniowej", "", true, "Klasa odporności ogniowej", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Rw", "", true, "Izolacyjność akustyczna Rw[dB]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("RA1", "", true, "Izolacyjność akustyczna RA1[dB]", true, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Zastosowanie1", "", true, "Zastosowanie 1 zew./wew.", false, 0));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Zastosowanie2", "", true, "Zastosowanie 2 [pom.suche lub mokre]", false, 0));
            // Comments
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Informacje", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("URL", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Obraz1", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Obraz2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Obraz3", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("PDF", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("TXT", "", true, "", false, myWidth));
            // WarsteDodatkowe
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura1", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc1", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura3", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc3", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura4", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc4", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura5", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc5", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura6", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc6", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura7", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc7", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura8", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc8", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura9", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc9", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Struktura10", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Grubosc10", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja1", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja2", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja3", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja4", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja5", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja6", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja7", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja8", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja9", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("funkcja10", "", true, "", false, myWidth));
            dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("Uwagi", "", true, "", false, myWidth));
            //Zestawienie
            //Zestawienie 1-18
            for (int zc = 1; zc <= 18; zc++)
            {
                // As in the other grids, this adds 54 columns from zestawienie_Mat1 to
                // zestawienie_Jed18, starting after Uwagi at index 61.
                dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("zestawienie_Mat" + zc.ToString(), "", true, "", false, myWidth));
                dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("zestawienie_Zuz" + zc.ToString(), "", true, "", false, myWidth));
                dgv_3ScianyMasywne.Columns.Add(cmn.getMyColumn("zestawienie_Jed" + zc.ToString(), "", true, "", false, myWidth));
            }
            //Nr Systemu
            dgv_3ScianyMasywne.Columns["NrSystemu"].DisplayIndex = 0;
            //Parametry Robocze
            dgv_3ScianyMasywne.Columns["H1"].DisplayIndex = 1;
            dgv_3ScianyMasywne.Columns["H2"].DisplayIndex = 2;
            dgv_3ScianyMasywne.Columns["G"].DisplayIndex = 3;
            dgv_3ScianyMasywne.Columns["M"].DisplayIndex = 4;
            dgv_3ScianyMasywne.Columns["KlasaOdpornościOgniowej"].DisplayIndex = 5;
            dgv_3ScianyMasywne.Columns["Rw"].DisplayIndex = 6;
            // The last of the eight moves; the columns not named here keep their add order after
            // RA1, starting with id.
            dgv_3ScianyMasywne.Columns["RA1"].DisplayIndex = 7;

            // Logged just before the third load, so a failure in it appears in the debug box right
            // after this line.
            debugAdd("OK - Load Grid3");
            // Last step of construction; if it throws, the constructor's catch logs the message
            // and the window still opens with grids 1 and 2 loaded and grid 3 keeping the columns
            // built above.
            xmlGrid3.fillGrid(dgv_3ScianyMasywne, "dorlavex03scianydzialowemasywne");
        }
    }
}
