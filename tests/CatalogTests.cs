/*
 * Tests run the catalog commands end to end and also call sdData and sdCommon directly. runCommand
 * starts a polling timer before Execute, so the modal form is checked and closed from inside its
 * own message loop. catalogSystems reads Katalog.xml next to the assembly holding sdData, and
 * gridSystems reads the shown grid, so rows are compared with the file in order. The culture test
 * swaps CurrentCulture and restores it in finally.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using MELNOTRO_PluginGARRITIX_2019.zDev.QUADELIX_Tools.PV_CheckConduitSys;
using Revit_ObjectManager;
using Xunit;

namespace Revit_ObjectManager.Tests
{
    public class CatalogTests
    {
        // Runs the command as the host does, checks the modal window once it shows, then closes it;
        // a failed check is thrown once the command has returned.
        static void runCommand(IExternalCommand command, Action<Form> check)
        {
            Form shown = null;
            Exception failure = null;
            // A Windows Forms timer ticks on this thread only while a message loop runs, which the
            // modal window provides; every 200 ms it checks for an open form.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Until the form appears, a tick does nothing and polling goes on.
                if (Application.OpenForms.Count == 0) { return; }
                // Stopping first keeps a later tick from checking again while the check or Close
                // is still running.
                timer.Stop();
                shown = Application.OpenForms[0];
                // An assertion thrown inside the tick would land in the message loop rather than
                // the test, so it is kept and rethrown after Execute returns.
                try { check(shown); }
                catch (Exception ex) { failure = ex; }
                // Closing ends the modal loop so Execute can return; this runs even when the check
                // failed.
                shown.Close();
            };
            timer.Start();
            string message = "";
            Assert.Equal(Result.Succeeded, command.Execute(new ExternalCommandData(), ref message, new ElementSet()));
            // Null here means no form ever opened, so the check never ran.
            Assert.NotNull(shown);
            if (failure != null) { throw failure; }
        }

        static DataGridView grid(Form form, string name)
        {
            // Find searches nested controls; Single throws when the name matches no control or
            // more than one.
            return (DataGridView)form.Controls.Find(name, true).Single();
        }

        // NrSystemu of each row of the data set in Katalog.xml beside the add-in.
        static string[] catalogSystems(string dataSetName)
        {
            string path = Path.Combine(Path.GetDirectoryName(typeof(sdData).Assembly.Location), "Katalog.xml");
            // A row without a NrSystemu element yields null here.
            return XDocument.Load(path).Root.Elements(dataSetName).Select(r => (string)r.Element("NrSystemu")).ToArray();
        }

        static string[] gridSystems(DataGridView dgv)
        {
            // IsNewRow skips the blank editing row a grid may show last.
            return dgv.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["NrSystemu"].Value.ToString()).ToArray();
        }

        [Fact]
        public void catalogCommandShowsTheThreeGridsFilledFromTheCatalog()
        {
            runCommand(new Revit_ObjectManager(), form =>
            {
                Assert.Equal("Katalog DORLAVEX", form.Text);
                DataGridView grid1 = grid(form, "dgv_1ScianyDzialowe");
                DataGridView grid2 = grid(form, "dgv_2Okladziny");
                DataGridView grid3 = grid(form, "dgv_3ScianyMasywne");
                Assert.Equal(115, grid1.Columns.Count);
                Assert.Equal(117, grid2.Columns.Count);
                Assert.Equal(115, grid3.Columns.Count);
                // Without this, an empty data set and an empty grid would still pass the equality
                // below.
                Assert.NotEmpty(catalogSystems("dorlavex01scianydzialowe"));
                // Array equality is ordered, so the grid must keep the file's row order.
                Assert.Equal(catalogSystems("dorlavex01scianydzialowe"), gridSystems(grid1));
                Assert.Equal(catalogSystems("dorlavex02okladzinyscienne"), gridSystems(grid2));
                Assert.Equal(catalogSystems("dorlavex03scianydzialowemasywne"), gridSystems(grid3));
                // Each loading step is expected to leave a line in the debug box.
                string log = form.Controls.Find("txtDebug", true).Single().Text;
                Assert.Contains("OK - Start Load Grid1", log);
                Assert.Contains("OK - Load Grid2", log);
                Assert.Contains("OK - Load Grid3", log);
            });
        }

        [Fact]
        public void mepCommandShowsTheCatalogUnderItsOwnTitle()
        {
            runCommand(new Revit_ObjectManagerMEP(), form =>
            {
                Assert.Equal("Katalog DORLAVEX - MEP", form.Text);
                Assert.Equal(catalogSystems("dorlavex01scianydzialowe"), gridSystems(grid(form, "dgv_1ScianyDzialowe")));
            });
        }

        [Fact]
        public void catalogIsReadOnlyOnce()
        {
            sdData.Instance.prepareData();
            System.Data.DataTable first = sdData.Instance.getTable("dorlavex01scianydzialowe");
            sdData.Instance.prepareData();

            // Same checks reference identity: the second prepareData must not rebuild the table.
            Assert.Same(first, sdData.Instance.getTable("dorlavex01scianydzialowe"));
        }

        [Fact]
        public void decimalMarkIsReadEitherWayWhateverTheCulture()
        {
            sdCommon cmn = new sdCommon();
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                // A comma must not be taken for a thousands separator, nor a dot under a comma culture.
                CultureInfo.CurrentCulture = new CultureInfo("en-US");
                // Under en-US the comma is a group separator, so double.Parse alone gives 25 here;
                // 2.5 is expected.
                Assert.Equal(2.5, cmn.myDoubleParse("2,5", 0));
                Assert.Equal(2.5f, cmn.myFloatParse("2,5", 0));
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                // de-DE uses the dot as group separator, so this is the reverse case.
                Assert.Equal(2.5, cmn.myDoubleParse("2.5", 0));
                Assert.Equal(2.5f, cmn.myFloatParse("2.5", 0));
            }
            finally
            {
                // Restored in finally so a failed assertion does not leave later code on this
                // thread under de-DE.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void excelExportClosesTheTableStartTag()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Material");
            table.Columns.Add("Styl");
            table.Rows.Add("Płyta", "material");

            // The table start tag must end with its closing bracket right before the first row.
            Assert.Contains("cellspacing='0'><tr>", new sdCommon().generujExcelCsv(table));
        }

        [Fact]
        public void getMyColumnFallsBackToDataPropertyName()
        {
            sdCommon cmn = new sdCommon();

            // With empty name and header, both fall back to the data property name.
            DataGridViewColumn fallback = cmn.getMyColumn("Fire Rating", "", true, "", false, 0);
            Assert.Equal("Fire Rating", fallback.Name);
            Assert.Equal("Fire Rating", fallback.HeaderText);

            // Given values are used as passed, while the first argument stays the data property
            // name.
            DataGridViewColumn given = cmn.getMyColumn("H1", "kolH1", true, "Wysokość H1", true, 100);
            Assert.Equal("kolH1", given.Name);
            Assert.Equal("Wysokość H1", given.HeaderText);
            Assert.Equal("H1", given.DataPropertyName);
        }
    }
}
