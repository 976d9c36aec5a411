// Plain stand-in for Revit's API (RevitAPI.dll), which no registry serves and which only runs
// inside Revit. It holds just the members that the add-in's code names, so that the add-in builds
// and the host stand-in (stubs/RevitHost) can start it; it is not Revit.
using System;
using System.Windows.Media;

namespace Autodesk.Revit.Attributes
{
    public enum TransactionMode { Manual }

    public enum RegenerationOption { Manual }

    [AttributeUsage(AttributeTargets.Class)]
    public class TransactionAttribute : Attribute
    {
        public TransactionAttribute(TransactionMode mode) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegenerationAttribute : Attribute
    {
        public RegenerationAttribute(RegenerationOption option) { }
    }
}

namespace Autodesk.Revit.ApplicationServices
{
    public class Application { }
}

namespace Autodesk.Revit.DB
{
    public class ElementSet { }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public enum Result { Succeeded }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }

    public class ExternalCommandData { }

    public class UIControlledApplication
    {
        public RibbonPanel CreateRibbonPanel(string panelName)
        {
            return new RibbonPanel();
        }
    }

    public class RibbonPanel
    {
        public RibbonItem AddItem(RibbonItemData itemData)
        {
            return itemData is PushButtonData ? new PushButton() : new RibbonItem();
        }
    }

    public class RibbonItemData { }

    public class PushButtonData : RibbonItemData
    {
        public PushButtonData(string name, string text, string assemblyName, string className) { }
    }

    public class RibbonItem { }

    public class PushButton : RibbonItem
    {
        public ImageSource LargeImage { get; set; }
        public ImageSource Image { get; set; }
    }
}

// Namespaces that the add-in only imports: one empty type each, so that its usings compile.
namespace Autodesk.Revit.Creation { public class Document { } }
namespace Autodesk.Revit.DB.Structure { public class StructuralType { } }
namespace Autodesk.Revit.DB.Architecture { public class Room { } }
namespace Autodesk.Revit.DB.Electrical { public class Wire { } }
namespace Autodesk.Revit.DB.Plumbing { public class Pipe { } }
namespace Autodesk.Revit.UI.Events { public class DialogBoxShowingEventArgs { } }
namespace Autodesk.Revit.UI.Selection { public class Selection { } }
