/*
 * Queries and switches LO options on one generator. AvailableCount_Get reads a count. Information
 * reads an option number and a text description for a given Index. CheckFitted fills a flag for a
 * given option number, and Enable and Disable forward a uint password. Every method returns the
 * native integer result unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace afSigGenDll_32Wrapper
{
public class afSigGenLOOptions
{
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_LO_Options_AvailableCount_Get
    (
        IntPtr sigGenId,
        ref uint pAvailableCount
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_LO_Options_CheckFitted
    (
        IntPtr sigGenId,
        int OptionNumber, 
        ref int pFitted
    );

    /// <summary>
    /// Password is a uint passed by value; the wrapper adds no check of its own.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_LO_Options_Disable
    (
        IntPtr sigGenId,
        uint Password
    ) ;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_LO_Options_Enable
    (
        IntPtr sigGenId, 
        uint Password
    );

    /// <summary>
    /// The StringBuilder is marshaled as a writable ANSI buffer whose size follows its capacity,
    /// and Bufferlen tells the DLL that size.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_LO_Options_Information
    (
        IntPtr sigGenId,
        int Index,
        ref uint pOptionNumber, 
        StringBuilder OptionDescriptionBuffer, 
        uint Bufferlen
    ) ;


    internal afSigGenLOOptions(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int AvailableCount_Get(
        ref uint pAvailableCount
        )
    {
        return (afSigGenDll_LO_Options_AvailableCount_Get(m_Id, ref pAvailableCount)
               );
    }   //AvailableCount_Get

    public int CheckFitted(
        int OptionNumber, 
        ref int pFitted
        )
    {
        return (afSigGenDll_LO_Options_CheckFitted(m_Id, OptionNumber, ref pFitted)
               );
    }   //CheckFitted

    public int Disable(
        uint Password
        )
    {
        return (afSigGenDll_LO_Options_Disable(m_Id, Password)
               );
    }   //Disable

    public int Enable(
        uint Password
        )
    {
        return (afSigGenDll_LO_Options_Enable(m_Id, Password)
               );
    }   //Enable

    public int Information(
        int Index,
        ref uint pOptionNumber,
        ref string OptionDescriptionBuffer, 
        uint Bufferlen
        )
    {
        // Capacity comes from Bufferlen; a Bufferlen above int.MaxValue turns negative in the
        // unchecked cast, and the constructor then throws before the DLL is called.
        var tempId = new StringBuilder((int) Bufferlen);
        int retVal = afSigGenDll_LO_Options_Information(m_Id, Index, ref pOptionNumber, 
                                                        tempId, Bufferlen);
        // The text is copied out whatever retVal says, so the result code has to be checked before
        // relying on the description.
        OptionDescriptionBuffer = tempId.ToString();
        return (retVal);
    }   //Information
}   //afSigGenLOOptions
}   //namespace afSigGenDll_32Wrapper
