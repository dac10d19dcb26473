/*
 * Forwards one native call for a single generator handle: Inputs passes the handle held in m_Id to
 * the DLL and returns the DLL's integer result unchanged, and nothing checks that handle first.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
public class afSigGenCalibrateAnalogIQin
{
    private IntPtr m_Id;

    [DllImport("afSigGenDll_32.dll")]
    public static extern int afSigGenDll_Calibrate_AnalogIQin_Inputs
    (
        IntPtr sigGenId
    ) ;

    internal afSigGenCalibrateAnalogIQin(IntPtr pId)
    {
        m_Id = pId;
    }    //constructor

    public int Inputs()
    {
        return (afSigGenDll_Calibrate_AnalogIQin_Inputs(m_Id)
               );
    }   //Inputs
}	//afSigGenCalibrateAnalogIQin
}   //namespace afSigGenDll_32Wrapper
