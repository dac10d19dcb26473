/*
 * Mirrors a native boolean in which true is stored as -1 and false as 0.
 */
namespace AfRfDigitizerNET
{
    public enum AFBOOL
    {
        False = 0,
        True = -1,
    };
}
