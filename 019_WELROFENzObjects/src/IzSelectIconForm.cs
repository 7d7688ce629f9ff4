/*
 * Declares a dispatch-only COM interface with two calls, one showing the form and one showing it
 * as a dialog. Clients reach these calls late-bound, by name.
 */
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [GuidAttribute("CC6B7821-101B-48EB-9708-13F3201A1A85")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IzSelectIconForm
    {
        void zShow();

        void zShowDialog();
    }
}
