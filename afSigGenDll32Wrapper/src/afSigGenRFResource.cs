/*
 * Reads identity, state and calibration-date details of one generator's RF resource through the
 * DLL, and sets its FPGA configuration and plugin name. Numeric values come back through ref
 * parameters the DLL writes into directly. Text values take a separate path: each text getter
 * allocates a StringBuilder sized from the caller's bufferLen, lets the DLL fill it, and copies it
 * into the caller's ref string before returning. Every method passes the native int result back
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace afSigGenDll_32Wrapper
{
public class afSigGenRFResource
{
    /// <summary>
    /// Handle given by code in this assembly at construction and sent as the first argument of
    /// every call.
    /// </summary>
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_FPGAConfiguration_Get
    (
        IntPtr sigGenId,
        ref ushort pFPGAConfig
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_FPGAConfiguration_Set
    (
        IntPtr sigGenId,
        ushort FPGAConfig
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_FPGACount_Get
    (
        IntPtr sigGenId,
        ref ushort pCount
    );

    /// <summary>
    /// IsActive and IsPlugin come back as Int32 rather than bool, so the DLL's integer encoding
    /// reaches the caller without conversion.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_IsActive_Get
    (
        IntPtr sigGenId,
        ref Int32 pIsActive
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_IsPlugin_Get
    (
        IntPtr sigGenId,
        ref Int32 pIsPlugin
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_ModelCode_Get
    (
        IntPtr sigGenId,
        ref int pModelCode
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_PluginName_Get
    (
        IntPtr sigGenId,
        StringBuilder pluginNameBuffer,
        uint bufferLen
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_PluginName_Set
    (
        IntPtr sigGenId,
        string pluginNameBuffer
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_ResourceString_Get
    (
        IntPtr sigGenId,
        StringBuilder resourceStringBuffer, 
        uint bufferLen
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_SerialNumber_Get
    (
        IntPtr sigGenId,
        StringBuilder SerialNumberBuffer, 
        uint bufferLen
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_SessionID_Get
    (
        IntPtr sigGenId, 
        ref int pSessionId
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_FPGADescriptions
    (
        IntPtr sigGenId,
        ref ushort Numbers,
        IntPtr Descriptions,
        ref ushort pCount
    );

    /// <summary>
    /// The date arrives as six separate ushort fields, each written by reference into the caller's
    /// variables.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_RF_Resource_GetLastCalibrationDate
    (
        IntPtr sigGenId, 
        ref ushort Year,
        ref ushort Month,
        ref ushort Day,
        ref ushort Hour,
        ref ushort Minutes,
        ref ushort Seconds
    );

    internal afSigGenRFResource(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int FPGAConfiguration_Get(
        ref ushort pFPGAConfig
        )
    {
        return (afSigGenDll_RF_Resource_FPGAConfiguration_Get(m_Id, ref pFPGAConfig)
               );
    }   //FPGAConfiguration_Get

    /// <summary>
    /// FPGAConfig is passed by value with no check on it in this wrapper.
    /// </summary>
    public int FPGAConfiguration_Set(
        ushort FPGAConfig
        )
    {
        return (afSigGenDll_RF_Resource_FPGAConfiguration_Set(m_Id, FPGAConfig)
               );
    }   //FPGAConfiguration_Set

    public int FPGACount_Get(
        ref ushort pCount
        )
    {
        return (afSigGenDll_RF_Resource_FPGACount_Get(m_Id, ref pCount)
               );
    }   //FPGACount_Get

    /// <summary>
    /// The parts are returned separately, and building a DateTime from them is left to the caller;
    /// DateTime throws for out-of-range parts such as a zero month.
    /// </summary>
    public int GetLastCalibrationDate(
        ref ushort Year,
        ref ushort Month,
        ref ushort Day,
        ref ushort Hour,
        ref ushort Minutes,
        ref ushort Seconds
        )
    {
        return (afSigGenDll_RF_Resource_GetLastCalibrationDate(m_Id, ref Year, 
                                                               ref Month, ref Day, ref Hour, ref Minutes, ref Seconds)
               );
    }   //GetLastCalibrationDate

    public int IsActive_Get(
        ref Int32 pIsActive
        )
    {
        return (afSigGenDll_RF_Resource_IsActive_Get(m_Id, ref pIsActive)
               );
    }   //IsActive_Get

    public int IsPlugin_Get(
        ref Int32 pIsPlugin
        )
    {
        return (afSigGenDll_RF_Resource_IsPlugin_Get(m_Id, ref pIsPlugin)
               );
    }   //IsPlugin_Get

    public int ModelCode_Get(
        ref int pModelCode
        )
    {
        return (afSigGenDll_RF_Resource_ModelCode_Get(m_Id, ref pModelCode)
               );
    }   //ModelCode_Get

    /// <summary>
    /// bufferLen sizes the buffer the DLL writes into, so text longer than that cannot come back
    /// whole.
    /// </summary>
    public int PluginName_Get(
        ref string pluginNameBuffer,
        uint bufferLen
        )
    {
        // Example: a bufferLen of 3000000000 exceeds int.MaxValue, becomes negative in the
        // unchecked cast, and the StringBuilder constructor throws before the DLL is reached.
        var tempId = new StringBuilder((int) bufferLen);
        int retVal = afSigGenDll_RF_Resource_PluginName_Get(m_Id, tempId, bufferLen);
        // The ref string is overwritten even when the native call reports an error, so check the
        // returned int before using it.
        pluginNameBuffer = tempId.ToString();
        return (retVal);
    }   //PluginName_Get

    public int PluginName_Set(
        string pluginNameBuffer
        )
    {
        // The name is marshaled as an ANSI string by default, and null reaches the DLL as a null
        // pointer.
        return (afSigGenDll_RF_Resource_PluginName_Set(m_Id, pluginNameBuffer)
               );
    }   //PluginName_Set

    public int ResourceString_Get(
        ref string resourceStringBuffer,
        uint bufferLen
        )
    {
        // Same buffer pattern as PluginName_Get: the capacity comes from bufferLen, and the DLL
        // fills that buffer.
        var tempId = new StringBuilder((int) bufferLen);
        int retVal = afSigGenDll_RF_Resource_ResourceString_Get(m_Id, tempId, bufferLen); 
        // Copied out whether or not retVal signals success.
        resourceStringBuffer = tempId.ToString();
        return (retVal);
    }   //ResourceString_Get

    public int SerialNumber_Get(
        ref string SerialNumberBuffer,
        uint bufferLen
        )
    {
        // Serial text is read into a fresh buffer of bufferLen capacity on each call, so nothing
        // is kept between calls.
        var tempId = new StringBuilder((int) bufferLen);
        int retVal = afSigGenDll_RF_Resource_SerialNumber_Get(m_Id, tempId, bufferLen); 
        // The caller's string is replaced unconditionally; retVal decides whether it is
        // meaningful.
        SerialNumberBuffer = tempId.ToString(); 
        return (retVal);
    }   //SerialNumber_Get

    /// <summary>
    /// The session id is read from the DLL on every call and never stored in this object.
    /// </summary>
    public int SessionID_Get(
        ref int pSessionId
        )
    {
        return (afSigGenDll_RF_Resource_SessionID_Get(m_Id, ref pSessionId)
               );
    }   //SessionID_Get
}   //afSigGenRFResource
}   //namespace afSigGenDll_32Wrapper
