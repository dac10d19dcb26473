/*
 * Exposes one modulator of a signal-source instrument as .NET properties and change events, and
 * forwards every get, set and callback registration to a flat function on ExternalMethods. Each
 * member first asks GetClassPath() for a location string, then picks its target by testing which
 * literal function name contains that string. This lets the same object serve hopping and
 * manual-channel setups, and for most non-deviation members also AM and PM modulators, passing
 * instrumentID plus ManualChannelId and the matching modulator id. Change events follow a fixed
 * order: Enable_*_Event switches on the shared EnableEvents flag for its property group, then
 * registers a delegate stored in a field, and that delegate's relay raises the public event.
 */
using System;

namespace CybeRex
{
 public partial class FMModulator : AfSigSourceNETBase
 {

  /// <summary>
  /// Forwards the instrument id and parent to AfSigSourceNETBase; this part of the class adds no
  /// state of its own apart from the callback delegate fields declared further down.
  /// </summary>
  internal FMModulator(int instrumentId, AfSigSourceNETBase parent) : base(instrumentId, parent) {}

  /// <summary>
  /// Registers a caller-supplied delegate for Deviation maximum changes, routed to the hopping or
  /// manual-channel FM function chosen from GetClassPath(). Unlike
  /// InitializeDeviation_Max_EventCb_Set, it does not store the delegate, so keeping it reachable
  /// is up to the caller.
  /// </summary>
  internal int Deviation_Max_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId )
  {
   // The location is read again on every call rather than cached, so each call routes by whatever
   // GetClassPath() returns at that moment.
   string location = GetClassPath();
   int err = 0;
   // The test runs literal.Contains(location), not the other way round: a location matches when it
   // is a substring of the function name. For example, a location of
   // "afSigSourceLib_Hopping_Mod_FM_Modulators" is contained here, so the hopping variant runs
   // without a channel id.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_EventCb_Set( instrumentID , FMModulatorId, maxCb, handlerId );
   }
   else
   {
    // Reached only when the hopping literal did not contain the location; the manual-channel
    // variant also needs ManualChannelId to address the modulator inside a channel.
    if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, maxCb, handlerId );
    }
   }
   // When no literal contains the location, err keeps its initial 0, so no function is called and
   // HandleError is skipped as well.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   // The raw code is returned even after HandleError has seen it, so callers can still branch on
   // the value.
   return err;
  }

  /// <summary>
  /// Same routing and error handling as the maximum registration, but for the Deviation minimum
  /// callback.
  /// </summary>
  internal int Deviation_Min_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId )
  {
   string location = GetClassPath();
   int err = 0;
   // The first match wins, so a location contained in both literals always picks the hopping
   // function.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_EventCb_Set( instrumentID , FMModulatorId, minCb, handlerId );
   }
   else
   {
    // The manual-channel branch adds ManualChannelId ahead of FMModulatorId, matching the extra
    // argument that function takes.
    if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, minCb, handlerId );
    }
   }
   // A non-zero code from either branch goes to HandleError before being returned.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   return err;
  }

  /// <summary>
  /// Registers a caller-supplied delegate for changes to the Deviation value itself, using the same
  /// two-way hopping/manual dispatch.
  /// </summary>
  internal int Deviation_Value_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId )
  {
   string location = GetClassPath();
   int err = 0;
   // Only FM literals are tested here, so an AM or PM location matches neither and the call
   // returns 0 without doing anything.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Value_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Value_EventCb_Set( instrumentID , FMModulatorId, valueCb, handlerId );
   }
   else
   {
    // Only this manual-channel branch passes ManualChannelId.
    if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Value_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Value_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, valueCb, handlerId );
    }
   }
   // Mirrors the two registrations above: report first, then return the same code.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   return err;
  }

  /// <summary>
  /// Registers a caller-supplied delegate for internal-source rate maximum changes. Unlike the
  /// Deviation methods it checks six targets, hopping and manual for each of FM, AM and PM, so an
  /// AM or PM location also routes through this FM-named class.
  /// </summary>
  internal int IntSrc_Rate_Max_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t maxCb, int handlerId )
  {
   string location = GetClassPath();
   int err = 0;
   // The FM hopping literal is tested first; if a location is contained in several literals, this
   // top-to-bottom order decides which function receives the call.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , FMModulatorId, maxCb, handlerId );
   }
   else
   {
    // The AM branch passes AMModulatorId instead of FMModulatorId. A short location such as
    // "afSigSourceLib_Manual_Channels_Mod" would be contained in the AM, FM and PM manual literals
    // alike, and it lands here because AM is tested before FM.
    if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, maxCb, handlerId );
    }
    else
    {
     // Manual-channel FM is tested only after manual AM, so it is reached only for locations that
     // the AM literal does not contain.
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
     {
                   err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, maxCb, handlerId );
     }
     else
     {
      // The PM variants take PMModulatorId; the id argument always matches the modulator type in
      // the chosen function's name.
      if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
      {
                    err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, maxCb, handlerId );
      }
      else
      {
       // The hopping AM and PM variants take no channel id, only instrumentID and the modulator
       // id.
       if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
       {
                     err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , AMModulatorId, maxCb, handlerId );
       }
       else
       {
        // This is the last candidate; a location contained in none of the six leaves err at 0.
        if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
        {
                      err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , PMModulatorId, maxCb, handlerId );
        }
       }
      }
     }
    }
   }
   // Error reporting matches the other registrations: non-zero codes go to HandleError, and the
   // code is returned either way.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   return err;
  }

  /// <summary>
  /// Minimum-rate counterpart of IntSrc_Rate_Max_EventCb_Set, with the same six branches in the
  /// same order.
  /// </summary>
  internal int IntSrc_Rate_Min_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t minCb, int handlerId )
  {
   string location = GetClassPath();
   int err = 0;
   // As in the maximum version, FM hopping has precedence over every other match.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , FMModulatorId, minCb, handlerId );
   }
   else
   {
    // Manual AM uses ManualChannelId and AMModulatorId.
    if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, minCb, handlerId );
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
     {
                   err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, minCb, handlerId );
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
      {
                    err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, minCb, handlerId );
      }
      else
      {
       // Hopping AM is reached only after all three manual-channel literals have failed to contain
       // the location.
       if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
       {
                     err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , AMModulatorId, minCb, handlerId );
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
        {
                      err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , PMModulatorId, minCb, handlerId );
        }
       }
      }
     }
    }
   }
   // A zero return means either success or that no branch matched; the two cases cannot be told
   // apart from the value.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   return err;
  }

  /// <summary>
  /// Registers a caller-supplied delegate for changes to the internal-source rate value, with the
  /// same six-way order: hopping FM, manual AM, manual FM, manual PM, hopping AM, hopping PM.
  /// </summary>
  internal int IntSrc_Rate_Value_EventCb_Set( afSigSourceNETEnum.vcValueChangedType_t valueCb, int handlerId )
  {
   string location = GetClassPath();
   int err = 0;
   // This branch is chosen for any location contained in the hopping FM literal, before the others
   // are checked.
   if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
   {
         err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , FMModulatorId, valueCb, handlerId );
   }
   else
   {
    // Manual AM dispatch; the delegate and handlerId are passed through unchanged.
    if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
    {
                  err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, valueCb, handlerId );
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
     {
                   err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, valueCb, handlerId );
     }
     else
     {
      // Manual PM dispatch uses PMModulatorId.
      if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
      {
                    err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, valueCb, handlerId );
      }
      else
      {
       if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
       {
                     err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , AMModulatorId, valueCb, handlerId );
       }
       else
       {
        // Hopping PM is the final fallback test.
        if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
        {
                      err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , PMModulatorId, valueCb, handlerId );
        }
       }
      }
     }
    }
   }
   // Failures from any of the six calls are handled in this one place.
   if (err != 0) 
   {
    afSigSourceNET.HandleError(err);
   }
   return err;
  }







   /// <summary>
   /// Gets/Sets Deviation property.
   /// </summary>
   public double Deviation
   {
   // Reads the FM deviation for the hopping or manual-channel modulator chosen by GetClassPath();
   // only these two targets are tried.
   get
   {
    string location = GetClassPath();
    // This initial 0 is what the getter returns when neither literal contains the location,
    // because no function is called to overwrite it.
    double pvalue = 0;
    // On a match, the function fills pvalue by ref, and its return code goes straight to
    // HandleError.
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     // Each getter and setter passes every return code to HandleError, including zero, whereas the
     // EventCb_Set methods call it only for non-zero codes.
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
     }
    }
    // Returns whatever the chosen function wrote, or the initial 0.
    return pvalue;
   }
   // Writes the deviation through the same two-way routing; if neither literal contains the
   // location, no function is called and the value is not stored anywhere.
   set
   {
    string location = GetClassPath();
    // The hopping variant addresses the modulator by FMModulatorId alone.
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation".Contains(location))
    {
     afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Set( instrumentID, FMModulatorId, value ));
    }
    else
    {
     // The manual variant needs ManualChannelId as well.
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation".Contains(location))
     {
      afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Set( instrumentID, ManualChannelId, FMModulatorId, value ));
     }
    }
   }
  }

   /// <summary>
   /// Gets and sets event triggering for the Deviation change events.
   /// </summary>
   internal bool Deviation_EnableEvents
   {
    // Reads the single flag that gates all three Deviation change events (Max, Min and Value), so
    // it is shared by every Enable_Deviation_*_Event.
    get
    {
     string location = GetClassPath();
     // Starts as False, so an unmatched location reads as "events disabled".
     AFBOOL val = AFBOOL.False;
     if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents".Contains(location))
     {
     
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents_Get(instrumentID, FMModulatorId, ref val));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents".Contains(location))
      {

       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents_Get(instrumentID, ManualChannelId, FMModulatorId, ref val));
      }
     }
     // Converts the library's AFBOOL to bool with ToBool.
     return val.ToBool();
    }
    // Turning this flag on or off affects every Deviation event at once, not just the one whose
    // Enable method set it.
    set
    {
     string location = GetClassPath();
     // The conversion happens once before dispatch, so the same AFBOOL goes to whichever function
     // matches.
     AFBOOL val = value.ToAfBool();
     if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents".Contains(location))
     {
     
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_EnableEvents_Set(instrumentID, FMModulatorId, val));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents".Contains(location))
      {

       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_EnableEvents_Set(instrumentID, ManualChannelId, FMModulatorId, val));
      }
     }
    }
   }

   /// <summary> 
   /// Gets Deviation_Max property.
   /// </summary>
   public double Deviation_Max
   {
   // Reads the upper limit for Deviation; it is read-only here, with the same hopping/manual FM
   // routing and a 0 default when nothing matches.
   get
   {
    string location = GetClassPath();
    // Stays 0 unless a matching function writes it.
    double pvalue = 0;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
     }
    }
    // The caller receives the raw limit, and no clamping of Deviation against it happens in this
    // class.
    return pvalue;
   }
  }

   /// <summary> 
   /// Gets Deviation_Min property.
   /// </summary>
   public double Deviation_Min
   {
   // Reads the lower limit for Deviation, routed exactly as Deviation_Max.
   get
   {
    string location = GetClassPath();
    double pvalue = 0;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
     }
    }
    // Returns 0 when neither FM literal contains the location.
    return pvalue;
   }
  }

    /// <summary>
    /// This chanel event is raised when Deviation Max changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler Deviation_MaxChanged;
