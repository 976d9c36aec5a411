using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Revit_ObjectManager
{
    /// <summary>
    /// Catalog data read from Katalog.xml beside the assembly, shared by OnStartup's thread and the window
    /// </summary>
    public class sdData
    {
        public static readonly sdData Instance = new sdData();

        private readonly object myLock = new object();
        private DataSet myData;

        public void prepareData()
        {
            // Whoever asks second waits here for the first load and then finds it done.
            lock (myLock)
            {
                if (myData != null) { return; }
                myData = new DataSet();
                try
                {
                    string path = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Katalog.xml");
                    myData.ReadXml(path);
                }
                catch (Exception ex)
                {
                    // An exception escaping OnStartup's thread would end the host, so it is shown
                    // once here and the grids stay empty.
                    myData.Clear();
                    MessageBox.Show(ex.Message, "Bład !");
                }
            }
        }

        public DataTable getTable(string dataSetName)
        {
            return myData.Tables[dataSetName];
        }
    }
}
