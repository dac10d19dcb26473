/*
 * Boolean type for native calls: False is 0, True has all bits set (-1).
 */
namespace CybeRex
{
    public enum AFBOOL : int
    {
        False = 0,
        True = ~0,
    };
}