/// <summary>
/// Holds the delegate that InitializeDeviation_Max_EventCb_Set registers, so it stays reachable for
/// as long as this object does. A delegate kept only in a local variable could be garbage-collected
/// after registration while the callee might still invoke it.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Max_EventCb_Set;
/// <summary>
/// Builds the relay delegate and registers it for Deviation maximum changes. Unlike
/// Deviation_Max_EventCb_Set, it returns the code without calling HandleError.
/// </summary>
private int InitializeDeviation_Max_EventCb_Set(int handlerId)
{
    // A new delegate replaces the field on each call, so calling Enable twice re-registers and the
    // previous delegate object loses this reference.
    mCbDeviation_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Deviation_Max_EventCb_SetFunc);
	int err = 0;
	// The field is assigned before the location is resolved, so it is set even when no branch
	// matches.
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Max_EventCb_Set( instrumentID , FMModulatorId, mCbDeviation_Max_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Max_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbDeviation_Max_EventCb_Set, handlerId );
		}
	}
	// Zero covers both success and an unmatched location.
	return err;
}

 /// <summary>
 /// Invoked with the registered handlerId whenever the maximum changes, and passes that id on to
 /// subscribers of Deviation_MaxChanged. No value travels with the event, so subscribers must read
 /// Deviation_Max themselves.
 /// </summary>
 private void Deviation_Max_EventCb_SetFunc(int handlerId)
{
    // Without this null check, a callback arriving while nobody has subscribed would throw a
    // NullReferenceException.
    if (Deviation_MaxChanged != null)
        Deviation_MaxChanged(handlerId);
}

