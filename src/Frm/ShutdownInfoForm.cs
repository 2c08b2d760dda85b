/*
 * Opens the schedule editor from MyBaseClass with the given information and idle state, then
 * replaces the title set from formTitle with a fixed one.
 */
using System.Windows.Forms;
using TimedShutdown.Entities;
using TimedShutdown.Forms;

namespace TimedShutdown.Frm
{
    /// <summary>
    /// This class generates the time/timer selection form.
    /// </summary>
    public sealed class ShutdownInfoForm: MyBaseClass
    {
        public ShutdownInfoForm(ShutdownInfo actualShutdownInfo, bool isSystemIdling, string formTitle)
            : base(actualShutdownInfo, isSystemIdling, formTitle)
        {
            Text = Consts.ShutdownInfoFormTitle;
        }
    }
}
