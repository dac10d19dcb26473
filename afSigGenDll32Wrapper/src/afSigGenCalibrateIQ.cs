/*
 * Wraps the DLL's IQ calibration entry points for one generator handle. Each public method sends
 * m_Id plus its own arguments to the matching extern and returns the native integer result
 * unchanged, with no checking or translation in between. The band calls are read through ref
 * arguments the DLL writes into: NumberOfBands_Get fills an int, and GetBandInformation fills a
 * start and stop frequency for a given band number. Calibration data moves to and from files in
 * two forms, banded and single, through paired Store and Restore methods that take a file name.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
public class afSigGenCalibrateIQ
{
    /// <summary>
    /// Handle copied in once at construction and never reassigned, so every call on this object
    /// targets the same native handle; nothing here compares it with IntPtr.Zero.
    /// </summary>
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_NumberOfBands_Get
    (
        IntPtr sigGenId,
        ref int pNumBands
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_AllBands
    (
        IntPtr sigGenId
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_CurrentFrequency
    (
        IntPtr sigGenId
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_GetBandInformation
    (
        IntPtr sigGenId,
        int Band,
        ref double pStartFrequency,
        ref double pStopFrequency
    );

    /// <summary>
    /// FileName is marshaled with the default DllImport character set, ANSI, and a null string
    /// reaches the DLL as a null pointer.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_RestoreBandedFromFile
    (
        IntPtr sigGenId,
        string FileName
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_RestoreSingleFromFile
    (
        IntPtr sigGenId,
        string FileName
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_SelectedBand
    (
        IntPtr sigGenId, 
        int Band
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_StoreBandedToFile
    (
        IntPtr sigGenId,
        string FileName
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_Calibrate_IQ_StoreSingleToFile
    (
        IntPtr sigGenId,
        string FileName
    ) ;

    /// <summary>
    /// Internal, so only code inside this assembly can create the object and supply its handle.
    /// </summary>
    internal afSigGenCalibrateIQ(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int AllBands()
    {
        return (afSigGenDll_Calibrate_IQ_AllBands(m_Id)
               );
    }   //AllBands

    public int CurrentFrequency()
    {
        return (afSigGenDll_Calibrate_IQ_CurrentFrequency(m_Id)
               );
    }   //CurrentFrequency

    /// <summary>
    /// The caller's two doubles are passed by reference, so whatever the native side writes lands
    /// directly in them; Band goes through without a range check.
    /// </summary>
    public int GetBandInformation(
        int Band,
        ref double pStartFrequency,
        ref double pStopFrequency
        )
    {
        return (afSigGenDll_Calibrate_IQ_GetBandInformation(m_Id, 
                Band, ref pStartFrequency, ref pStopFrequency)
               );
    }   //GetBandInformation

    public int NumberOfBands_Get(
        ref int pNumBands
        )
    {
        return (afSigGenDll_Calibrate_IQ_NumberOfBands_Get(m_Id, ref pNumBands)
               );
    }   //NumberOfBands_Get

    public int RestoreBandedFromFile(
        string FileName
        )
    {
        return (afSigGenDll_Calibrate_IQ_RestoreBandedFromFile(m_Id, FileName)
               );
    }   //RestoreBandedFromFile

    public int RestoreSingleFromFile(
        string FileName
        )
    {
        return (afSigGenDll_Calibrate_IQ_RestoreSingleFromFile(m_Id, FileName)
               );
    }   //RestoreSingleFromFile

    /// <summary>
    /// Band is forwarded as given; this wrapper does not compare it against the count from
    /// NumberOfBands_Get.
    /// </summary>
    public int SelectedBand(
        int Band
        )
    {
        return (afSigGenDll_Calibrate_IQ_SelectedBand(m_Id, Band)
               );
    }   //SelectedBand

    public int StoreBandedToFile(
        string FileName
        )
    {
        return (afSigGenDll_Calibrate_IQ_StoreBandedToFile(m_Id, FileName)
               );
    }   //StoreBandedToFile

    public int StoreSingleToFile(
        string FileName
        )
    {
        return (afSigGenDll_Calibrate_IQ_StoreSingleToFile(m_Id, FileName)
               );
    }   //StoreSingleToFile
}   //afSigGenCalibrateIQ
}   //namespace afSigGenDll_32Wrapper