/// <summary>
/// Enables the Deviation_Max change event.
/// </summary>
public int Enable_Deviation_Max_Event(int handlerId)
{
    // The shared Deviation flag is switched on first, through the property setter, which reports
    // its own error code; only then is the callback registered.
    Deviation_EnableEvents = true;
    // The registration's code is returned without going through HandleError, so callers should
    // check for non-zero.
    return InitializeDeviation_Max_EventCb_Set(handlerId);
}



    /// <summary>
    /// This chanel event is raised when Deviation Min changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler Deviation_MinChanged;
/// <summary>
/// Keeps the minimum-change relay delegate reachable for the same reason as the maximum field
/// above.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Min_EventCb_Set;
/// <summary>
/// Same order as the maximum version: build the delegate, store it, and register it with the
/// hopping or manual FM function.
/// </summary>
private int InitializeDeviation_Min_EventCb_Set(int handlerId)
{
    // Replaced on every call, like mCbDeviation_Max_EventCb_Set.
    mCbDeviation_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Deviation_Min_EventCb_SetFunc);
	int err = 0;
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Min_EventCb_Set( instrumentID , FMModulatorId, mCbDeviation_Min_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Min_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbDeviation_Min_EventCb_Set, handlerId );
		}
	}
	// Returned raw; this method does not call HandleError.
	return err;
}

 /// <summary>
 /// Relays the minimum-change callback to Deviation_MinChanged, passing handlerId and no value.
 /// </summary>
 private void Deviation_Min_EventCb_SetFunc(int handlerId)
{
    // Skips the invocation when there are no subscribers.
    if (Deviation_MinChanged != null)
        Deviation_MinChanged(handlerId);
}

