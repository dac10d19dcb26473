/*
 * Switches the raising of IQ progress events on or off for one generator and registers a handler
 * with an id. Enable_Get and Enable_Set pass an int flag by reference or by value. Handler_Set
 * passes the handler and handlerId to the DLL. Each method returns the native int result
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
 public class afSigGenEventOnIQProgress
{
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EventOnIQProgress_Enable_Set
    (IntPtr sigGenId,
     int raiseEvents);

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EventOnIQProgress_Get
    (
        IntPtr sigGenId,
        ref int pRaiseEvents
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_EventOnIQProgress_Set
    (
        IntPtr sigGenId,
        int raiseEvents
    );

    /// <summary>
    /// Declared public, so callers can also reach the DLL directly with any handle instead of going
    /// through m_Id.
    /// </summary>
    [DllImport("afSigGenDll_32.dll")]
    public static extern int afSigGenDll_EventOnIQProgress_Enable_Get
    (
        IntPtr sigGenId, 
        ref int pRaiseEvents
    );

    [DllImport("afSigGenDll_32.dll")]
    public static extern int afSigGenDll_EventOnIQProgress_Handler_Set
    (
        IntPtr sigGenId, 
        afSigGenIqProgressEventHandler_t handler,
        int handlerId
    );

    /// <summary>
    /// Internal constructor: the handle comes from code in this assembly and is kept for every
    /// later call.
    /// </summary>
    internal afSigGenEventOnIQProgress(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int Enable_Get(
        ref int pRaiseEvents
        )
    {
        return (afSigGenDll_EventOnIQProgress_Enable_Get(m_Id, ref pRaiseEvents)
               );
    }    //Enable_Get

    public int Enable_Set(
        int raiseEvents
        )
    {
        return (afSigGenDll_EventOnIQProgress_Enable_Set(m_Id, raiseEvents)
                );
    }    //Enable_Set

    /// <summary>
    /// The wrapper stores no reference to handler, so keeping it reachable for as long as native
    /// code may call it is left to the caller; handlerId is forwarded as given.
    /// </summary>
    public int Handler_Set(
        afSigGenIqProgressEventHandler_t handler,
        int handlerId
        )
    {
        return (afSigGenDll_EventOnIQProgress_Handler_Set(m_Id, handler, 
                                                          handlerId)
               );
    }    //Handler_Set
}   //afSigGenEventOnIQProgress
}   //namespace afSigGenDll_32Wrapper
