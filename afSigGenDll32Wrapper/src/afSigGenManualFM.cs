/*
 * Gets and sets the manual FM modulation deviation and rate of one generator. Both settings are
 * plain ints: each Set passes the value through, and each Get lets the DLL write into the caller's
 * variable by reference. All four methods return the native int result unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
public class afSigGenManualFM
{
    /// <summary>
    /// Native handle supplied by the internal constructor and reused for all four calls.
    /// </summary>
    private IntPtr m_Id;

    /// <summary>
    /// deviation is an int, so any fractional value must be rounded by the caller first; no range
    /// check happens here.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Manual_FM_ModulationDeviation_Set
    (
        IntPtr sigGenId,
        int deviation
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Manual_FM_ModulationDeviation_Get
    (
        IntPtr sigGenId,
        ref int pDeviation
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Manual_FM_ModulationRate_Set
    (
        IntPtr sigGenId,
        int rate
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Manual_FM_ModulationRate_Get
    (
        IntPtr sigGenId,
        ref int pRate
    );

    internal afSigGenManualFM(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    /// <summary>
    /// Native code writes straight into the caller's variable; this object caches nothing and holds
    /// only the handle.
    /// </summary>
    public int ModulationDeviation_Get(
        ref int pDeviation
        )
    {
        return (afSigGenDll_Manual_FM_ModulationDeviation_Get(m_Id, ref pDeviation)
               );
    }    //ModulationDeviation_Get

    public int ModulationDeviation_Set(
        int deviation
        )
    {
        return (afSigGenDll_Manual_FM_ModulationDeviation_Set(m_Id, deviation)
               );
    }    //ModulationDeviation_Set

    public int ModulationRate_Get(
        ref int pRate
        )
    {
        return (afSigGenDll_Manual_FM_ModulationRate_Get(m_Id, ref pRate)
               );
    }   //ModulationRate_Get

    public int ModulationRate_Set(
        int rate
        )
    {
        return (afSigGenDll_Manual_FM_ModulationRate_Set(m_Id, rate)
               );
    }   //ModulationRate_Set
}   //afSigGenManualFM
}   //namespace afSigGenDll_32Wrapper