/// <summary>
/// Enables the Deviation_Min change event.
/// </summary>
public int Enable_Deviation_Min_Event(int handlerId)
{
    // This sets the same flag that the Max and Value enables use.
    Deviation_EnableEvents = true;
    // Callers receive the registration code directly.
    return InitializeDeviation_Min_EventCb_Set(handlerId);
}



    /// <summary>
    /// This chanel event is raised when Deviation Value changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler Deviation_ValueChanged;
/// <summary>
/// Keeps the value-change relay delegate reachable between registration and callback.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbDeviation_Value_EventCb_Set;
/// <summary>
/// Registers the relay for Deviation value changes via the hopping or manual FM function and
/// returns the code unhandled.
/// </summary>
private int InitializeDeviation_Value_EventCb_Set(int handlerId)
{
    // Each call creates a fresh delegate that overwrites the previous one.
    mCbDeviation_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(Deviation_Value_EventCb_SetFunc);
	int err = 0;
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Value_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_Deviation_Value_EventCb_Set( instrumentID , FMModulatorId, mCbDeviation_Value_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Value_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_Deviation_Value_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbDeviation_Value_EventCb_Set, handlerId );
		}
	}
	// Zero is returned both on success and when no branch matched.
	return err;
}

 /// <summary>
 /// Raises Deviation_ValueChanged with handlerId; subscribers read Deviation for the new value.
 /// </summary>
 private void Deviation_Value_EventCb_SetFunc(int handlerId)
{
    // Guards against a callback arriving with no subscribers.
    if (Deviation_ValueChanged != null)
        Deviation_ValueChanged(handlerId);
}

