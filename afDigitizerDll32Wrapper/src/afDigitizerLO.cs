/*
 * Exposes the local-oscillator trigger settings and the option queries of one digitizer through
 * two thin classes. The only state they hold is the handle each receives from its internal
 * constructor, so only code in this assembly can create them. Each method makes exactly one call
 * into afDigitizerDll.dll with that handle first and returns the native int status as is. Values
 * read back arrive through ref parameters that the native side writes. Information is the one
 * method that does more: it builds a text buffer for the native side to fill and copies it out
 * afterwards.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
   public class afDigitizerLOTrigger
   {
      /// <summary>
      /// The digitizer handle is set once by the constructor and sent as the first argument of
      /// every native call; this class never frees it.
      /// </summary>
      private IntPtr m_Id = new System.IntPtr();

	  internal afDigitizerLOTrigger(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  /// <summary>
	  /// The wrapper itself checks nothing. Enum values and channel numbers go to the native
	  /// function as given, and the returned int is the only sign of failure.
	  /// </summary>
	  public int AddressedSource_Get(ref afDigitizerDll_tsaTriggerSourceAddressed_t pAddressedSource)
	  {
	     return afDigitizerDll_LO_Trigger_AddressedSource_Get(m_Id, ref pAddressedSource);
      }

	  public int AddressedSource_Set(afDigitizerDll_tsaTriggerSourceAddressed_t addressedSource)
	  {
	     return afDigitizerDll_LO_Trigger_AddressedSource_Set(m_Id,  addressedSource);
      }

	  /// <summary>
	  /// Enum arguments cross into native code as their underlying integer value, by reference for
	  /// Gets and by value for Sets.
	  /// </summary>
	  public int Mode_Get(ref afDigitizerDll_lotmTriggerMode_t pTriggerMode)
	  {
	     return afDigitizerDll_LO_Trigger_Mode_Get(m_Id, ref pTriggerMode);
      }

	  public int Mode_Set(afDigitizerDll_lotmTriggerMode_t triggerMode)
	  {
	     return afDigitizerDll_LO_Trigger_Mode_Set(m_Id,  triggerMode);
      }

	  public int SingleSource_Get(ref afDigitizerDll_tssTriggerSourceSingle_t pTriggerSourceSingle)
	  {
	     return afDigitizerDll_LO_Trigger_SingleSource_Get(m_Id, ref pTriggerSourceSingle);
      }

	  public int SingleSource_Set(afDigitizerDll_tssTriggerSourceSingle_t triggerSourceSingle)
	  {
	     return afDigitizerDll_LO_Trigger_SingleSource_Set(m_Id,  triggerSourceSingle);
      }

	  /// <summary>
	  /// Channels are UInt16, so values range from 0 to 65535 and a caller holding an int must
	  /// cast. No check that the start channel comes before the stop channel happens here.
	  /// </summary>
	  public int SingleStartChannel_Get(ref UInt16 pSingleStartChannel)
	  {
	     return afDigitizerDll_LO_Trigger_SingleStartChannel_Get(m_Id, ref pSingleStartChannel);
      }

	  public int SingleStartChannel_Set(UInt16 singleStartChannel)
	  {
	     return afDigitizerDll_LO_Trigger_SingleStartChannel_Set(m_Id,  singleStartChannel);
      }

	  public int SingleStopChannel_Get(ref UInt16 pSingleStopChannel)
	  {
	     return afDigitizerDll_LO_Trigger_SingleStopChannel_Get(m_Id, ref pSingleStopChannel);
      }

	  public int SingleStopChannel_Set(UInt16 singleStopChannel)
	  {
	     return afDigitizerDll_LO_Trigger_SingleStopChannel_Set(m_Id,  singleStopChannel);
      }

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_Mode_Get(IntPtr digitizerId, ref afDigitizerDll_lotmTriggerMode_t pTriggerMode);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_Mode_Set(IntPtr digitizerId, afDigitizerDll_lotmTriggerMode_t triggerMode);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_AddressedSource_Get(IntPtr digitizerId, ref afDigitizerDll_tsaTriggerSourceAddressed_t pAddressedSource);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_AddressedSource_Set(IntPtr digitizerId, afDigitizerDll_tsaTriggerSourceAddressed_t addressedSource);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleSource_Get(IntPtr digitizerId, ref afDigitizerDll_tssTriggerSourceSingle_t pTriggerSourceSingle);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleSource_Set(IntPtr digitizerId, afDigitizerDll_tssTriggerSourceSingle_t triggerSourceSingle);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleStartChannel_Get(IntPtr digitizerId, ref UInt16 pSingleStartChannel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleStartChannel_Set(IntPtr digitizerId, UInt16 singleStartChannel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleStopChannel_Get(IntPtr digitizerId, ref UInt16 pSingleStopChannel);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Trigger_SingleStopChannel_Set(IntPtr digitizerId, UInt16 singleStopChannel);
   }

   public class afDigitizerLOOptions
   {
      /// <summary>
      /// The same handle is kept as in the trigger class; the two objects do not share it through
      /// each other, so each must be given it.
      /// </summary>
      private IntPtr m_Id = new System.IntPtr();

	  internal afDigitizerLOOptions(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  public int AvailableCount_Get(ref UInt32 pAvailableCount)
	  {
	     return afDigitizerDll_LO_Options_AvailableCount_Get(m_Id, ref pAvailableCount);
      }

	  /// <summary>
	  /// OptionNumber is passed as a signed int here, while Information returns option numbers as
	  /// UInt32, so a caller moving a value between them must cast.
	  /// </summary>
	  public int CheckFitted(int OptionNumber, ref int pFitted)
	  {
	     return afDigitizerDll_LO_Options_CheckFitted(m_Id,  OptionNumber, ref pFitted);
      }

	  /// <summary>
	  /// The password is passed on as an unsigned 32-bit value without change; Enable and Disable
	  /// differ only in which export they call.
	  /// </summary>
	  public int Disable(UInt32 Password)
	  {
	     return afDigitizerDll_LO_Options_Disable(m_Id,  Password);
      }

	  public int Enable(UInt32 Password)
	  {
	     return afDigitizerDll_LO_Options_Enable(m_Id,  Password);
      }

	  /// <summary>
	  /// bufferlen sets both the StringBuilder capacity and the length given to the native call, so
	  /// bufferlen 256 means a 256-character buffer and 256 as the reported size. A negative
	  /// bufferlen makes the StringBuilder constructor throw before any native call.
	  /// </summary>
	  public int Information(int index, ref UInt32 pOptionNumber, ref string OptionDescriptionBuffer, int bufferlen)
	  {
         StringBuilder outOptionDescriptionBuffer = new StringBuilder(bufferlen);
 		 int functionResult = afDigitizerDll_LO_Options_Information(m_Id,  index, ref pOptionNumber, outOptionDescriptionBuffer, bufferlen);
         // The text is written back whatever status the call returned, so on an error it holds
         // whatever the builder contains at that point.
         OptionDescriptionBuffer = outOptionDescriptionBuffer.ToString();
 		 return functionResult;
	  }

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Options_AvailableCount_Get(IntPtr digitizerId, ref UInt32 pAvailableCount);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Options_Enable(IntPtr digitizerId, UInt32 Password);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Options_Disable(IntPtr digitizerId, UInt32 Password);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Options_CheckFitted(IntPtr digitizerId, int OptionNumber, ref int pFitted);

      /// <summary>
      /// With no CharSet given, the StringBuilder is marshalled as a writable ANSI character buffer
      /// that the native function fills in place.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_LO_Options_Information(IntPtr digitizerId, int index, ref UInt32 pOptionNumber, StringBuilder OptionDescriptionBuffer, int bufferlen);
   }
}
