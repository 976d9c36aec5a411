// Plain stand-in for the part of Revit that loads an add-in, and no more: it reads the manifest
// Revit_ObjectManager.addin beside it, loads the assembly it names, calls the application's
// OnStartup, runs one external command by its full class name, and calls OnShutdown. It is not Revit.
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace RevitHost
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string addinsPath = AppDomain.CurrentDomain.BaseDirectory;
            XmlDocument manifest = new XmlDocument();
            manifest.Load(Path.Combine(addinsPath, "Revit_ObjectManager.addin"));
            XmlElement addIn = (XmlElement)manifest.SelectSingleNode("/RevitAddIns/AddIn[@Type='Application']");

            Assembly assembly = Assembly.LoadFrom(Path.Combine(addinsPath, addIn["Assembly"].InnerText));
            IExternalApplication application = (IExternalApplication)assembly.CreateInstance(addIn["FullClassName"].InnerText);
            Console.WriteLine("Loaded add-in " + addIn["Name"].InnerText + " (" + addIn["FullClassName"].InnerText + ") from " + assembly.Location);

            UIControlledApplication uiApplication = new UIControlledApplication();
            Console.WriteLine("Calling OnStartup");
            try
            {
                Console.WriteLine("OnStartup: " + application.OnStartup(uiApplication));
            }
            catch (Exception ex)
            {
                Console.WriteLine("OnStartup failed: " + ex.Message);
            }

            string className = args.Length > 0 ? args[0] : "Revit_ObjectManager.Revit_ObjectManager";
            IExternalCommand command = (IExternalCommand)assembly.CreateInstance(className);
            string message = "";
            Console.WriteLine(className + ": " + command.Execute(new ExternalCommandData(), ref message, new ElementSet()));

            Console.WriteLine("OnShutdown: " + application.OnShutdown(uiApplication));
        }
    }
}