/// <summary>
/// Enables the Deviation_Value change event.
/// </summary>
public int Enable_Deviation_Value_Event(int handlerId)
{
    // Enabling the value event also leaves the flag on for the Max and Min events.
    Deviation_EnableEvents = true;
    // Returns the registration code; only the flag write above has been reported through
    // HandleError.
    return InitializeDeviation_Value_EventCb_Set(handlerId);
}




   /// <summary>
   /// Gets/Sets IntSrc_Rate property.
   /// </summary>
   public double IntSrc_Rate
   {
   // Reads the internal-source rate from whichever of the six FM, AM or PM, hopping or manual
   // functions first has a name containing the location.
   get
   {
    string location = GetClassPath();
    // Stays 0 when none of the six literals contains the location.
    double pvalue = 0;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     // Manual AM is tested second, before manual FM, so a location contained in several manual
     // literals resolves to AM.
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         // Hopping PM is the last candidate, and failing it leaves pvalue at 0.
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Returns the value written by the first matching function, or the initial 0.
    return pvalue;
   }
   // Writes the rate using the same six-way order as the getter, so a get and a set with the same
   // location reach the same modulator.
   set
   {
    string location = GetClassPath();
    // The hopping FM match takes precedence.
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate".Contains(location))
    {
     afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Set( instrumentID, FMModulatorId, value ));
    }
    else
    {
     // An AM location writes through AMModulatorId.
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate".Contains(location))
     {
      afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Set( instrumentID, ManualChannelId, AMModulatorId, value ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate".Contains(location))
      {
       afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Set( instrumentID, ManualChannelId, FMModulatorId, value ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate".Contains(location))
       {
        afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Set( instrumentID, ManualChannelId, PMModulatorId, value ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate".Contains(location))
        {
         afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Set( instrumentID, AMModulatorId, value ));
        }
        else
        {
         // If this test also fails, the setter returns without any call or error report.
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate".Contains(location))
         {
          afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Set( instrumentID, PMModulatorId, value ));
         }
        }
       }
      }
     }
    }
   }
  }

   /// <summary>
   /// Gets and sets event triggering for the IntSrc_Rate change events.
   /// </summary>
   internal bool IntSrc_Rate_EnableEvents
   {
    // Reads the single flag gating all three IntSrc_Rate change events, with six-way routing that
    // covers AM and PM as well as FM.
    get
    {
     string location = GetClassPath();
     // An unmatched location reads as false.
     AFBOOL val = AFBOOL.False;
     if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
     {
     
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, FMModulatorId, ref val));
     }
     else
     {
      // The branch order is the same as in every other six-way member, so routing stays consistent
      // across them.
      if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
      {

       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, AMModulatorId, ref val));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
       {

        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, FMModulatorId, ref val));
       }
       else
       {
        if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
        {

         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, ManualChannelId, PMModulatorId, ref val));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
         {

          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, AMModulatorId, ref val));
         }
         else
         {
          if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
          {

           afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Get(instrumentID, PMModulatorId, ref val));
          }
         }
        }
       }
      }
     }
     // AFBOOL is converted to bool on the way out.
     return val.ToBool();
    }
    // Switching this flag affects the Max, Min and Value rate events together.
    set
    {
     string location = GetClassPath();
     // Converted once before dispatch.
     AFBOOL val = value.ToAfBool();
     if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
     {
     
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, FMModulatorId, val));
     }
     else
     {
      // The manual AM branch passes ManualChannelId and AMModulatorId along with the converted
      // flag.
      if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
      {

       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, AMModulatorId, val));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
       {

        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, FMModulatorId, val));
       }
       else
       {
        if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
        {

         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, ManualChannelId, PMModulatorId, val));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
         {

          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, AMModulatorId, val));
         }
         else
         {
          if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents".Contains(location))
          {

           afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_EnableEvents_Set(instrumentID, PMModulatorId, val));
          }
         }
        }
       }
      }
     }
    }
   }

   /// <summary> 
   /// Gets IntSrc_Rate_Max property.
   /// </summary>
   public double IntSrc_Rate_Max
   {
   // Reads the upper limit of the internal-source rate; it is read-only, with six-way routing.
   get
   {
    string location = GetClassPath();
    // Stays 0 when no literal contains the location.
    double pvalue = 0;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     // As elsewhere, manual AM is tested before manual FM and manual PM.
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Returns the limit as written, or 0.
    return pvalue;
   }
  }

   /// <summary> 
   /// Gets IntSrc_Rate_Min property.
   /// </summary>
   public double IntSrc_Rate_Min
   {
   // Reads the lower limit of the internal-source rate, routed the same way as IntSrc_Rate_Max.
   get
   {
    string location = GetClassPath();
    // Defaults to 0.
    double pvalue = 0;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Returns the first match's output, or 0 when nothing matched.
    return pvalue;
   }
  }

   /// <summary>
   /// Gets/Sets IntSrc_Waveform property.
   /// </summary>
   public afSigSourceNETEnum.wWaveform_t IntSrc_Waveform
   {
   // Reads the internal-source waveform using six-way routing.
   get
   {
    string location = GetClassPath();
    // When no literal contains the location, the getter returns wSine, the value set here, rather
    // than anything read from the instrument.
    afSigSourceNETEnum.wWaveform_t pvalue =  afSigSourceNETEnum.wWaveform_t.wSine;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Returns either the value filled in by ref or the wSine default.
    return pvalue;
   }
   // Sets the internal-source waveform on the first matching modulator; with no match, no call is
   // made.
   set
   {
    string location = GetClassPath();
    // The hopping FM branch passes only FMModulatorId, with no channel id.
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform".Contains(location))
    {
     afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Waveform_Set( instrumentID, FMModulatorId, value ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform".Contains(location))
     {
      afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Waveform_Set( instrumentID, ManualChannelId, AMModulatorId, value ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform".Contains(location))
      {
       afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Waveform_Set( instrumentID, ManualChannelId, FMModulatorId, value ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform".Contains(location))
       {
        afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Waveform_Set( instrumentID, ManualChannelId, PMModulatorId, value ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform".Contains(location))
        {
         afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Waveform_Set( instrumentID, AMModulatorId, value ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform".Contains(location))
         {
          afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Waveform_Set( instrumentID, PMModulatorId, value ));
         }
        }
       }
      }
     }
    }
   }
  }

   /// <summary> 
   /// Gets IsAvailable property.
   /// Indicates whether this Modulator is available for use by another parameter.
   /// </summary>
   public bool IsAvailable
   {
   // Reads IsAvailable for the routed modulator; it is read-only and the result comes back as
   // AFBOOL.
   get
   {
    string location = GetClassPath();
    // An unmatched location reports false, as if the modulator were not available.
    AFBOOL pvalue = AFBOOL.False;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IsAvailable_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     // Manual AM is checked before manual FM, as in the other six-way members.
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IsAvailable_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IsAvailable_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IsAvailable_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IsAvailable_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IsAvailable_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Converted to bool for callers.
    return pvalue.ToBool();
   }
  }

   /// <summary>
   /// Gets/Sets ModSourceType property.
   /// Gets/Sets modulation source type.
   /// </summary>
   public afSigSourceNETEnum.mstModSrcType_t ModSourceType
   {
   // Reads the modulation source type through six-way routing.
   get
   {
    string location = GetClassPath();
    // mstExt is returned when no literal contains the location.
    afSigSourceNETEnum.mstModSrcType_t pvalue =  afSigSourceNETEnum.mstModSrcType_t.mstExt;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // Returns the enum as filled in by the matching function, or mstExt.
    return pvalue;
   }
   // Writes the source type on the first matching modulator; with no match, nothing happens.
   set
   {
    string location = GetClassPath();
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType".Contains(location))
    {
     afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_ModSourceType_Set( instrumentID, FMModulatorId, value ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType".Contains(location))
     {
      afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_ModSourceType_Set( instrumentID, ManualChannelId, AMModulatorId, value ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType".Contains(location))
      {
       afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_ModSourceType_Set( instrumentID, ManualChannelId, FMModulatorId, value ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType".Contains(location))
       {
        afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_ModSourceType_Set( instrumentID, ManualChannelId, PMModulatorId, value ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType".Contains(location))
        {
         afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_ModSourceType_Set( instrumentID, AMModulatorId, value ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType".Contains(location))
         {
          afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_ModSourceType_Set( instrumentID, PMModulatorId, value ));
         }
        }
       }
      }
     }
    }
   }
  }

   /// <summary>
   /// Gets/Sets State property.
   /// </summary>
   public bool State
   {
   // Reads the on/off state of the routed modulator; the getter and setter test the same six
   // literals in the same order.
   get
   {
    string location = GetClassPath();
    // An unmatched location reads as off.
    AFBOOL pvalue = AFBOOL.False;
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(location))
    {
     afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Get( instrumentID, FMModulatorId, ref pvalue ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(location))
     {
      afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Get( instrumentID, ManualChannelId, AMModulatorId, ref pvalue ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(location))
      {
       afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Get( instrumentID, ManualChannelId, FMModulatorId, ref pvalue ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(location))
       {
        afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Get( instrumentID, ManualChannelId, PMModulatorId, ref pvalue ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(location))
        {
         afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Get( instrumentID, AMModulatorId, ref pvalue ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(location))
         {
          afSigSourceNET.HandleError(ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Get( instrumentID, PMModulatorId, ref pvalue ));
         }
        }
       }
      }
     }
    }
    // The AFBOOL result is converted to bool.
    return pvalue.ToBool();
   }
   // Switches the routed modulator on or off; the bool is converted with ToAfBool inside each
   // branch.
   set
   {
    string location = GetClassPath();
    if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_State".Contains(location))
    {
     // Only the matching branch performs the conversion and call.
     afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_State_Set( instrumentID, FMModulatorId, value.ToAfBool() ));
    }
    else
    {
     if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State".Contains(location))
     {
      afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_State_Set( instrumentID, ManualChannelId, AMModulatorId, value.ToAfBool() ));
     }
     else
     {
      if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State".Contains(location))
      {
       afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_State_Set( instrumentID, ManualChannelId, FMModulatorId, value.ToAfBool() ));
      }
      else
      {
       if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State".Contains(location))
       {
        afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_State_Set( instrumentID, ManualChannelId, PMModulatorId, value.ToAfBool() ));
       }
       else
       {
        if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_State".Contains(location))
        {
         afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_State_Set( instrumentID, AMModulatorId, value.ToAfBool() ));
        }
        else
        {
         if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_State".Contains(location))
         {
          afSigSourceNET.HandleError( ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_State_Set( instrumentID, PMModulatorId, value.ToAfBool() ));
         }
        }
       }
      }
     }
    }
   }
   }







    /// <summary>
    /// This chanel event is raised when IntSrc_Rate Max changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MaxChanged;
/// <summary>
/// Keeps the rate-maximum relay delegate reachable while the callee may still call it.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Max_EventCb_Set;
/// <summary>
/// Builds and registers the relay for rate-maximum changes across all six targets, and returns the
/// code without calling HandleError.
/// </summary>
private int InitializeIntSrc_Rate_Max_EventCb_Set(int handlerId)
{
    // A fresh delegate replaces the previous one on each call.
    mCbIntSrc_Rate_Max_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(IntSrc_Rate_Max_EventCb_SetFunc);
	int err = 0;
	// The location is resolved after the field has been assigned.
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
		}
		else
		{
			if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
			{
				err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
			}
			else
			{
				if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
				{
					err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
				}
				else
				{
					if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
					{
						err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , AMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
					}
					else
					{
						if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set".Contains(location))
						{
							err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Max_EventCb_Set( instrumentID , PMModulatorId, mCbIntSrc_Rate_Max_EventCb_Set, handlerId );
						}
					}
				}
			}
		}
	}
	// Zero means success or no matching literal.
	return err;
}

 /// <summary>
 /// Raises IntSrc_Rate_MaxChanged with handlerId only; subscribers read IntSrc_Rate_Max to get the
 /// new limit.
 /// </summary>
 private void IntSrc_Rate_Max_EventCb_SetFunc(int handlerId)
{
    // Avoids invoking an event that has no subscribers.
    if (IntSrc_Rate_MaxChanged != null)
        IntSrc_Rate_MaxChanged(handlerId);
}

