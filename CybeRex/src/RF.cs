/*
 * Exposes one channel's RF settings (frequency, level, their Min and Max values, leveling mode and
 * output enable) and value-changed notifications for frequency and level. Each access is forwarded
 * to one of three parallel sets of ExternalMethods functions, for ArbSeq, Manual or Hopping
 * channels. Every accessor asks GetClassPath() for the current path and picks the family whose
 * function-name literal contains that path as a substring, passing instrumentID plus that family's
 * channel id. If no literal matches, nothing is called and getters return their initial default.
 * Notifications work in a fixed order: an Enable_*_Event call first sets the matching EnableEvents
 * flag, then registers a private delegate that raises the public event with the handler id it
 * receives.
 */
using System;
using System.Runtime.CompilerServices;

namespace CybeRex
{
	/// <summary>
	/// Takes instrumentID, ArbSeqChannelId, ManualChannelId, HoppingChannelId, GetClassPath and
	/// m_className from AfSigSourceNETBase; none of them are declared here.
	/// </summary>
	public class RF : AfSigSourceNETBase
	{
		/// <summary>
		/// Internal, so only code in this assembly can create an RF; the id and parent go straight
		/// to the base constructor, and m_className is assigned after the base constructor has run.
		/// </summary>
		internal RF(int instrumentId, AfSigSourceNETBase parent)
			: base(instrumentId, parent)
		{
			m_className = "RF";
		}


			/// <summary>
			/// Backing delegate for Frequency_MaxChanged. It is null until something subscribes,
			/// and only Frequency_Max_EventCb_SetFunc invokes it.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Frequency_MaxChangedEvent;
			/// <summary>
			/// Holds the forwarding delegate handed to the external registration, so it stays
			/// reachable as long as this object does and is not collected while it may still be
			/// called. Each InitializeFrequency_Max_EventCb_Set call overwrites it with a new
			/// instance.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbFrequency_Max_EventCb_Set;
			
