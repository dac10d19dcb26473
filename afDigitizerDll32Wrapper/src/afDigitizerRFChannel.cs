/*
 * Controls the RF front end of one digitizer channel by channel: centre frequency, LO position,
 * front-end mode, attenuation, input levels and preamp. The class holds the handle from its
 * internal constructor. Each method pairs that handle with a UInt16 channel number for a single
 * call into afDigitizerDll.dll and returns the native int status unchanged. Several values are
 * read-only here, with no Set: the Min and Max input levels, level correction, LO frequency and
 * actual LO position. Nothing is cached, so every Get returns what the native library reports at
 * that moment.
 */
using System;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
   public class afDigitizerRFChannel
   {
      /// <summary>
      /// The digitizer handle, set once by the constructor and passed first in every native call;
      /// this class does not free it.
      /// </summary>
      private IntPtr m_Id = new System.IntPtr();

	  internal afDigitizerRFChannel(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  /// <summary>
	  /// ActualLOPosition_Get, LOPosition_Get and UserLOPosition_Get use the same enum type but
	  /// call three different exports. Only LOPosition and UserLOPosition have a Set.
	  /// </summary>
	  public int ActualLOPosition_Get(UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition)
	  {
	     return afDigitizerDll_RF_Channel_ActualLOPosition_Get(m_Id,  channel, ref pLOPosition);
      }

	  /// <summary>
	  /// Frequencies travel as double in both directions, and the wrapper applies no unit
	  /// conversion.
	  /// </summary>
	  public int CentreFrequency_Get(UInt16 channel, ref double pCentreFrequency)
	  {
	     return afDigitizerDll_RF_Channel_CentreFrequency_Get(m_Id,  channel, ref pCentreFrequency);
      }

	  /// <summary>
	  /// Despite its p prefix, this parameter is passed by value, not by reference.
	  /// </summary>
	  public int CentreFrequency_Set(UInt16 channel, double pCentreFrequency)
	  {
	     return afDigitizerDll_RF_Channel_CentreFrequency_Set(m_Id,  channel,  pCentreFrequency);
      }

	  public int FrontEndMode_Get(UInt16 channel, ref afDigitizerDll_femFrontEndMode_t pFrontEndMode)
	  {
	     return afDigitizerDll_RF_Channel_FrontEndMode_Get(m_Id,  channel, ref pFrontEndMode);
      }

	  /// <summary>
	  /// The front-end mode enum is marshalled as its underlying integer value.
	  /// </summary>
	  public int FrontEndMode_Set(UInt16 channel, afDigitizerDll_femFrontEndMode_t FrontEndMode)
	  {
	     return afDigitizerDll_RF_Channel_FrontEndMode_Set(m_Id,  channel,  FrontEndMode);
      }

	  /// <summary>
	  /// Attenuation is a UInt32, so negative values cannot be passed and a caller holding an int
	  /// must cast.
	  /// </summary>
	  public int IFAttenuation_Get(UInt16 channel, ref UInt32 pIFAttenuation)
	  {
	     return afDigitizerDll_RF_Channel_IFAttenuation_Get(m_Id,  channel, ref pIFAttenuation);
      }

	  public int IFAttenuation_Set(UInt16 channel, UInt32 IFAttenuation)
	  {
	     return afDigitizerDll_RF_Channel_IFAttenuation_Set(m_Id,  channel,  IFAttenuation);
      }

	  public int IFInputLevel_Get(UInt16 channel, ref double pIFInputLevel)
	  {
	     return afDigitizerDll_RF_Channel_IFInputLevel_Get(m_Id,  channel, ref pIFInputLevel);
      }

	  /// <summary>
	  /// The level goes to the native side as given; the wrapper does not compare it with the
	  /// values from IFInputLevelMin_Get or IFInputLevelMax_Get.
	  /// </summary>
	  public int IFInputLevel_Set(UInt16 channel, double IFInputLevel)
	  {
	     return afDigitizerDll_RF_Channel_IFInputLevel_Set(m_Id,  channel,  IFInputLevel);
      }

	  public int IFInputLevelMax_Get(UInt16 channel, ref double pIFInputLevelMax)
	  {
	     return afDigitizerDll_RF_Channel_IFInputLevelMax_Get(m_Id,  channel, ref pIFInputLevelMax);
      }

	  public int IFInputLevelMin_Get(UInt16 channel, ref double pIFInputLevelMin)
	  {
	     return afDigitizerDll_RF_Channel_IFInputLevelMin_Get(m_Id,  channel, ref pIFInputLevelMin);
      }

	  /// <summary>
	  /// Read-only in this wrapper, as is LOFrequency_Get below; no export for setting these values
	  /// is declared.
	  /// </summary>
	  public int LevelCorrection_Get(UInt16 channel, ref double pLevelCorrection)
	  {
	     return afDigitizerDll_RF_Channel_LevelCorrection_Get(m_Id,  channel, ref pLevelCorrection);
      }

	  public int LOFrequency_Get(UInt16 channel, ref double pLOFrequency)
	  {
	     return afDigitizerDll_RF_Channel_LOFrequency_Get(m_Id,  channel, ref pLOFrequency);
      }

	  public int LOPosition_Get(UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition)
	  {
	     return afDigitizerDll_RF_Channel_LOPosition_Get(m_Id,  channel, ref pLOPosition);
      }

	  public int LOPosition_Set(UInt16 channel, afDigitizerDll_lopLOPosition_t LOPosition)
	  {
	     return afDigitizerDll_RF_Channel_LOPosition_Set(m_Id,  channel,  LOPosition);
      }

	  /// <summary>
	  /// The enable flag is a 32-bit int rather than bool, so no bool marshalling takes place.
	  /// </summary>
	  public int PreAmpEnable_Get(UInt16 channel, ref int pEnable)
	  {
	     return afDigitizerDll_RF_Channel_PreAmpEnable_Get(m_Id,  channel, ref pEnable);
      }

	  public int PreAmpEnable_Set(UInt16 channel, int enable)
	  {
	     return afDigitizerDll_RF_Channel_PreAmpEnable_Set(m_Id,  channel,  enable);
      }

	  public int RFAttenuation_Get(UInt16 channel, ref UInt32 pRFAttenuation)
	  {
	     return afDigitizerDll_RF_Channel_RFAttenuation_Get(m_Id,  channel, ref pRFAttenuation);
      }

	  public int RFAttenuation_Set(UInt16 channel, UInt32 RFAttenuation)
	  {
	     return afDigitizerDll_RF_Channel_RFAttenuation_Set(m_Id,  channel,  RFAttenuation);
      }

	  public int RFInputLevel_Get(UInt16 channel, ref double pRFInputLevel)
	  {
	     return afDigitizerDll_RF_Channel_RFInputLevel_Get(m_Id,  channel, ref pRFInputLevel);
      }

	  /// <summary>
	  /// As with the IF level, no clamping to RFInputLevelMin_Get or RFInputLevelMax_Get is done
	  /// before the call.
	  /// </summary>
	  public int RFInputLevel_Set(UInt16 channel, double RFInputLevel)
	  {
	     return afDigitizerDll_RF_Channel_RFInputLevel_Set(m_Id,  channel,  RFInputLevel);
      }

	  public int RFInputLevelMax_Get(UInt16 channel, ref double pRFInputLevelMax)
	  {
	     return afDigitizerDll_RF_Channel_RFInputLevelMax_Get(m_Id,  channel, ref pRFInputLevelMax);
      }

	  public int RFInputLevelMin_Get(UInt16 channel, ref double pRFInputLevelMin)
	  {
	     return afDigitizerDll_RF_Channel_RFInputLevelMin_Get(m_Id,  channel, ref pRFInputLevelMin);
      }

	  /// <summary>
	  /// Sends centre frequency and LO position in one native call, instead of CentreFrequency_Set
	  /// followed by LOPosition_Set. The two values are passed in that order, both by value.
	  /// </summary>
	  public int SetCentreFrequencyAndLOPosition(UInt16 channel, double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition)
	  {
	     return afDigitizerDll_RF_Channel_SetCentreFrequencyAndLOPosition(m_Id,  channel,  CenterFrequency,  LOPosition);
      }

	  public int UserLOPosition_Get(UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition)
	  {
	     return afDigitizerDll_RF_Channel_UserLOPosition_Get(m_Id,  channel, ref pLOPosition);
      }

	  /// <summary>
	  /// Writes the user LO position through its own export; any effect on what
	  /// ActualLOPosition_Get later reports is up to the native library.
	  /// </summary>
	  public int UserLOPosition_Set(UInt16 channel, afDigitizerDll_lopLOPosition_t LOPosition)
	  {
	     return afDigitizerDll_RF_Channel_UserLOPosition_Set(m_Id,  channel,  LOPosition);
      }

      /// <summary>
      /// With no EntryPoint given, each declaration binds by its exact method name. Renaming one
      /// makes the lookup fail at its first call with EntryPointNotFoundException, while the order
      /// of declarations does not matter.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_CentreFrequency_Get(IntPtr digitizerId, UInt16 channel, ref double pCentreFrequency);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_CentreFrequency_Set(IntPtr digitizerId, UInt16 channel, double pCentreFrequency);

      /// <summary>
      /// Argument order must match the native signature exactly: handle, channel, frequency, then
      /// position.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_SetCentreFrequencyAndLOPosition(IntPtr digitizerId, UInt16 channel, double CenterFrequency, afDigitizerDll_lopLOPosition_t LOPosition);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_FrontEndMode_Get(IntPtr digitizerId, UInt16 channel, ref afDigitizerDll_femFrontEndMode_t pFrontEndMode);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_FrontEndMode_Set(IntPtr digitizerId, UInt16 channel, afDigitizerDll_femFrontEndMode_t FrontEndMode);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFInputLevel_Get(IntPtr digitizerId, UInt16 channel, ref double pIFInputLevel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFInputLevel_Set(IntPtr digitizerId, UInt16 channel, double IFInputLevel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFInputLevelMax_Get(IntPtr digitizerId, UInt16 channel, ref double pIFInputLevelMax);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFInputLevelMin_Get(IntPtr digitizerId, UInt16 channel, ref double pIFInputLevelMin);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFAttenuation_Get(IntPtr digitizerId, UInt16 channel, ref UInt32 pIFAttenuation);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_IFAttenuation_Set(IntPtr digitizerId, UInt16 channel, UInt32 IFAttenuation);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_LevelCorrection_Get(IntPtr digitizerId, UInt16 channel, ref double pLevelCorrection);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_LOFrequency_Get(IntPtr digitizerId, UInt16 channel, ref double pLOFrequency);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_LOPosition_Get(IntPtr digitizerId, UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_LOPosition_Set(IntPtr digitizerId, UInt16 channel, afDigitizerDll_lopLOPosition_t LOPosition);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_UserLOPosition_Get(IntPtr digitizerId, UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_UserLOPosition_Set(IntPtr digitizerId, UInt16 channel, afDigitizerDll_lopLOPosition_t LOPosition);

      /// <summary>
      /// The only read of the actual LO position; no setter for it is declared.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_ActualLOPosition_Get(IntPtr digitizerId, UInt16 channel, ref afDigitizerDll_lopLOPosition_t pLOPosition);

      /// <summary>
      /// The flag crosses as a plain 32-bit int both ways.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_PreAmpEnable_Get(IntPtr digitizerId, UInt16 channel, ref int pEnable);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_PreAmpEnable_Set(IntPtr digitizerId, UInt16 channel, int enable);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFInputLevel_Get(IntPtr digitizerId, UInt16 channel, ref double pRFInputLevel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFInputLevel_Set(IntPtr digitizerId, UInt16 channel, double RFInputLevel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFInputLevelMax_Get(IntPtr digitizerId, UInt16 channel, ref double pRFInputLevelMax);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFInputLevelMin_Get(IntPtr digitizerId, UInt16 channel, ref double pRFInputLevelMin);

      /// <summary>
      /// Attenuation reads come back as UInt32 through the ref parameter, and the native code
      /// writes them in place.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFAttenuation_Get(IntPtr digitizerId, UInt16 channel, ref UInt32 pRFAttenuation);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_RF_Channel_RFAttenuation_Set(IntPtr digitizerId, UInt16 channel, UInt32 RFAttenuation);
   }
}
