/*
 * Adds a ribbon panel to Revit with two buttons that open a catalog form and an MEP catalog form,
 * and starts data preparation in the background when Revit starts. OnStartup creates the panel,
 * finds the icon files next to the loaded assembly, and starts a thread that runs prepareData on
 * the shared sdData.Instance. Each command opens its form modally, disposes of it once it closes,
 * and reports success to Revit.
 */
using System;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using System.Windows.Forms;

using System.Reflection;

using System.Threading;

using System.Windows.Media.Imaging;

using Revit_Manadżer_Obiektów2;

namespace Revit_ObjectManager
{
    [Autodesk.Revit.Attributes.Transaction(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    public class Revit_ObjectManager : IExternalCommand
    {
        public string myCompanyName = "DORLAVEX";
        public string myAppName = "Katalog DORLAVEX";
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            frmObjectManager objectManager = new frmObjectManager(commandData, ref message);

            objectManager.Text = myAppName;
            // ShowDialog blocks until the user closes the form, so Dispose runs only afterwards;
            // Execute returns Succeeded whatever happened in the form.
            objectManager.ShowDialog();
            objectManager.Dispose();

            return Result.Succeeded;
        }

    }

    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.RegenerationAttribute(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    public class Revit_ObjectManagerMEP : IExternalCommand
    {
        public string myCompanyName = "DORLAVEX";
        public string myAppName = "Katalog DORLAVEX - MEP";
        public Result Execute(ExternalCommandData commandData, ref string message, Autodesk.Revit.DB.ElementSet elements)
        {
            // Same modal open-and-dispose flow as the standard command, using the MEP form and its
            // own window title.
            frmObjectManagerMEP objectManager = new frmObjectManagerMEP(commandData, ref message);

            objectManager.Text = myAppName;
            objectManager.ShowDialog();
            objectManager.Dispose();

            return Result.Succeeded;
        }

    }


    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    [Autodesk.Revit.Attributes.RegenerationAttribute(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    public class Revit_ObjectManagerApp : IExternalApplication
    {
        public string myCompanyName = "DORLAVEX";
        public string myAppName = "Katalog DORLAVEX";
        /// <summary>
        /// The embedded line break puts "MEP" on a second line of the button label.
        /// </summary>
        public string myAppName2 = "Katalog DORLAVEX \r\n MEP";

        public Autodesk.Revit.UI.Result OnStartup(UIControlledApplication application)
        {


            try
            {
                Autodesk.Revit.UI.RibbonPanel ribbonPanel = application.CreateRibbonPanel(myCompanyName);

                string thisAssemblyPath = Assembly.GetExecutingAssembly().Location;
                // Replace swaps the DLL file name in the full assembly path for the icon file
                // name, so the icons must sit beside the assembly and the assembly file must keep
                // exactly this name.
                string localFilesPath = thisAssemblyPath.Replace("Revit_ObjectManager.dll", "tolbarIcon.png");
                string localFilesPath16 = thisAssemblyPath.Replace("Revit_ObjectManager.dll", "tolbarIcon16.png");
                // The last argument is the class name that Revit instantiates when the button is
                // clicked; it is the command class's full name, namespace included.
                PushButtonData pbData = new PushButtonData("cmdStartObjectManager", myAppName, thisAssemblyPath, "Revit_ObjectManager.Revit_ObjectManager");
                // Only this first button gets icons below; the MEP button is added without any
                // images.
                PushButton pb = ribbonPanel.AddItem(pbData) as PushButton;
                PushButtonData pbDataMEP = new PushButtonData("cmdStartObjectManagerMEP", myAppName2, thisAssemblyPath, "Revit_ObjectManager.Revit_ObjectManagerMEP");
                ribbonPanel.AddItem(pbDataMEP);
                
                Uri uriImage = new Uri(localFilesPath);
                BitmapImage bitmap = new BitmapImage(uriImage);
                pb.LargeImage = bitmap;


                Uri uriImage16 = new Uri(localFilesPath16);
                BitmapImage bitmap16 = new BitmapImage(uriImage16);
                pb.Image = bitmap16;



                sdData objData = sdData.Instance;
                // prepareData runs on its own thread, so OnStartup returns without waiting for the
                // data to be ready.
                Thread backGroundThread = new Thread(objData.prepareData);
                backGroundThread.Start();
            }
            catch (Exception ex)
            {
                // Any failure while building the panel, loading the icons or starting the thread
                // is only shown in a message box, and startup still reports success.
                MessageBox.Show(ex.Message, "Bład !");
            }

            return Autodesk.Revit.UI.Result.Succeeded;
        }


        public Autodesk.Revit.UI.Result OnShutdown(UIControlledApplication application)
        {
            // No cleanup is done here, and the background thread started in OnStartup is not
            // stopped.
            return Autodesk.Revit.UI.Result.Succeeded;
        }

    }
}
