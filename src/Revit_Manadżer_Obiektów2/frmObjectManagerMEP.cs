/*
 * Subclass of frmObjectManager that only forwards its constructor arguments to the base form.
 */
using Autodesk.Revit.UI;

namespace Revit_Manadżer_Obiektów2
{
    public class frmObjectManagerMEP : frmObjectManager
    {
        public frmObjectManagerMEP(ExternalCommandData commandData, ref string message) : base(commandData, ref message)
        {
        }
    }
}