/// <summary>
/// Enables the IntSrc_Rate_Max change event.
/// </summary>
public int Enable_IntSrc_Rate_Max_Event(int handlerId)
{
    // The shared rate flag is turned on first, and its setter reports errors on its own.
    IntSrc_Rate_EnableEvents = true;
    // Returns the unhandled registration code.
    return InitializeIntSrc_Rate_Max_EventCb_Set(handlerId);
}



    /// <summary>
    /// This chanel event is raised when IntSrc_Rate Min changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_MinChanged;
/// <summary>
/// Keeps the rate-minimum relay delegate reachable.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Min_EventCb_Set;
/// <summary>
/// Same six-way registration as the maximum version, but for minimum-rate changes.
/// </summary>
private int InitializeIntSrc_Rate_Min_EventCb_Set(int handlerId)
{
    // Overwritten on every call.
    mCbIntSrc_Rate_Min_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(IntSrc_Rate_Min_EventCb_SetFunc);
	int err = 0;
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
		}
		else
		{
			if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
			{
				err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
			}
			else
			{
				if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
				{
					err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
				}
				else
				{
					if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
					{
						err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , AMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
					}
					else
					{
						if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set".Contains(location))
						{
							err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Min_EventCb_Set( instrumentID , PMModulatorId, mCbIntSrc_Rate_Min_EventCb_Set, handlerId );
						}
					}
				}
			}
		}
	}
	// Returned without HandleError.
	return err;
}

 /// <summary>
 /// Passes handlerId on to IntSrc_Rate_MinChanged subscribers.
 /// </summary>
 private void IntSrc_Rate_Min_EventCb_SetFunc(int handlerId)
{
    // Skipped when no handler is attached.
    if (IntSrc_Rate_MinChanged != null)
        IntSrc_Rate_MinChanged(handlerId);
}

