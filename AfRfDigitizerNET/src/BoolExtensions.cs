using System;

// There is a difference in how Boolean values are interpreted in driver level (C-based) programming languages and 
// others like VB, .net or COM based. 
// To resolve this, the BoolExtensions is the extension class that converts Booleans in each.
namespace AfRfDigitizerNET
{
    /// <summary>
    /// Extension methods for bool to <see cref="AFBOOL"/> Conversions
    /// </summary>
    /// <seealso href="http://msdn.microsoft.com/en-us/library/bb383977.aspx"/>
    public static class BoolExtensions
    {
        /// <summary>
        /// Convert from bool to enumerated type. See <see cref="AFBOOL"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Windows Boolean - either True or False</returns>
        public static AFBOOL ToAfBool(this bool value)
        {
            // Only two values are ever produced, so a driver always receives exactly AFBOOL.True
            // or AFBOOL.False.
            return value == true ? AFBOOL.True : AFBOOL.False;
        }

        /// <summary>
        /// Convert from enumerated type to Boolean. See <see cref="AFBOOL"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns>Windows Boolean value, which can be any non zero integer</returns>
        public static bool ToBool(this AFBOOL value)
        {
            // Any value other than False maps to true, so a driver that reports a nonzero value
            // other than AFBOOL.True still reads as true.
            return value != AFBOOL.False;
        }
    }
}