			/// <summary>
			/// Registers a callback supplied by the caller instead of this class's own forwarder,
			/// so callbacks arriving through it do not raise Frequency_MaxChanged. Unlike the
			/// Initialize path, a nonzero code is passed to HandleError before being returned.
			/// </summary>
			internal int Frequency_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				// The literal must contain the class path, not the other way round. A path of
				// afSigSourceLib_Manual_Channels_RF fails this test but is a substring of the
				// Manual literal below, so only the Manual call runs. If a path matched several
				// literals, this ArbSeq branch, being tested first, would win.
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, ArbSeqChannelId, maxCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, ManualChannelId, maxCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, HoppingChannelId, maxCb, handlerId);
				}
				
				// errCode is still 0 when no branch matched, so an unrecognised class path returns
				// 0 without reaching HandleError.
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// The Synchronized accessors lock on this instance, so two threads adding or removing
			/// handlers at once cannot overwrite each other's change to the combined delegate.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Frequency_MaxChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Frequency_MaxChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Frequency_MaxChangedEvent -= value; }
			}
			
			/// <summary>
			/// Builds a fresh forwarder bound to Frequency_Max_EventCb_SetFunc, stores it, and
			/// registers it with whichever channel family matches. The raw code is returned without
			/// HandleError, so the result of Enable_Frequency_Max_Event is the only place a failure
			/// shows up.
			/// </summary>
			private int InitializeFrequency_Max_EventCb_Set(int handlerId)
			{
				// Assigned before the external call so the registered delegate is referenced from
				// a field rather than only from a local.
				mCbFrequency_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Frequency_Max_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, ArbSeqChannelId, mCbFrequency_Max_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, ManualChannelId, mCbFrequency_Max_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Max_EventCb_Set(instrumentID, HoppingChannelId, mCbFrequency_Max_EventCb_Set, handlerId);
				}
				
				// Yields 0 both for a successful registration and for a class path that matched no
				// family.
				return errCode;
			}
			
			/// <summary>
			/// Target of the registered delegate. It passes the handler id to every current
			/// subscriber and does nothing when there are none.
			/// </summary>
			private void Frequency_Max_EventCb_SetFunc(int handlerId)
			{
				if (Frequency_MaxChangedEvent != null)
					Frequency_MaxChangedEvent(handlerId);
			}
			
			/// <summary>
			/// The order matters: the Frequency_EnableEvents setter runs first and dispatches on
			/// its own, with its code going through HandleError; registration follows. The flag is
			/// not cleared if registration then returns a nonzero code.
			/// </summary>
			public int Enable_Frequency_Max_Event(int handlerId)
			{
				Frequency_EnableEvents = true;
				return InitializeFrequency_Max_EventCb_Set(handlerId);
			}
			
			
		/// <summary>
		/// Both accessors send the family-matched call's return code to HandleError
		/// unconditionally, including a code of 0.
		/// </summary>
		public double Frequency
		{
			get
			{
				string className = GetClassPath();
				// Stays 0 if no family literal contains the class path.
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
			set
			{
				// With no matching family the assigned value is dropped without any call or error.
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Set(instrumentID, ArbSeqChannelId, value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Set(instrumentID, ManualChannelId, value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Set(instrumentID, HoppingChannelId, value));
				}
			}
		}
		
		
			/// <summary>
			/// A single flag shared by all three Frequency events. Each Enable_Frequency_*_Event
			/// sets it to true, and nothing in this class sets it back to false. Values cross the
			/// boundary as AFBOOL and are converted with ToBool and ToAfBool.
			/// </summary>
			internal bool Frequency_EnableEvents
			{
				get
				{
					string className = GetClassPath();
					// AFBOOL.False is what the getter reports when no family matched.
					AFBOOL afValue = AFBOOL.False;
					
					if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents_Get(instrumentID, ArbSeqChannelId, ref afValue));
					}
					else if ("afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents_Get(instrumentID, ManualChannelId, ref afValue));
					}
					else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents_Get(instrumentID, HoppingChannelId, ref afValue));
					}

					return afValue.ToBool();
				}
				set
				{
					string className = GetClassPath();
					// Converted once, before dispatch, so every branch sends the same AFBOOL.
					AFBOOL afValue = value.ToAfBool();
				
					if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_EnableEvents_Set(instrumentID, ArbSeqChannelId, afValue));
					}
					else if ("afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_EnableEvents_Set(instrumentID, ManualChannelId, afValue));
					}
					else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_EnableEvents_Set(instrumentID, HoppingChannelId, afValue));
					}
				}
			}
		/// <summary>
		/// Read-only; the getter dispatches to the family's Frequency_Max_Get and returns 0 when
		/// nothing matches. Frequency_MaxChanged reports changes only after
		/// Enable_Frequency_Max_Event.
		/// </summary>
		public double Frequency_Max
		{
			get
			{
				string className = GetClassPath();
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Max_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Max_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Max_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
		}
		/// <summary>
		/// Read-only counterpart of Frequency_Max, with the same dispatch and the same 0 default.
		/// </summary>
		public double Frequency_Min
		{
			get
			{
				string className = GetClassPath();
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Min_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Min_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
		}

			/// <summary>
			/// Backing delegate for Frequency_MinChanged, invoked only by
			/// Frequency_Min_EventCb_SetFunc.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Frequency_MinChangedEvent;
			/// <summary>
			/// Keeps the Frequency_Min forwarder reachable after registration; it is replaced on
			/// every InitializeFrequency_Min_EventCb_Set call.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbFrequency_Min_EventCb_Set;
			
			/// <summary>
			/// Registers an outside callback for Frequency_Min changes; Frequency_MinChanged is not
			/// raised through it. A nonzero result goes to HandleError and is then returned.
			/// </summary>
			internal int Frequency_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, ArbSeqChannelId, minCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, ManualChannelId, minCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, HoppingChannelId, minCb, handlerId);
				}
				
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// Locks on this instance for add and remove, as the other events here do.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Frequency_MinChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Frequency_MinChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Frequency_MinChangedEvent -= value; }
			}
			
			/// <summary>
			/// The raw code is returned without HandleError, so the caller must check it.
			/// </summary>
			private int InitializeFrequency_Min_EventCb_Set(int handlerId)
			{
				mCbFrequency_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Frequency_Min_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, ArbSeqChannelId, mCbFrequency_Min_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, ManualChannelId, mCbFrequency_Min_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Min_EventCb_Set(instrumentID, HoppingChannelId, mCbFrequency_Min_EventCb_Set, handlerId);
				}
				
				return errCode;
			}
			
			/// <summary>
			/// Forwards the handler id to Frequency_MinChanged subscribers, if there are any.
			/// </summary>
			private void Frequency_Min_EventCb_SetFunc(int handlerId)
			{
				if (Frequency_MinChangedEvent != null)
					Frequency_MinChangedEvent(handlerId);
			}
			
			/// <summary>
			/// Frequency_EnableEvents is shared, so this also sets the flag used by the Max and
			/// Value events before registering the Min forwarder.
			/// </summary>
			public int Enable_Frequency_Min_Event(int handlerId)
			{
				Frequency_EnableEvents = true;
				return InitializeFrequency_Min_EventCb_Set(handlerId);
			}
			
			
			/// <summary>
			/// Backing delegate for Frequency_ValueChanged, raised from
			/// Frequency_Value_EventCb_SetFunc.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Frequency_ValueChangedEvent;
			/// <summary>
			/// Field-held forwarder for Frequency value changes, kept so the registered delegate is
			/// not collected.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbFrequency_Value_EventCb_Set;
			
			/// <summary>
			/// Same shape as the Min and Max variants: the caller's callback is registered, and a
			/// nonzero code is handed to HandleError and returned.
			/// </summary>
			internal int Frequency_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, ArbSeqChannelId, valueCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, ManualChannelId, valueCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, HoppingChannelId, valueCb, handlerId);
				}
				
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// Subscribing alone registers nothing; the forwarder only runs after
			/// Enable_Frequency_Value_Event.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Frequency_ValueChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Frequency_ValueChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Frequency_ValueChangedEvent -= value; }
			}
			
			/// <summary>
			/// Creates and stores the Value forwarder, then dispatches on the class path; 0 comes
			/// back both on success and when no family matched.
			/// </summary>
			private int InitializeFrequency_Value_EventCb_Set(int handlerId)
			{
				mCbFrequency_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Frequency_Value_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, ArbSeqChannelId, mCbFrequency_Value_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, ManualChannelId, mCbFrequency_Value_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Frequency_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Frequency_Value_EventCb_Set(instrumentID, HoppingChannelId, mCbFrequency_Value_EventCb_Set, handlerId);
				}
				
				return errCode;
			}
			
			/// <summary>
			/// Passes the handler id through unchanged; the changed value itself is not delivered,
			/// so subscribers read Frequency if they need it.
			/// </summary>
			private void Frequency_Value_EventCb_SetFunc(int handlerId)
			{
				if (Frequency_ValueChangedEvent != null)
					Frequency_ValueChangedEvent(handlerId);
			}
			
			/// <summary>
			/// Sets the shared Frequency_EnableEvents flag, then returns the registration code.
			/// </summary>
			public int Enable_Frequency_Value_Event(int handlerId)
			{
				Frequency_EnableEvents = true;
				return InitializeFrequency_Value_EventCb_Set(handlerId);
			}
			
			
		/// <summary>
		/// Dispatches exactly like Frequency. The getter yields 0 when no family matches, and the
		/// setter then drops the value.
		/// </summary>
		public double Level
		{
			get
			{
				string className = GetClassPath();
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
			set
			{
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Set(instrumentID, ArbSeqChannelId, value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Set(instrumentID, ManualChannelId, value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Set(instrumentID, HoppingChannelId, value));
				}
			}
		}
		
		
			/// <summary>
			/// Shared by the three Level events in the same way Frequency_EnableEvents is shared by
			/// the Frequency events; only the Enable_Level_*_Event methods set it here, always to
			/// true.
			/// </summary>
			internal bool Level_EnableEvents
			{
				get
				{
					string className = GetClassPath();
					// Returned unchanged, as false, when the class path matches none of the three
					// literals.
					AFBOOL afValue = AFBOOL.False;
					
					if ("afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents_Get(instrumentID, ArbSeqChannelId, ref afValue));
					}
					else if ("afSigSourceLib_Manual_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_EnableEvents_Get(instrumentID, ManualChannelId, ref afValue));
					}
					else if ("afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents_Get(instrumentID, HoppingChannelId, ref afValue));
					}

					return afValue.ToBool();
				}
				set
				{
					string className = GetClassPath();
					// Converted before dispatch; an unmatched path sends nothing.
					AFBOOL afValue = value.ToAfBool();
				
					if ("afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_EnableEvents_Set(instrumentID, ArbSeqChannelId, afValue));
					}
					else if ("afSigSourceLib_Manual_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_EnableEvents_Set(instrumentID, ManualChannelId, afValue));
					}
					else if ("afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents".Contains(className))
					{
						afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_EnableEvents_Set(instrumentID, HoppingChannelId, afValue));
					}
				}
			}
		/// <summary>
		/// Read-only; returns 0 when no family matches.
		/// </summary>
		public double Level_Max
		{
			get
			{
				string className = GetClassPath();
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Max_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Max_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Max".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Max_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
		}
		/// <summary>
		/// Read-only; as with Level_Max, HandleError receives every return code, including 0.
		/// </summary>
		public double Level_Min
		{
			get
			{
				string className = GetClassPath();
				double value = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Min_Get(instrumentID, ArbSeqChannelId, ref value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Min_Get(instrumentID, ManualChannelId, ref value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Min".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Min_Get(instrumentID, HoppingChannelId, ref value));
				}

				return value;
			}
		}
		/// <summary>
		/// Both accessors pass the enum straight through to the external Get/Set functions without
		/// conversion.
		/// </summary>
		public afSigSourceNETEnum.rflmRFLevelingMode_t LevelingMode
		{
			get
			{
				string className = GetClassPath();
				// rflmClosedLoop is the result when the class path matches no family, so it cannot
				// be told apart from a real closed-loop reading.
				afSigSourceNETEnum.rflmRFLevelingMode_t type = afSigSourceNETEnum.rflmRFLevelingMode_t.rflmClosedLoop;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_LevelingMode_Get(instrumentID, ArbSeqChannelId, ref type));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_LevelingMode_Get(instrumentID, ManualChannelId, ref type));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_LevelingMode_Get(instrumentID, HoppingChannelId, ref type));
				}

				return type;
			}
			set
			{
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_LevelingMode_Set(instrumentID, ArbSeqChannelId, value));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_LevelingMode_Set(instrumentID, ManualChannelId, value));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_LevelingMode".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_LevelingMode_Set(instrumentID, HoppingChannelId, value));
				}
			}
		}

			/// <summary>
			/// Backing delegate for Level_MaxChanged, invoked only from Level_Max_EventCb_SetFunc.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Level_MaxChangedEvent;
			/// <summary>
			/// Keeps the registered Level_Max forwarder referenced from this object; it is replaced
			/// on each InitializeLevel_Max_EventCb_Set call.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Max_EventCb_Set;
			
			/// <summary>
			/// Registers an outside callback for Level_Max changes. A nonzero code is passed to
			/// HandleError, and the code is returned in every case.
			/// </summary>
			internal int Level_Max_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Max_EventCb_Set(instrumentID, ArbSeqChannelId, maxCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Max_EventCb_Set(instrumentID, ManualChannelId, maxCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Max_EventCb_Set(instrumentID, HoppingChannelId, maxCb, handlerId);
				}
				
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// Synchronized add and remove lock on this instance.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Level_MaxChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Level_MaxChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Level_MaxChangedEvent -= value; }
			}
			
			/// <summary>
			/// Stores a new forwarder and registers it; no HandleError here, so the raw code
			/// reaches Enable_Level_Max_Event's caller.
			/// </summary>
			private int InitializeLevel_Max_EventCb_Set(int handlerId)
			{
				mCbLevel_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Level_Max_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Max_EventCb_Set(instrumentID, ArbSeqChannelId, mCbLevel_Max_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Max_EventCb_Set(instrumentID, ManualChannelId, mCbLevel_Max_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Max_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Max_EventCb_Set(instrumentID, HoppingChannelId, mCbLevel_Max_EventCb_Set, handlerId);
				}
				
				return errCode;
			}
			
			/// <summary>
			/// Raises Level_MaxChanged with the handler id, or does nothing when it has no
			/// subscribers.
			/// </summary>
			private void Level_Max_EventCb_SetFunc(int handlerId)
			{
				if (Level_MaxChangedEvent != null)
					Level_MaxChangedEvent(handlerId);
			}
			
			/// <summary>
			/// Sets Level_EnableEvents first, then registers. The flag stays set even if
			/// registration returns a nonzero code.
			/// </summary>
			public int Enable_Level_Max_Event(int handlerId)
			{
				Level_EnableEvents = true;
				return InitializeLevel_Max_EventCb_Set(handlerId);
			}
			
			
			/// <summary>
			/// Backing delegate for Level_MinChanged.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Level_MinChangedEvent;
			/// <summary>
			/// Field reference for the Level_Min forwarder so it outlives the registration call.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Min_EventCb_Set;
			
			/// <summary>
			/// Caller-supplied callback variant for Level_Min; nonzero codes go through HandleError
			/// before being returned.
			/// </summary>
			internal int Level_Min_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Min_EventCb_Set(instrumentID, ArbSeqChannelId, minCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Min_EventCb_Set(instrumentID, ManualChannelId, minCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Min_EventCb_Set(instrumentID, HoppingChannelId, minCb, handlerId);
				}
				
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// Same per-instance locking as the other events.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Level_MinChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Level_MinChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Level_MinChangedEvent -= value; }
			}
			
			/// <summary>
			/// Returns 0 for success and also for an unmatched class path.
			/// </summary>
			private int InitializeLevel_Min_EventCb_Set(int handlerId)
			{
				mCbLevel_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Level_Min_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Min_EventCb_Set(instrumentID, ArbSeqChannelId, mCbLevel_Min_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Min_EventCb_Set(instrumentID, ManualChannelId, mCbLevel_Min_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Min_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Min_EventCb_Set(instrumentID, HoppingChannelId, mCbLevel_Min_EventCb_Set, handlerId);
				}
				
				return errCode;
			}
			
			/// <summary>
			/// Delivers the handler id to Level_MinChanged subscribers if any are attached.
			/// </summary>
			private void Level_Min_EventCb_SetFunc(int handlerId)
			{
				if (Level_MinChangedEvent != null)
					Level_MinChangedEvent(handlerId);
			}
			
			/// <summary>
			/// Also sets the flag used by the Level Max and Value events, since Level_EnableEvents
			/// is shared.
			/// </summary>
			public int Enable_Level_Min_Event(int handlerId)
			{
				Level_EnableEvents = true;
				return InitializeLevel_Min_EventCb_Set(handlerId);
			}
			
			
			/// <summary>
			/// Backing delegate for Level_ValueChanged.
			/// </summary>
			private ExternalMethods.RangedPropertyChangedHandler Level_ValueChangedEvent;
			/// <summary>
			/// Keeps the Level value forwarder reachable while registered; it is overwritten on
			/// re-initialisation.
			/// </summary>
			private afSigSourceNETEnum.vcValueChangedType_t mCbLevel_Value_EventCb_Set;
			
			/// <summary>
			/// Registers a caller's callback for Level value changes; a nonzero code is handed to
			/// HandleError and returned.
			/// </summary>
			internal int Level_Value_EventCb_Set(afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId)
			{
				string className = GetClassPath();
				int errCode = 0;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Value_EventCb_Set(instrumentID, ArbSeqChannelId, valueCb, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Value_EventCb_Set(instrumentID, ManualChannelId, valueCb, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Value_EventCb_Set(instrumentID, HoppingChannelId, valueCb, handlerId);
				}
				
				if (errCode != 0)
					afSigSourceNET.HandleError(errCode);
			
			    return errCode;
			}
			
			/// <summary>
			/// Subscribers receive only a handler id; the new level has to be read from Level.
			/// </summary>
			public event ExternalMethods.RangedPropertyChangedHandler Level_ValueChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add { Level_ValueChangedEvent += value; }
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove { Level_ValueChangedEvent -= value; }
			}
			
			/// <summary>
			/// Builds and stores the forwarder, then dispatches; the code is returned raw.
			/// </summary>
			private int InitializeLevel_Value_EventCb_Set(int handlerId)
			{
				mCbLevel_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Level_Value_EventCb_SetFunc);
				int errCode = 0;
				string className = GetClassPath();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_Level_Value_EventCb_Set(instrumentID, ArbSeqChannelId, mCbLevel_Value_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Manual_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Manual_Channels_RF_Level_Value_EventCb_Set(instrumentID, ManualChannelId, mCbLevel_Value_EventCb_Set, handlerId);
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_Level_Value_EventCb_Set".Contains(className))
				{
					errCode = ExternalMethods.afSigSourceLib_Hopping_Channels_RF_Level_Value_EventCb_Set(instrumentID, HoppingChannelId, mCbLevel_Value_EventCb_Set, handlerId);
				}
				
				return errCode;
			}
			
			/// <summary>
			/// Forwards to Level_ValueChanged subscribers and does nothing without them.
			/// </summary>
			private void Level_Value_EventCb_SetFunc(int handlerId)
			{
				if (Level_ValueChangedEvent != null)
					Level_ValueChangedEvent(handlerId);
			}
			
			/// <summary>
			/// Sets Level_EnableEvents, then returns the registration code from
			/// InitializeLevel_Value_EventCb_Set.
			/// </summary>
			public int Enable_Level_Value_Event(int handlerId)
			{
				Level_EnableEvents = true;
				return InitializeLevel_Value_EventCb_Set(handlerId);
			}
			
		/// <summary>
		/// A bool on the .NET side, sent and received as AFBOOL through the family-matched
		/// OutputEnable Get/Set functions.
		/// </summary>
		public bool OutputEnable
		{
			get
			{
				string className = GetClassPath();
				// Reported as false when no family matched, the same result as a real false
				// reading.
				AFBOOL afValue = AFBOOL.False;
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_OutputEnable_Get(instrumentID, ArbSeqChannelId, ref afValue));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_OutputEnable_Get(instrumentID, ManualChannelId, ref afValue));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_OutputEnable_Get(instrumentID, HoppingChannelId, ref afValue));
				}

				return afValue.ToBool();
			}
			set
			{
				string className = GetClassPath();
				// Converted before the dispatch; with no matching family nothing is sent and no
				// error is raised.
				AFBOOL afValue = value.ToAfBool();
				
				if ("afSigSourceLib_ArbSeq_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_ArbSeq_Channels_RF_OutputEnable_Set(instrumentID, ArbSeqChannelId, afValue));
				}
				else if ("afSigSourceLib_Manual_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_RF_OutputEnable_Set(instrumentID, ManualChannelId, afValue));
				}
				else if ("afSigSourceLib_Hopping_Channels_RF_OutputEnable".Contains(className))
				{
					afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Channels_RF_OutputEnable_Set(instrumentID, HoppingChannelId, afValue));
				}
			}
		}
	}
}
