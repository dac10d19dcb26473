/*
 * Exposes the hopping, generic resampler and error-event functions of the native
 * afSigGenDll_32.dll to .NET as three thin classes, each holding one native instance handle that
 * it passes as the first argument to every import. Each public method forwards its arguments
 * unchanged to a matching extern declaration and returns the native int status as it is, without
 * checking it or throwing. The hopping and resampler classes also build sub-objects from the same
 * handle, so a parent and its children all address one native instance. None of the classes opens
 * or releases the handle: it arrives through an internal constructor and no shown code changes it
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace afSigGenDll_32Wrapper
{
    /// <summary>
    /// Groups the afSigGenDll_Hopping_* exports behind instance methods; every method reads m_Id,
    /// so the object is only as valid as the handle given to its constructor, and callers learn of
    /// failures only from the returned int.
    /// </summary>
    public class afSigGenHopping
    {
        /// <summary>
        /// Internal, so only code in this assembly can create a hopping object from a handle it
        /// already holds.
        /// </summary>
        internal afSigGenHopping( System.IntPtr pId )
        {
            // The handle is stored before the sub-objects are built because their constructors
            // read m_Id; moving these three lines above this one would hand each of them
            // IntPtr.Zero instead.
            m_Id = pId;

            // IntPtr is a value type, so each sub-object keeps its own copy of the handle; all
            // three and this object end up addressing the same native instance.
            AM = new afSigGenHoppingAM( m_Id );
            Channel = new afSigGenHoppingChannel( m_Id );
            FM = new afSigGenHoppingFM( m_Id );
        }

        /// <summary>
        /// Public, non-readonly fields: callers can overwrite them, and nothing here checks that a
        /// replacement was built for the same handle.
        /// </summary>
        public afSigGenHoppingAM AM;
        public afSigGenHoppingChannel Channel;
        public afSigGenHoppingFM FM;

        /// <summary>
        /// Forwards straight to the native export; the int is the native status, returned without
        /// interpretation, which holds for every wrapper in this file.
        /// </summary>
        public int Abort()
        {
            return ( afSigGenDll_Hopping_Abort( m_Id ) );
        }

        /// <summary>
        /// The ref argument is marshalled in and out, so whatever the native call writes lands in
        /// the caller's variable; the returned status is not examined here, so check it before
        /// trusting that value.
        /// </summary>
        public int AddressSource_Get( ref afSigGenDll_asAddressSource_t pAddrSource )
        {
            return ( afSigGenDll_Hopping_AddressSource_Get( m_Id, ref pAddrSource ) );
        }

        public int AddressSource_Set( afSigGenDll_asAddressSource_t addrSource )
        {
            return ( afSigGenDll_Hopping_AddressSource_Set( m_Id, addrSource ) );
        }

        /// <summary>
        /// Fills arbFileBuffer through a StringBuilder whose capacity is arbFileBufLen, and the
        /// same number goes to the native side as the buffer size, so the two always agree.
        /// </summary>
        public int ArbFile_Get( ref String arbFileBuffer, int arbFileBufLen )
        {
            // StringBuilder is the interop type the marshaller treats as a writable character
            // buffer; a plain string parameter is copied in only, so native text written into it
            // would never come back.
            System.Text.StringBuilder myStr = new System.Text.StringBuilder( arbFileBufLen );
            // With default DllImport settings the buffer crosses as ANSI text, and on return the
            // marshaller copies the native characters back into myStr up to the terminating null.
            int rc = afSigGenDll_Hopping_ArbFile_Get( m_Id, myStr, arbFileBufLen );
            // arbFileBuffer is assigned even when rc reports a failure, so callers should test rc
            // before using the text.
            arbFileBuffer = myStr.ToString();
            return ( rc );
        }

        /// <summary>
        /// The managed string is marshalled in only, as ANSI by default; a null reference reaches
        /// the native side as a null pointer.
        /// </summary>
        public int ArbFile_Set( String arbFileName )
        {
            return ( afSigGenDll_Hopping_ArbFile_Set( m_Id, arbFileName ) );
        }

        /// <summary>
        /// Reads a length into the ref int; this class does not link it to ArbFile_Get, so choosing
        /// a matching arbFileBufLen is left to the caller.
        /// </summary>
        public int ArbFileNameLength_Get( ref int pArbFileNameLen )
        {
            return ( afSigGenDll_Hopping_ArbFileNameLength_Get( m_Id, ref pArbFileNameLen ) );
        }

        /// <summary>
        /// The int state is passed through as given with no range check, so any value reaches the
        /// native side; the same holds for the other int flag setters below.
        /// </summary>
        public int ArbModulationState_Set( int state )
        {
            return ( afSigGenDll_Hopping_ArbModulationState_Set( m_Id, state ) );
        }

        /// <summary>
        /// Get and Set pairs like this one keep no cached copy; each call goes to the native side,
        /// so a Get reports native state rather than the last value set through this object.
        /// </summary>
        public int BaseLevel_Get( ref double pBaseLevel )
        {
            return ( afSigGenDll_Hopping_BaseLevel_Get( m_Id, ref pBaseLevel ) );
        }

        public int BaseLevel_Set( double baseLevel )
        {
            return ( afSigGenDll_Hopping_BaseLevel_Set( m_Id, baseLevel ) );
        }

        public int CurrentAddress_Get( ref UInt16 pCurrentAddress )
        {
            return ( afSigGenDll_Hopping_CurrentAddress_Get( m_Id, ref pCurrentAddress ) );
        }

        public int CurrentRepeatCount_Get( ref UInt16 pCurrentRepeatCount )
        {
            return ( afSigGenDll_Hopping_CurrentRepeatCount_Get( m_Id, ref pCurrentRepeatCount ) );
        }

        /// <summary>
        /// The dwell time crosses as an unsigned 32-bit value, so a negative int needs an explicit
        /// cast to be passed and then arrives as a large positive number, for example -1 becomes
        /// 4294967295.
        /// </summary>
        public int DwellTime_Set( UInt32 dwellTime )
        {
            return ( afSigGenDll_Hopping_DwellTime_Set( m_Id, dwellTime ) );
        }

        public int ExportAddressToPXITrig_Get( ref int pExportAddressToPXITrig )
        {
            return ( afSigGenDll_Hopping_ExportAddressToPXITrig_Get( m_Id, ref pExportAddressToPXITrig ) );
        }

        public int ExportAddressToPXITrig_Set( int exportAddressToPXITrig )
        {
            return ( afSigGenDll_Hopping_ExportAddressToPXITrig_Set( m_Id, exportAddressToPXITrig ) );
        }

        /// <summary>
        /// Enumeration-typed arguments are passed by value as their underlying integer, so the
        /// managed type must match the native parameter in size.
        /// </summary>
        public int ExtTriggerPolarity_Get( ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity )
        {
            return ( afSigGenDll_Hopping_ExtTriggerPolarity_Get( m_Id, ref pTriggerPolarity ) );
        }

        public int ExtTriggerPolarity_Set( afSigGenDll_tpTriggerPolarity_t triggerPolarity )
        {
            return ( afSigGenDll_Hopping_ExtTriggerPolarity_Set( m_Id, triggerPolarity ) );
        }

        public int ExtTriggerSource_Get( ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource )
        {
            return ( afSigGenDll_Hopping_ExtTriggerSource_Get( m_Id, ref pExtTriggerSource ) );
        }

        public int ExtTriggerSource_Set( afSigGenDll_rmRoutingMatrix_t extTriggerSource )
        {
            return ( afSigGenDll_Hopping_ExtTriggerSource_Set( m_Id, extTriggerSource ) );
        }

        /// <summary>
        /// No frequency read-back exists here other than FrequencyMax_Get, so the value passed to
        /// Frequency_Set cannot be read back through this class.
        /// </summary>
        public int Frequency_Set( double frequency )
        {
            return ( afSigGenDll_Hopping_Frequency_Set( m_Id, frequency ) );
        }

        public int FrequencyMax_Get( ref double pFrequency )
        {
            return ( afSigGenDll_Hopping_FrequencyMax_Get( m_Id, ref pFrequency ) );
        }

        /// <summary>
        /// UInt16 limits addresses to 0 through 65535 at the managed boundary; an int cast down to
        /// it wraps, for example 65536 becomes 0.
        /// </summary>
        public int GotoAddress( UInt16 Address )
        {
            return ( afSigGenDll_Hopping_GotoAddress( m_Id, Address ) );
        }

        public int IntListStrobeSource_Get( ref afSigGenDll_ilssIntListStrobeSource_t pSource )
        {
            return ( afSigGenDll_Hopping_IntListStrobeSource_Get( m_Id, ref pSource ) );
        }

        public int IntListStrobeSource_Set( afSigGenDll_ilssIntListStrobeSource_t source )
        {
            return ( afSigGenDll_Hopping_IntListStrobeSource_Set( m_Id, source ) );
        }

        /// <summary>
        /// Active and armed states come back as int rather than bool; no conversion happens here,
        /// so the caller decides how to read the value.
        /// </summary>
        public int IsActive_Get( ref int pIsActive )
        {
            return ( afSigGenDll_Hopping_IsActive_Get( m_Id, ref pIsActive ) );
        }

        public int IsArmed_Get( ref int pIsArmed )
        {
            return ( afSigGenDll_Hopping_IsArmed_Get( m_Id, ref pIsArmed ) );
        }

        /// <summary>
        /// Level, RelLevel and BaseLevel are separate exports, each sent as a double; this class
        /// does not relate or validate them.
        /// </summary>
        public int Level_Set( double level )
        {
            return ( afSigGenDll_Hopping_Level_Set( m_Id, level ) );
        }

        public int LevelControlMode_Get( ref afSigGenDll_lcmLevelControlMode_t pLevelControlMode )
        {
            return ( afSigGenDll_Hopping_LevelControlMode_Get( m_Id, ref pLevelControlMode ) );
        }

        public int LevelControlMode_Set( afSigGenDll_lcmLevelControlMode_t levelControlMode )
        {
            return ( afSigGenDll_Hopping_LevelControlMode_Set( m_Id, levelControlMode ) );
        }

        public int LevelMode_Set( afSigGenDll_lmLevelMode_t levelMode )
        {
            return ( afSigGenDll_Hopping_LevelMode_Set( m_Id, levelMode ) );
        }

        public int LvdsListStrobe_Get( ref afSigGenDll_rmRoutingMatrix_t pListStrobe )
        {
            return ( afSigGenDll_Hopping_LvdsListStrobe_Get( m_Id, ref pListStrobe ) );
        }

        public int LvdsListStrobe_Set( afSigGenDll_rmRoutingMatrix_t listStrobe )
        {
            return ( afSigGenDll_Hopping_LvdsListStrobe_Set( m_Id, listStrobe ) );
        }

        public int ModulationSource_Get( ref afSigGenDll_msModulationSource_t pSrc )
        {
            return ( afSigGenDll_Hopping_ModulationSource_Get( m_Id, ref pSrc ) );
        }

        public int ModulationSource_Set( afSigGenDll_msModulationSource_t src )
        {
            return ( afSigGenDll_Hopping_ModulationSource_Set( m_Id, src ) );
        }

        public int RelLevel_Set( double relLevel )
        {
            return ( afSigGenDll_Hopping_RelLevel_Set( m_Id, relLevel ) );
        }

        /// <summary>
        /// Repeat counts are UInt16 in both directions, matching CurrentRepeatCount_Get, so values
        /// above 65535 cannot be expressed.
        /// </summary>
        public int RepeatCount_Get( ref UInt16 pCount )
        {
            return ( afSigGenDll_Hopping_RepeatCount_Get( m_Id, ref pCount ) );
        }

        public int RepeatCount_Set( UInt16 count )
        {
            return ( afSigGenDll_Hopping_RepeatCount_Set( m_Id, count ) );
        }

        public int RepeatMode_Get( ref afSigGenDll_rmRepeatMode_t pMode )
        {
            return ( afSigGenDll_Hopping_RepeatMode_Get( m_Id, ref pMode ) );
        }

        public int RepeatMode_Set( afSigGenDll_rmRepeatMode_t mode )
        {
            return ( afSigGenDll_Hopping_RepeatMode_Set( m_Id, mode ) );
        }

        /// <summary>
        /// Resets only through the native export; the AM, Channel and FM objects are not rebuilt
        /// and keep the same handle.
        /// </summary>
        public int Reset()
        {
            return ( afSigGenDll_Hopping_Reset( m_Id ) );
        }

        public int RfFrozenState_Set( int state )
        {
            return ( afSigGenDll_Hopping_RfFrozenState_Set( m_Id, state ) );
        }

        public int RfGating_Get( ref int pRfGating )
        {
            return ( afSigGenDll_Hopping_RfGating_Get( m_Id, ref pRfGating ) );
        }

        public int RfGating_Set( int rfGating )
        {
            return ( afSigGenDll_Hopping_RfGating_Set( m_Id, rfGating ) );
        }

        /// <summary>
        /// RfState, RfGating and RfFrozenState are independent int setters with no ordering
        /// enforced between them here.
        /// </summary>
        public int RfState_Set( int state )
        {
            return ( afSigGenDll_Hopping_RfState_Set( m_Id, state ) );
        }

        /// <summary>
        /// The RMS value is exchanged as a double in both directions with no unit conversion on the
        /// managed side.
        /// </summary>
        public int RMSdBc_Get( ref double prmsdbc )
        {
            return ( afSigGenDll_Hopping_RMSdBc_Get( m_Id, ref prmsdbc ) );
        }

        public int RMSdBc_Set( double rmsdbc )
        {
            return ( afSigGenDll_Hopping_RMSdBc_Set( m_Id, rmsdbc ) );
        }

        /// <summary>
        /// Uses the same routing-matrix type as ExtTriggerSource and LvdsListStrobe, so one
        /// enumeration value can be sent to any of the three.
        /// </summary>
        public int SerialAddressSource_Get( ref afSigGenDll_rmRoutingMatrix_t pSerAddrSource )
        {
            return ( afSigGenDll_Hopping_SerialAddressSource_Get( m_Id, ref pSerAddrSource ) );
        }

        public int SerialAddressSource_Set( afSigGenDll_rmRoutingMatrix_t serAddrSource )
        {
            return ( afSigGenDll_Hopping_SerialAddressSource_Set( m_Id, serAddrSource ) );
        }

        public int StartAddress_Get( ref UInt16 pStartAddress )
        {
            return ( afSigGenDll_Hopping_StartAddress_Get( m_Id, ref pStartAddress ) );
        }

        /// <summary>
        /// Start and stop addresses are set by separate calls and nothing here compares them, so a
        /// start above the stop reaches the native side unchanged.
        /// </summary>
        public int StartAddress_Set( UInt16 startAddress )
        {
            return ( afSigGenDll_Hopping_StartAddress_Set( m_Id, startAddress ) );
        }

        public int StopAddress_Get( ref UInt16 pStopAddress )
        {
            return ( afSigGenDll_Hopping_StopAddress_Get( m_Id, ref pStopAddress ) );
        }

        public int StopAddress_Set( UInt16 stopAddress )
        {
            return ( afSigGenDll_Hopping_StopAddress_Set( m_Id, stopAddress ) );
        }

        /// <summary>
        /// Takes only the handle; like Abort, Reset and the trigger calls it has no arguments to
        /// validate.
        /// </summary>
        public int Train()
        {
            return ( afSigGenDll_Hopping_Train( m_Id ) );
        }

        public int TrainLevellingMode_Get( ref afSigGenDll_lmTrainLevellingMode_t pMode )
        {
            return ( afSigGenDll_Hopping_TrainLevellingMode_Get( m_Id, ref pMode ) );
        }

        public int TrainLevellingMode_Set( afSigGenDll_lmTrainLevellingMode_t mode )
        {
            return ( afSigGenDll_Hopping_TrainLevellingMode_Set( m_Id, mode ) );
        }

        /// <summary>
        /// TriggerArm and TriggerNow are separate exports and this class enforces no order between
        /// them, so any sequencing is up to the caller.
        /// </summary>
        public int TriggerArm()
        {
            return ( afSigGenDll_Hopping_TriggerArm( m_Id ) );
        }

        public int TriggerNow()
        {
            return ( afSigGenDll_Hopping_TriggerNow( m_Id ) );
        }

        public int TriggerType_Get( ref afSigGenDll_hTriggerType_t pTriggerType )
        {
            return ( afSigGenDll_Hopping_TriggerType_Get( m_Id, ref pTriggerType ) );
        }

        public int TriggerType_Set( afSigGenDll_hTriggerType_t triggerType )
        {
            return ( afSigGenDll_Hopping_TriggerType_Set( m_Id, triggerType ) );
        }

        #region DllImports

        /// <summary>
        /// No EntryPoint is given, so the runtime binds each declaration to an export looked up
        /// from the method name; renaming one of these methods breaks its binding at first call.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_Abort( System.IntPtr sigGenId );

        /// <summary>
        /// Default marshalling applies to all imports: the platform-default calling convention and
        /// no SetLastError, so Marshal.GetLastWin32Error carries nothing from these calls.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AddressSource_Get( System.IntPtr sigGenId, 
                                                                        ref afSigGenDll_asAddressSource_t pAddrSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_AddressSource_Set( System.IntPtr sigGenId, 
                                                                        afSigGenDll_asAddressSource_t addrSource );

        /// <summary>
        /// StringBuilder parameters are marshalled in and out by default, which is what lets
        /// ArbFile_Get read the name back.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ArbFile_Get( System.IntPtr sigGenId, 
                                                                    System.Text.StringBuilder arbFileBuffer,
                                                                    int arbFileBufLen );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ArbFile_Set( System.IntPtr sigGenId, String arbFileName );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ArbFileNameLength_Get( System.IntPtr sigGenId, ref int pArbFileNameLen );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ArbModulationState_Set( System.IntPtr sigGenId, int state );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_BaseLevel_Get( System.IntPtr sigGenId, ref double pBaseLevel );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_BaseLevel_Set( System.IntPtr sigGenId, double baseLevel );

        /// <summary>
        /// A ref UInt16 is passed as a pointer to a 16-bit location, so the native parameter must
        /// point to a 16-bit value for the caller's variable to be written correctly.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_CurrentAddress_Get( System.IntPtr sigGenId, ref UInt16 pCurrentAddress );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_CurrentRepeatCount_Get( System.IntPtr sigGenId, ref UInt16 pCurrentRepeatCount );

        /// <summary>
        /// Passed by value as a 32-bit unsigned integer.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_DwellTime_Set( System.IntPtr sigGenId, UInt32 dwellTime );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExportAddressToPXITrig_Get( System.IntPtr sigGenId, ref int pExportAddressToPXITrig );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExportAddressToPXITrig_Set( System.IntPtr sigGenId, int exportAddressToPXITrig );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExtTriggerPolarity_Get( System.IntPtr sigGenId, 
                                                                                ref afSigGenDll_tpTriggerPolarity_t pTriggerPolarity );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExtTriggerPolarity_Set( System.IntPtr sigGenId, 
                                                                                afSigGenDll_tpTriggerPolarity_t triggerPolarity );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExtTriggerSource_Get( System.IntPtr sigGenId, 
                                                                            ref afSigGenDll_rmRoutingMatrix_t pExtTriggerSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ExtTriggerSource_Set( System.IntPtr sigGenId, 
                                                                            afSigGenDll_rmRoutingMatrix_t extTriggerSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_Frequency_Set( System.IntPtr sigGenId, double frequency );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_FrequencyMax_Get( System.IntPtr sigGenId, ref double pFrequency );

        /// <summary>
        /// The parameter name differs in casing from the others, but marshalling is by position, so
        /// only its type matters.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_GotoAddress( System.IntPtr sigGenId, UInt16 Address );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_IntListStrobeSource_Get( System.IntPtr sigGenId, 
                                                                                ref afSigGenDll_ilssIntListStrobeSource_t pSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_IntListStrobeSource_Set( System.IntPtr sigGenId, 
                                                                                afSigGenDll_ilssIntListStrobeSource_t source );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_IsActive_Get( System.IntPtr sigGenId, ref int pIsActive );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_IsArmed_Get( System.IntPtr sigGenId, ref int pIsArmed );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_Level_Set( System.IntPtr sigGenId, double level );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_LevelControlMode_Get( System.IntPtr sigGenId, 
                                                                            ref afSigGenDll_lcmLevelControlMode_t pLevelControlMode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_LevelControlMode_Set( System.IntPtr sigGenId, 
                                                                            afSigGenDll_lcmLevelControlMode_t levelControlMode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_LevelMode_Set( System.IntPtr sigGenId, afSigGenDll_lmLevelMode_t levelMode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_LvdsListStrobe_Get( System.IntPtr sigGenId, ref afSigGenDll_rmRoutingMatrix_t pListStrobe );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_LvdsListStrobe_Set( System.IntPtr sigGenId, afSigGenDll_rmRoutingMatrix_t listStrobe );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ModulationSource_Get( System.IntPtr sigGenId, 
                                                                            ref afSigGenDll_msModulationSource_t pSrc );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_ModulationSource_Set( System.IntPtr sigGenId,
                                                                            afSigGenDll_msModulationSource_t src );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RelLevel_Set( System.IntPtr sigGenId, double relLevel );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RepeatCount_Get( System.IntPtr sigGenId, ref UInt16 pCount );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RepeatCount_Set( System.IntPtr sigGenId, UInt16 count );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RepeatMode_Get( System.IntPtr sigGenId, ref afSigGenDll_rmRepeatMode_t pMode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RepeatMode_Set( System.IntPtr sigGenId, afSigGenDll_rmRepeatMode_t mode );

        /// <summary>
        /// Takes the handle alone; the result is the raw native status.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_Reset( System.IntPtr sigGenId );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RfFrozenState_Set( System.IntPtr sigGenId, int state );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RfGating_Get( System.IntPtr sigGenId, ref int pRfGating );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RfGating_Set( System.IntPtr sigGenId, int rfGating );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RfState_Set( System.IntPtr sigGenId, int state );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RMSdBc_Get( System.IntPtr sigGenId, ref double prmsdbc );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_RMSdBc_Set( System.IntPtr sigGenId, double rmsdbc );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_SerialAddressSource_Get( System.IntPtr sigGenId, 
                                                                                ref afSigGenDll_rmRoutingMatrix_t pSerAddrSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_SerialAddressSource_Set( System.IntPtr sigGenId, 
                                                                                afSigGenDll_rmRoutingMatrix_t serAddrSource );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_StartAddress_Get( System.IntPtr sigGenId, ref UInt16 pStartAddress );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_StartAddress_Set( System.IntPtr sigGenId, UInt16 startAddress );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_StopAddress_Get( System.IntPtr sigGenId, ref UInt16 pStopAddress );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_StopAddress_Set( System.IntPtr sigGenId, UInt16 stopAddress );

        /// <summary>
        /// Train, TriggerArm and TriggerNow below each take only the handle.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_Train( System.IntPtr sigGenId );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TrainLevellingMode_Get( System.IntPtr sigGenId, 
                                                                                ref afSigGenDll_lmTrainLevellingMode_t pMode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TrainLevellingMode_Set( System.IntPtr sigGenId, 
                                                                                afSigGenDll_lmTrainLevellingMode_t mode );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TriggerArm( System.IntPtr sigGenId );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TriggerNow( System.IntPtr sigGenId );

        /// <summary>
        /// The trigger type enumeration is shared by Get and Set, so a value read can be written
        /// back unchanged.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TriggerType_Get( System.IntPtr sigGenId, ref afSigGenDll_hTriggerType_t pTriggerType );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_Hopping_TriggerType_Set( System.IntPtr sigGenId, afSigGenDll_hTriggerType_t triggerType );

        #endregion DllImports

        #region Members

        /// <summary>
        /// Native instance handle, set once by the constructor and read by every method; this class
        /// never frees it.
        /// </summary>
        private System.IntPtr m_Id;
        #endregion Members
    }

    /// <summary>
    /// Wraps the afSigGenDll_GenericResampler_* exports with the same handle-forwarding pattern as
    /// the hopping class, plus one Channel sub-object.
    /// </summary>
    public class afSigGenGenericResampler
    {
        /// <summary>
        /// Internal, so only this assembly creates resampler objects from an existing handle.
        /// </summary>
        internal afSigGenGenericResampler( System.IntPtr pId )
        {
            // Stored before Channel is built because Channel's constructor reads m_Id; swapping
            // the two lines would pass IntPtr.Zero.
            m_Id = pId;

            Channel = new afSigGenGenericResamplerChannel( m_Id );
        }

        /// <summary>
        /// Public, non-readonly field sharing this object's handle; callers can replace it.
        /// </summary>
        public afSigGenGenericResamplerChannel Channel;

        /// <summary>
        /// The rate is read into the caller's double only as the native call writes it; the status
        /// is returned unchecked.
        /// </summary>
        public int Rate_Get( ref double pSampleRate )
        {
            return ( afSigGenDll_GenericResampler_Rate_Get( m_Id, ref pSampleRate ) );
        }

        /// <summary>
        /// The double is forwarded without comparing it to SampleRateMin_Get or SampleRateMax_Get,
        /// so any bounds check is left to the caller or the native side.
        /// </summary>
        public int Rate_Set( double sampleRate )
        {
            return ( afSigGenDll_GenericResampler_Rate_Set( m_Id, sampleRate ) );
        }

        /// <summary>
        /// Each of the max and min getters makes its own native call; nothing caches the limits.
        /// </summary>
        public int SampleRateMax_Get( ref double pMaxSampleRate )
        {
            return ( afSigGenDll_GenericResampler_SampleRateMax_Get( m_Id, ref pMaxSampleRate ) );
        }

        public int SampleRateMin_Get( ref double pMinSampleRate )
        {
            return ( afSigGenDll_GenericResampler_SampleRateMin_Get( m_Id, ref pMinSampleRate ) );
        }

        #region DllImports

        /// <summary>
        /// Same default marshalling as the hopping imports: doubles pass by value or by pointer,
        /// status comes back as int.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GenericResampler_Rate_Get( System.IntPtr sigGenId, ref double pSampleRate );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GenericResampler_Rate_Set( System.IntPtr sigGenId, double sampleRate );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GenericResampler_SampleRateMax_Get( System.IntPtr sigGenId, ref double pMaxSampleRate );

        [DllImport("afSigGenDll_32.dll")]
        private static extern int afSigGenDll_GenericResampler_SampleRateMin_Get( System.IntPtr sigGenId, ref double pMinSampleRate );

        #endregion DllImports

        #region Members

        /// <summary>
        /// Native instance handle for the resampler, set only in the constructor.
        /// </summary>
        private System.IntPtr m_Id;
        #endregion Members
    }

    /// <summary>
    /// Forwards the error-event enable flag and handler registration to the native side; unlike the
    /// other two classes it builds no sub-objects.
    /// </summary>
    public class afSigGenEventOnError
    {
        /// <summary>
        /// Only stores the handle; there is nothing else to initialise.
        /// </summary>
        internal afSigGenEventOnError( System.IntPtr pId )
        {
            m_Id = pId;
        }

        public int Enable_Get( ref int pRaiseEvents )
        {
            return ( afSigGenDll_EventOnError_Enable_Get( m_Id, ref pRaiseEvents ) );
        }

        /// <summary>
        /// raiseEvents is passed as an int without conversion, so any value the caller chooses
        /// reaches the native side.
        /// </summary>
        public int Enable_Set( int raiseEvents )
        {
            return ( afSigGenDll_EventOnError_Enable_Set( m_Id, raiseEvents ) );
        }

        /// <summary>
        /// The handler and handlerId are handed over as given and this class keeps no reference to
        /// handler; if the handler type is a delegate, the caller must hold its own reference for
        /// as long as the native side may call it, since the marshalled function pointer does not
        /// keep the delegate alive after this call returns.
        /// </summary>
        public int Handler_Set( afSigGenErrorWarningEventHandler_t handler, int handlerId )
        {
            return ( afSigGenDll_EventOnError_Handler_Set( m_Id, handler, handlerId ) );
        }
        #region DllImports

        /// <summary>
        /// Declared internal rather than private, unlike the other imports in this file, so other
        /// code in this assembly can call these exports directly with any handle.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        internal static extern int afSigGenDll_EventOnError_Enable_Get( System.IntPtr sigGenId, ref int pRaiseEvents );

        [DllImport("afSigGenDll_32.dll")]
        internal static extern int afSigGenDll_EventOnError_Enable_Set( System.IntPtr sigGenId, int raiseEvents );

        /// <summary>
        /// The handler type is marshalled according to its own declaration; handlerId crosses as a
        /// plain int.
        /// </summary>
        [DllImport("afSigGenDll_32.dll")]
        internal static extern int afSigGenDll_EventOnError_Handler_Set( System.IntPtr sigGenId, afSigGenErrorWarningEventHandler_t handler, int handlerId );

        #endregion DllImports

        #region Members

        /// <summary>
        /// Native instance handle for error events, set only in the constructor and never freed
        /// here.
        /// </summary>
        private System.IntPtr m_Id;
        #endregion Members
    }
}
