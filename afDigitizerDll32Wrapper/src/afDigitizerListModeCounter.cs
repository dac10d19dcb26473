/*
 * Gives access to the list-mode counter address range and strobe source, and to per-channel
 * list-mode step settings, of one digitizer. Both classes store only the handle passed to their
 * internal constructor and forward each method straight to one afDigitizerDll.dll export,
 * returning its int status code. Reads come back through ref parameters that the native side
 * writes. The channel class adds a channel number to every call, so one instance serves all
 * channels. No value is cached, so every Get goes back to the native library.
 */
using System;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
   public class afDigitizerListModeCounter
   {
      /// <summary>
      /// The digitizer handle, set once in the constructor and sent as the first argument of every
      /// native call.
      /// </summary>
      private IntPtr m_Id = new System.IntPtr();

	  internal afDigitizerListModeCounter(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  /// <summary>
	  /// Addresses are 16-bit unsigned, from 0 to 65535, and are passed through without any
	  /// conversion.
	  /// </summary>
	  public int StartAddress_Get(ref UInt16 pStartAddress)
	  {
	     return afDigitizerDll_ListMode_Counter_StartAddress_Get(m_Id, ref pStartAddress);
      }

	  public int StartAddress_Set(UInt16 StartAddress)
	  {
	     return afDigitizerDll_ListMode_Counter_StartAddress_Set(m_Id,  StartAddress);
      }

	  public int StopAddress_Get(ref UInt16 pStopAddress)
	  {
	     return afDigitizerDll_ListMode_Counter_StopAddress_Get(m_Id, ref pStopAddress);
      }

	  /// <summary>
	  /// No check that StopAddress is at or after StartAddress happens here; any such rule lives on
	  /// the native side and shows only in the returned code.
	  /// </summary>
	  public int StopAddress_Set(UInt16 StopAddress)
	  {
	     return afDigitizerDll_ListMode_Counter_StopAddress_Set(m_Id,  StopAddress);
      }

	  public int StrobeSource_Get(ref afDigitizerDll_liCounterStrobe_t pCounterStrobeSrc)
	  {
	     return afDigitizerDll_ListMode_Counter_StrobeSource_Get(m_Id, ref pCounterStrobeSrc);
      }

	  /// <summary>
	  /// The strobe enum is marshalled as its underlying integer value.
	  /// </summary>
	  public int StrobeSource_Set(afDigitizerDll_liCounterStrobe_t CounterStrobeSrc)
	  {
	     return afDigitizerDll_ListMode_Counter_StrobeSource_Set(m_Id,  CounterStrobeSrc);
      }

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StartAddress_Get(IntPtr digitizerId, ref UInt16 pStartAddress);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StartAddress_Set(IntPtr digitizerId, UInt16 StartAddress);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StopAddress_Get(IntPtr digitizerId, ref UInt16 pStopAddress);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StopAddress_Set(IntPtr digitizerId, UInt16 StopAddress);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StrobeSource_Get(IntPtr digitizerId, ref afDigitizerDll_liCounterStrobe_t pCounterStrobeSrc);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Counter_StrobeSource_Set(IntPtr digitizerId, afDigitizerDll_liCounterStrobe_t CounterStrobeSrc);
   }

   public class afDigitizerListModeChannel
   {
      /// <summary>
      /// Holds the same kind of handle as the counter class; the channel number is not stored but
      /// taken on each call.
      /// </summary>
      private IntPtr m_Id = new System.IntPtr();

	  internal afDigitizerListModeChannel(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  /// <summary>
	  /// Flags such as discard and wait travel as 32-bit ints, not bool, so no true or false
	  /// conversion takes place. The caller supplies the integer the native function expects.
	  /// </summary>
	  public int DiscardSamples_Get(UInt16 channel, ref int pDiscard)
	  {
	     return afDigitizerDll_ListMode_Channel_DiscardSamples_Get(m_Id,  channel, ref pDiscard);
      }

	  public int DiscardSamples_Set(UInt16 channel, int discard)
	  {
	     return afDigitizerDll_ListMode_Channel_DiscardSamples_Set(m_Id,  channel,  discard);
      }

	  public int DiscardSamplesUntilReTrig_Get(UInt16 channel, ref int pDiscard)
	  {
	     return afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Get(m_Id,  channel, ref pDiscard);
      }

	  public int DiscardSamplesUntilReTrig_Set(UInt16 channel, int discard)
	  {
	     return afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Set(m_Id,  channel,  discard);
      }

	  /// <summary>
	  /// The dwell is a UInt32 count of samples, so it ranges from 0 to 4294967295; the wrapper
	  /// does not convert it to a time.
	  /// </summary>
	  public int DwellInSamples_Get(UInt16 channel, ref UInt32 pDwellInSamples)
	  {
	     return afDigitizerDll_ListMode_Channel_DwellInSamples_Get(m_Id,  channel, ref pDwellInSamples);
      }

	  public int DwellInSamples_Set(UInt16 channel, UInt32 dwellInSamples)
	  {
	     return afDigitizerDll_ListMode_Channel_DwellInSamples_Set(m_Id,  channel,  dwellInSamples);
      }

	  /// <summary>
	  /// The channel argument is not checked against any channel count here; an out-of-range value
	  /// reaches the native function and only its status reports it.
	  /// </summary>
	  public int WaitForReTrig_Get(UInt16 channel, ref int pWait)
	  {
	     return afDigitizerDll_ListMode_Channel_WaitForReTrig_Get(m_Id,  channel, ref pWait);
      }

	  public int WaitForReTrig_Set(UInt16 channel, int wait)
	  {
	     return afDigitizerDll_ListMode_Channel_WaitForReTrig_Set(m_Id,  channel,  wait);
      }

      /// <summary>
      /// The externs are public, so callers can skip the instance methods and call the exports
      /// directly with any handle.
      /// </summary>
      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DwellInSamples_Get(IntPtr digitizerId, UInt16 channel, ref UInt32 pDwellInSamples);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DwellInSamples_Set(IntPtr digitizerId, UInt16 channel, UInt32 dwellInSamples);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_WaitForReTrig_Get(IntPtr digitizerId, UInt16 channel, ref int pWait);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_WaitForReTrig_Set(IntPtr digitizerId, UInt16 channel, int wait);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DiscardSamples_Get(IntPtr digitizerId, UInt16 channel, ref int pDiscard);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DiscardSamples_Set(IntPtr digitizerId, UInt16 channel, int discard);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Get(IntPtr digitizerId, UInt16 channel, ref int pDiscard);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_ListMode_Channel_DiscardSamplesUntilReTrig_Set(IntPtr digitizerId, UInt16 channel, int discard);
   }
}
