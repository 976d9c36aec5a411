using System.Windows.Forms;
using Revit_ObjectManager;

namespace Revit_Manadżer_Obiektów2
{
    class sdXmlGrid
    {
        /// <summary>
        /// Fills the grid with the catalog table of the given name
        /// </summary>
        /// <param name="dgv">Grid whose columns are already built</param>
        /// <param name="dataSetName">Name of the catalog table</param>
        public void fillGrid(DataGridView dgv, string dataSetName)
        {
            // Waits for a load already under way on OnStartup's thread, or loads the data here.
            sdData.Instance.prepareData();
            // Only the columns built by the Init methods are shown.
            dgv.AutoGenerateColumns = false;
            dgv.DataSource = sdData.Instance.getTable(dataSetName);
        }
    }
}