/// <summary>
/// Enables the IntSrc_Rate_Min change event.
/// </summary>
public int Enable_IntSrc_Rate_Min_Event(int handlerId)
{
    // Sets the flag that is shared with the Max and Value rate events.
    IntSrc_Rate_EnableEvents = true;
    // The caller must check the returned code.
    return InitializeIntSrc_Rate_Min_EventCb_Set(handlerId);
}



    /// <summary>
    /// This chanel event is raised when IntSrc_Rate Value changes.
    /// </summary>
public event ExternalMethods.RangedPropertyChangedHandler IntSrc_Rate_ValueChanged;
/// <summary>
/// Keeps the rate-value relay delegate reachable.
/// </summary>
afSigSourceNETEnum.vcValueChangedType_t mCbIntSrc_Rate_Value_EventCb_Set;
/// <summary>
/// Registers the relay for rate-value changes with the first of six functions whose name contains
/// the location.
/// </summary>
private int InitializeIntSrc_Rate_Value_EventCb_Set(int handlerId)
{
    // Each call creates and stores a new delegate.
    mCbIntSrc_Rate_Value_EventCb_Set = new afSigSourceNETEnum.vcValueChangedType_t(IntSrc_Rate_Value_EventCb_SetFunc);
	int err = 0;
	string location = GetClassPath();
	if (@"afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
	{
		err = ExternalMethods.afSigSourceLib_Hopping_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
	}
	else
	{
		if (@"afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
		{
			err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
		}
		else
		{
			if (@"afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
			{
				err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_FM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, FMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
			}
			else
			{
				if (@"afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
				{
					err = ExternalMethods.afSigSourceLib_Manual_Channels_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , ManualChannelId, PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
				}
				else
				{
					if (@"afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
					{
						err = ExternalMethods.afSigSourceLib_Hopping_Mod_AM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , AMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
					}
					else
					{
						if (@"afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set".Contains(location))
						{
							err = ExternalMethods.afSigSourceLib_Hopping_Mod_PM_Modulators_IntSrc_Rate_Value_EventCb_Set( instrumentID , PMModulatorId, mCbIntSrc_Rate_Value_EventCb_Set, handlerId );
						}
					}
				}
			}
		}
	}
	// Zero is ambiguous between success and no match.
	return err;
}

 /// <summary>
 /// Raises IntSrc_Rate_ValueChanged with handlerId; subscribers read IntSrc_Rate for the new value.
 /// </summary>
 private void IntSrc_Rate_Value_EventCb_SetFunc(int handlerId)
{
    // Prevents a NullReferenceException when nobody is subscribed.
    if (IntSrc_Rate_ValueChanged != null)
        IntSrc_Rate_ValueChanged(handlerId);
}

/// <summary>
/// Enables the IntSrc_Rate_Value change event.
/// </summary>
public int Enable_IntSrc_Rate_Value_Event(int handlerId)
{
    // The flag write comes first, as in every Enable method.
    IntSrc_Rate_EnableEvents = true;
    // Returns the registration result directly to the caller.
    return InitializeIntSrc_Rate_Value_EventCb_Set(handlerId);
}


 }
}
