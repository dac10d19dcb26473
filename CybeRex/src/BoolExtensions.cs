/*
 * Converts between bool and AFBOOL: true becomes -1 and false becomes 0, and any nonzero AFBOOL
 * reads as true.
 */
namespace CybeRex 
{
	public static class BoolExtensions
	{
		public static AFBOOL ToAfBool(this bool value)
		{
			return (AFBOOL)(value ? -1 : 0);
		}

		public static bool ToBool(this AFBOOL value)
		{
			return ((int)value == 0) ? false : true;
		}
	}
}
