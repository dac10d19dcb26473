/*
 * Wraps the native error-event controls for one digitizer handle. Each method makes one call to
 * the matching afDigitizerDll.dll export, passes the stored handle first, and returns the native
 * int status code unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
   public class afDigitizerEventOnError
   {
      private IntPtr m_Id = new System.IntPtr();
      /// <summary>
      /// Holds the last delegate given to Handler_Set so it stays reachable while this object
      /// lives; a later Handler_Set replaces it.
      /// </summary>
      private afDigitizerErrorWarningEventHandler_t m_Handler;

	  public afDigitizerEventOnError(IntPtr pId)
      {
 		m_Id = pId;
	  }

	  public int Enable_Get(ref int pRaiseEvents)
	  {
	     return afDigitizerDll_EventOnError_Enable_Get(m_Id, ref pRaiseEvents);
      }

	  public int Enable_Set(int raiseEvents)
	  {
	     return afDigitizerDll_EventOnError_Enable_Set(m_Id,  raiseEvents);
      }

	  /// <summary>
	  /// The delegate is stored before the native call, so it is kept even if the returned status
	  /// signals failure.
	  /// </summary>
	  public int Handler_Set(afDigitizerErrorWarningEventHandler_t handler, int handlerId)
	  {
	     m_Handler = handler;
	     return afDigitizerDll_EventOnError_Handler_Set(m_Id,  handler, handlerId);
      }

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_EventOnError_Enable_Get(IntPtr digitizerId, ref int pRaiseEvents);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_EventOnError_Enable_Set(IntPtr digitizerId, int raiseEvents);

      [DllImport("afDigitizerDll.dll")]
      public static extern int afDigitizerDll_EventOnError_Handler_Set(IntPtr digitizerId, afDigitizerErrorWarningEventHandler_t handler, int handlerId);
   }
}
