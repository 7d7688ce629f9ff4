/*
 * Lists five license states, each pinned to an explicit integer value.
 */
namespace WELROFEN.Licensing
{
    internal enum LicenseState
    {
        Licensed = 0,
        Trial = 1,
        Expired = 2,
        Tampered = 3,
        Invalid = 4,
    }
}
