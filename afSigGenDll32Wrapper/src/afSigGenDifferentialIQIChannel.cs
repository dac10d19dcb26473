using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
public class afSigGenDifferentialIQIChannel
{
    /// <summary>
    /// Handle fixed at construction by code in this assembly; all four calls send it first.
    /// </summary>
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_DifferentialIQ_IChannel_Bias_Get
    (
        IntPtr sigGenId,
        ref double pDiffIqIChanBias
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_DifferentialIQ_IChannel_Bias_Set
    (
        IntPtr sigGenId, 
        double diffIqIChanBias
    ) ;

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_DifferentialIQ_IChannel_Offset_Get
    (
        IntPtr sigGenId,
        ref double pDiffIqIChanOffset
    );

    [DllImport("afSigGenDll_32.dll")]
    private static extern int afSigGenDll_DifferentialIQ_IChannel_Offset_Set
    (
        IntPtr sigGenId, 
        double diffIqIChanOffset
    ) ;

    internal afSigGenDifferentialIQIChannel(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    /// <summary>
    /// The wrapper neither initialises pDiffIqIChanBias nor inspects the returned int, so the
    /// caller decides from that int whether the written value can be used.
    /// </summary>
    public int Bias_Get(
        ref double pDiffIqIChanBias
        )
    {
        return (afSigGenDll_DifferentialIQ_IChannel_Bias_Get(m_Id, ref pDiffIqIChanBias)
               );
    }   //Bias_Get

    /// <summary>
    /// The double is passed by value with no range check in this wrapper.
    /// </summary>
    public int Bias_Set(
        double diffIqIChanBias
        )
    {
        return (afSigGenDll_DifferentialIQ_IChannel_Bias_Set(m_Id, diffIqIChanBias)
               );
    }   //Bias_Set

    public int Offset_Get(
        ref double pDiffIqIChanOffset
        )
    {
        return (afSigGenDll_DifferentialIQ_IChannel_Offset_Get(m_Id, ref pDiffIqIChanOffset)
               );
    }   //Offset_Get

    public int Offset_Set(
        double diffIqIChanOffset
        )
    {
        return (afSigGenDll_DifferentialIQ_IChannel_Offset_Set(m_Id, diffIqIChanOffset)
               );
    }   //Offset_Set
}   //afSigGenDifferentialIQIChannel
}   //namespace afSigGenDll_32Wrapper
