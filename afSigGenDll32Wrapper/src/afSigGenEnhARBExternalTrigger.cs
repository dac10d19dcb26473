/*
 * Controls the EnhARB external trigger on one generator through four settings: delay, enable, mode
 * and polarity. Each setting has a Get that hands the caller's variable to the DLL by reference
 * and a Set that passes a value. Every method returns the native integer result as is. Mode and
 * polarity travel as enum types, enable as a plain int and delay as a double.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
public class afSigGenEnhARBExternalTrigger
{
    /// <summary>
    /// Handle set once by the internal constructor; every trigger call below sends it as the first
    /// argument.
    /// </summary>
    private IntPtr m_Id;

    /// <summary>
    /// delay is a double sent by value, and the wrapper applies no range check of its own.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Delay_Set
    (
         IntPtr sigGenId,
        double delay
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Delay_Get
    (
        IntPtr sigGenId,
        ref double pDelay
    );

    /// <summary>
    /// enable is an int, not a bool, so the caller's integer reaches native code without
    /// conversion, and Enable_Get returns the DLL's raw integer.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Enable_Set
    (
        IntPtr sigGenId,
        int enable
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Enable_Get
    (
        IntPtr sigGenId,
        ref int pEnable
    );

    /// <summary>
    /// Enum arguments marshal as their underlying integer, so a value cast from an integer that
    /// names no member is forwarded too.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Mode_Set
    (
        IntPtr sigGenId,
        afSigGenDll_eaEnhArbTrigMode_t triggerMode
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Mode_Get
    (
        IntPtr sigGenId,
        ref afSigGenDll_eaEnhArbTrigMode_t pTriggerMode
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Polarity_Set
    (
        IntPtr sigGenId,
        afSigGenDll_eaEnhArbExtTrigPolarity_t polarity
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EnhARB_ExternalTrigger_Polarity_Get
    (
        IntPtr sigGenId,
        ref afSigGenDll_eaEnhArbExtTrigPolarity_t pPolarity
    );

    internal afSigGenEnhARBExternalTrigger(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int Delay_Get(
        ref double pDelay
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Delay_Get(m_Id, ref pDelay)
               );
    }   //Delay_Get

    public int Delay_Set(
        double delay
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Delay_Set(m_Id, delay)
               );
    }   //Delay_Set

    public int Enable_Get(
        ref int pEnable
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Enable_Get(m_Id, ref pEnable)
               );
    }   //Enable_Get

    public int Enable_Set(
        int enable
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Enable_Set(m_Id, enable)
               );
    }   //Enable_Set

    /// <summary>
    /// The caller's enum variable is handed over by reference and may be overwritten by the DLL.
    /// </summary>
    public int Mode_Get(
        ref afSigGenDll_eaEnhArbTrigMode_t pTriggerMode
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Mode_Get(m_Id, ref pTriggerMode)
               );
    }   //Mode_Get

    public int Mode_Set(
        afSigGenDll_eaEnhArbTrigMode_t triggerMode
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Mode_Set(m_Id, triggerMode)
               );
    }   //Mode_Set

    public int Polarity_Get(
        ref afSigGenDll_eaEnhArbExtTrigPolarity_t pPolarity
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Polarity_Get(m_Id, ref pPolarity)
               );
    }   //Polarity_Get

    public int Polarity_Set(
        afSigGenDll_eaEnhArbExtTrigPolarity_t polarity
        )
    {
        return (afSigGenDll_EnhARB_ExternalTrigger_Polarity_Set(m_Id, polarity)
               );
    }   //Polarity_Set
}   //afSigGenEnhARBExternalTrigger
}   //namespace afSigGenDll_32Wrapper
