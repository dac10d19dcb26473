using System;
using System.Runtime.InteropServices;

namespace afDigitizerDll_32Wrapper
{
    /// <summary>
    /// Routing matrix signals
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_rmRoutingMatrix_t : int
    {
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 0
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_0			=   0,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 1
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_1			=   1,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 2
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_2			=   2,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 3
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_3			=   3,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 4
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_4			=   4,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 5
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_5			=   5,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 6
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_6			=   6,
    
          /// <summary>Routing matrix signal. 
        /// PXI trigger bus 7
        /// </summary>
        afDigitizerDll_rmPXI_TRIG_7			=   7,
    
          /// <summary>Routing matrix signal. 
        /// PXI Star bus
        /// </summary>
        afDigitizerDll_rmPXI_STAR			=   8,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 0
        /// </summary>
        afDigitizerDll_rmPXI_LBL_0			=   9,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 1
        /// </summary>
        afDigitizerDll_rmPXI_LBL_1			=  10,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 2
        /// </summary>
        afDigitizerDll_rmPXI_LBL_2			=  11,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 3
        /// </summary>
        afDigitizerDll_rmPXI_LBL_3			=  12,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 4
        /// </summary>
        afDigitizerDll_rmPXI_LBL_4			=  13,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 5
        /// </summary>
        afDigitizerDll_rmPXI_LBL_5			=  14,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 6
        /// </summary>
        afDigitizerDll_rmPXI_LBL_6			=  15,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 7
        /// </summary>
        afDigitizerDll_rmPXI_LBL_7			=  16,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 8
        /// </summary>
        afDigitizerDll_rmPXI_LBL_8			=  17,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 9
        /// </summary>
        afDigitizerDll_rmPXI_LBL_9			=  18,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 10
        /// </summary>
        afDigitizerDll_rmPXI_LBL_10			=  19,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 11
        /// </summary>
        afDigitizerDll_rmPXI_LBL_11			=  20,
    
          /// <summary>Routing matrix signal. 
        /// Local bus left 12
        /// </summary>
        afDigitizerDll_rmPXI_LBL_12			=  21,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Marker 1
        /// </summary>
        afDigitizerDll_rmLVDS_MARKER_1		=  22,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Marker 2
        /// </summary>
        afDigitizerDll_rmLVDS_MARKER_2		=  23,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Marker 3
        /// </summary>
        afDigitizerDll_rmLVDS_MARKER_3		=  24,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Marker 4
        /// </summary>
        afDigitizerDll_rmLVDS_MARKER_4		=  25,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Auxilliary_0
        /// </summary>
        afDigitizerDll_rmLVDS_AUX_0		    =  26,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Auxilliary_1
        /// </summary>
        afDigitizerDll_rmLVDS_AUX_1		    =  27,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Auxilliary_2
        /// </summary>
        afDigitizerDll_rmLVDS_AUX_2			=  28,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Auxilliary_3
        /// </summary>
        afDigitizerDll_rmLVDS_AUX_3		   =  29,
    
          /// <summary>Routing matrix signal. 
        /// LVDS Auxilliary_4
        /// </summary>
        afDigitizerDll_rmLVDS_AUX_4		   =  30,
    
          /// <summary>Routing matrix signal. 
        /// LVDS SPARE_0
        /// </summary>
        afDigitizerDll_rmLVDS_SPARE_0		=  31,
    
          /// <summary>Routing matrix signal. 
        /// LVDS SPARE_1
        /// </summary>
        afDigitizerDll_rmLVDS_SPARE_1		=  32,
    
          /// <summary>Routing matrix signal. 
        /// LVDS SPARE_2
        /// </summary>
        afDigitizerDll_rmLVDS_SPARE_2		=  33,
    
          /// <summary>Routing matrix signal. 
        /// GND
        /// </summary>
        afDigitizerDll_rmGND			    =  34,
    
          /// <summary>Routing matrix signal. 
        /// INT_TRIG
        /// </summary>
        afDigitizerDll_rmINT_TRIG		    =  35,
    
          /// <summary>Routing matrix signal. 
        /// TIMER
        /// </summary>
        afDigitizerDll_rmTIMER			    =  36,
    
          /// <summary>Routing matrix signal. 
        /// TIMER_SYNC
        /// </summary>
        afDigitizerDll_rmTIMER_SYNC		    =  37,
    
          /// <summary>Routing matrix signal. 
        /// FRONT_SMB
        /// </summary>
        afDigitizerDll_rmFRONT_SMB		    =  38,
    
          /// <summary>Routing matrix signal. 
        /// CAPT_BUSY
        /// </summary>
        afDigitizerDll_rmCAPT_BUSY		    =  39,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_0
        /// </summary>
        afDigitizerDll_rmLA_IN_0			=  40,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_1
        /// </summary>
        afDigitizerDll_rmLA_IN_1			=  41,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_2
        /// </summary>
        afDigitizerDll_rmLA_IN_2			=  42,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_3
        /// </summary>
        afDigitizerDll_rmLA_IN_3			=  43,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_4
        /// </summary>
        afDigitizerDll_rmLA_IN_4			=  44,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_5
        /// </summary>
        afDigitizerDll_rmLA_IN_5			=  45,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_6
        /// </summary>
        afDigitizerDll_rmLA_IN_6			=  46,
    
          /// <summary>Routing matrix signal. 
        /// LA_IN_7
        /// </summary>
        afDigitizerDll_rmLA_IN_7			=  47,
    
          /// <summary>Routing matrix signal. 
        /// LSTB_IN
        /// </summary>
        afDigitizerDll_rmLSTB_IN			=  48,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_0
        /// </summary>
        afDigitizerDll_rmLA_OUT_0			=  49,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_1
        /// </summary>
        afDigitizerDll_rmLA_OUT_1			=  50,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_2
        /// </summary>
        afDigitizerDll_rmLA_OUT_2			=  51,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_3
        /// </summary>
        afDigitizerDll_rmLA_OUT_3			=  52,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_4
        /// </summary>
        afDigitizerDll_rmLA_OUT_4			=  53,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_5
        /// </summary>
        afDigitizerDll_rmLA_OUT_5			=  54,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_6
        /// </summary>
        afDigitizerDll_rmLA_OUT_6			=  55,
    
          /// <summary>Routing matrix signal. 
        /// LA_OUT_7
        /// </summary>
        afDigitizerDll_rmLA_OUT_7			=  56,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_STB_IN
        /// </summary>
        afDigitizerDll_rmSEQ_STB_IN		    =  57,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_RESET
        /// </summary>
        afDigitizerDll_rmSEQ_RESET			=  58,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_0
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_0			=  59,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_1
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_1			=  60,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_2
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_2			=  61,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_3
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_3			=  62,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_4
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_4			=  63,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_5
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_5			=  64,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_6
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_6			=  65,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_OUT_7
        /// </summary>
        afDigitizerDll_rmSEQ_OUT_7			=  66,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_STB_OUT
        /// </summary>
        afDigitizerDll_rmSEQ_STB_OUT		=  67,
    
          /// <summary>Routing matrix signal. 
        /// SEQ_START
        /// </summary>
        afDigitizerDll_rmSEQ_START			=  68,
    
          /// <summary>Routing matrix signal. 
        /// LST_BLANK
        /// </summary>
        afDigitizerDll_rmLST_BLANK		    =  69,
    
          /// <summary>Routing matrix signal. 
        /// SW_TRIG
        /// </summary>
        afDigitizerDll_rmSW_TRIG		    =  70,
    
          /// <summary>Routing matrix signal. 
        /// TIMER_TRIG
        /// </summary>
        afDigitizerDll_rmTIMER_TRIG		    =  71,
    
          /// <summary>Routing matrix signal. 
        /// LA_SERIAL_OUT
        /// </summary>
        afDigitizerDll_rmLA_SERIAL_OUT		=  72,
    
          /// <summary>Routing matrix signal. 
        /// LA_SERIAL_IN
        /// </summary>
        afDigitizerDll_rmLA_SERIAL_IN		=  73,
    
          /// <summary>Routing matrix signal. 
        /// TRIG_BUSY
        /// </summary>
        afDigitizerDll_rm_TRIG_BUSY		    =  77,
        rmBandPassFilter = 78,
        rmED1 = 79,
        rmFrontPanelGateTrigger_AddressSource = 80,
        rmMidpoint = 81
    
    }
    
    
    /// <summary>
    /// Routing matrix scenarios
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_rsRoutingScenario_t : int
    {
          /// <summary>No routing scenario is established
        /// </summary>
        afDigitizerDll_rsNONE			=	0,
    
        /// <summary>
        /// Numeric value passed to the driver to select this routing scenario; the values in this
        /// enum must stay in step with the native driver, so renumbering or inserting members would
        /// select a different scenario there. Routing LVDS auxiliary lines onto the PXI local bus
        /// left is what the member name describes; the afDigitizerDll_rsmAuto re-trigger source
        /// mode takes its trigger source from whichever scenario is set here, and
        /// afDigitizerDll_rsNONE leaves no scenario established.
        /// </summary>
        afDigitizerDll_rsLVDS_AUX_TO_PXI_LBL    =   1
    }
    
    /// <summary>
    /// Re-trigger source mode
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_rsmReTrigSourceMode_t : int
    {
          /// <summary>Instrument chooses trigger source implied by routing scenario set with DIGITIZER_SetRouting
        /// or DIGITIZER_SetRoutingEx.
        /// </summary>
        afDigitizerDll_rsmAuto			=	0,
    
          /// <summary>Use externally defined TriggerSourceType
        /// </summary>
        afDigitizerDll_rsmUser			=	1,
        rsmTrigAxbTrigSource = 2
    }
    /// <summary>
    /// Sample data type
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_sdtSampleDataType_t : int
    {
          /// <summary>Returned captured samples are 14-bit IF data which are encapsulated in 16-bit signed integers.
        /// The IF frequency is about 30.72 MHz.
        /// </summary>
        afDigitizerDll_sdtIFData    =   0x00,
    
          /// <summary>Returned captured samples are complex IQ data - split into 16-bit signed integer real
        /// and imaginary parts.
        /// The IQ sample rate is approximately 30.72 MSample/s.
        /// </summary>
        afDigitizerDll_sdtIQData	=	0x01
    
    }
    
    
    
    /// <summary>
    /// SW trigger mode
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_swtSwTrigMode_t : int
    {
          /// <summary>A software trigger causes capture to take place immediately when the
        /// DIGITIZER_Capture, or DIGITIZER_CaptureAsync function is invoked.
        /// </summary>
        afDigitizerDll_swtImmediate	=	0,
    
          /// <summary>A software trigger arms and initiates the capture sequence.
        /// The capture sequence completes when the appropriate SW trigger event
        /// is generated using either the DIGITIZER_GenerateSoftwareTriggerEvent
        /// or the DIGITIZER_GenerateSoftwareTriggerEvent function
        /// </summary>
        afDigitizerDll_swtArmed		=	1
    }
    /// <summary>
    /// Trigger source selection
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_tsTrigSource_t : int
    {
          /// <summary>PXI TRIG line 0
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_0		    =	0,
    
          /// <summary>PXI TRIG line 1
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_1		    =	1,
    
          /// <summary>PXI TRIG line 2
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_2		    =	2,
    
          /// <summary>PXI TRIG line 3
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_3		    =	3,
    
          /// <summary>PXI TRIG line 4
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_4		    =	4,
    
          /// <summary>PXI TRIG line 5
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_5		    =	5,
    
          /// <summary>PXI TRIG line 6
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_6		    =	6,
    
          /// <summary>PXI TRIG line 7
        /// </summary>
        afDigitizerDll_tsPXI_TRIG_7		    =	7,
    
          /// <summary>PXI STAR line
        /// </summary>
        afDigitizerDll_tsPXI_STAR			=	8,
    
          /// <summary>Local bus Left Line 0
        /// </summary>
        afDigitizerDll_tsPXI_LBL_0			=	9,
    
          /// <summary>Local bus Left Line 1
        /// </summary>
        afDigitizerDll_tsPXI_LBL_1			=  10,
    
          /// <summary>Local bus Left Line 2
        /// </summary>
        afDigitizerDll_tsPXI_LBL_2			=  11,
    
          /// <summary>Local bus Left Line 3
        /// </summary>
        afDigitizerDll_tsPXI_LBL_3			=  12,
    
          /// <summary>Local bus Left Line 4
        /// </summary>
        afDigitizerDll_tsPXI_LBL_4			=  13,
    
          /// <summary>Local bus Left Line 5
        /// </summary>
        afDigitizerDll_tsPXI_LBL_5			=  14,
    
          /// <summary>Local bus Left Line 6
        /// </summary>
        afDigitizerDll_tsPXI_LBL_6			=  15,
    
          /// <summary>Local bus Left Line 7
        /// </summary>
        afDigitizerDll_tsPXI_LBL_7			=  16,
    
          /// <summary>Local bus Left Line 8
        /// </summary>
        afDigitizerDll_tsPXI_LBL_8			=  17,
    
          /// <summary>Local bus Left Line 9
        /// </summary>
        afDigitizerDll_tsPXI_LBL_9			=  18,
    
          /// <summary>Local bus Left Line 10
        /// </summary>
        afDigitizerDll_tsPXI_LBL_10		    =  19,
    
          /// <summary>Local bus Left Line 11
        /// </summary>
        afDigitizerDll_tsPXI_LBL_11		    =  20,
    
          /// <summary>Local bus Left Line 12
        /// </summary>
        afDigitizerDll_tsPXI_LBL_12		    =  21,
    
          /// <summary>Marker 0
        /// </summary>
        afDigitizerDll_tsLVDS_MARKER_0		=  22,
    
          /// <summary>Marker 1
        /// </summary>
        afDigitizerDll_tsLVDS_MARKER_1		=  23,
    
          /// <summary>Marker 2
        /// </summary>
        afDigitizerDll_tsLVDS_MARKER_2		=  24,
    
          /// <summary>Marker 3
        /// </summary>
        afDigitizerDll_tsLVDS_MARKER_3		=  25,
    
          /// <summary>Auxiliary 0
        /// </summary>
        afDigitizerDll_tsLVDS_AUX_0		    =  26,
    
          /// <summary>Auxiliary 1
        /// </summary>
        afDigitizerDll_tsLVDS_AUX_1		    =  27,
    
          /// <summary>Auxiliary 2
        /// </summary>
        afDigitizerDll_tsLVDS_AUX_2		    =  28,
    
          /// <summary>Auxiliary 3
        /// </summary>
        afDigitizerDll_tsLVDS_AUX_3		    =  29,
    
          /// <summary>Auxiliary 4
        /// </summary>
        afDigitizerDll_tsLVDS_AUX_4		    =  30,
    
          /// <summary>Spare 0
        /// </summary>
        afDigitizerDll_tsLVDS_SPARE_0		=  31,
    
          /// <summary>SW Trigger
        /// </summary>
        afDigitizerDll_tsSW_TRIG			=  32,
    
          /// <summary>Marker 4
        /// </summary>
        afDigitizerDll_tsLVDS_MARKER_4		=  33,
    
          /// <summary>INT_TIMER
        /// </summary>
        afDigitizerDll_tsINT_TIMER		    =  34,
    
          /// <summary>INT_TRIG
        /// </summary>
        afDigitizerDll_tsINT_TRIG		    =  35,
    
          /// <summary>Front panel SMB
        /// </summary>
        afDigitizerDll_tsFRONT_SMB		    =  36,
        afDigitizerDll_tsTrigSource_MDS_AI = 37,
        tsExternalInternalEdgeGate = 38,
        tsExternalInternalLevelGate = 39
    }
    
    /// <summary>
    /// Addressing modes for trigger sources
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_tsaTriggerSourceAddressed_t : int
    {
          /// <summary>This generic option sets trigger sources to the unused state.
        /// </summary>
        afDigitizerDll_tsaNONE			=	0,
    
          /// <summary>The specified trigger source comes on the TRIG local bus and
        /// can come from installed echos on the same local bus, other measurement instruments,
        /// remote P9418A controllers, or from front panel SMBs if applicable.
        /// The sourceIndex determines which TRIG echo source. sourceIndex = 0 identifies
        /// the P9418A front SMB source.
        /// </summary>
        afDigitizerDll_tsaTRIG			=	1,
    
          /// <summary>The specified trigger source comes on the local bus right (LBR) and
        /// can come from other measurement instruments or remote P9418A controllers or from echos
        /// installed alongside the measurement instrument. The sourceIndex determines the LBR
        /// line number.
        /// </summary>
        afDigitizerDll_tsaLBR			=	2,
    
          /// <summary>The specified trigger source comes on the local bus right and is exclusively
        /// from other measurement instruments' LBR Serial Out lines, or from
        /// the front SMB of a remote P9418A Echo/Controller. The sourceIndex determines
        /// the source instrument or controller.
        /// </summary>
        afDigitizerDll_tsaSER			=	3,
        tsaFrontPanel = 4
    }
    /// <summary>
    /// Signal source single
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_tssTriggerSourceSingle_t : int
    {
          /// <summary>Local bus left 0
        /// </summary>
        afDigitizerDll_tssLBL0				=	0,
    
          /// <summary>Local bus right 0
        /// </summary>
        afDigitizerDll_tssLBR0				=	1,
    
          /// <summary>PXI TRIG line 0
        /// </summary>
        afDigitizerDll_tssPTB0				=	2,
    
          /// <summary>PXI STAR
        /// </summary>
        afDigitizerDll_tssPXI_STAR			=	3,
    
          /// <summary>PXI trigger bus 1
        /// </summary>
        afDigitizerDll_tssPTB1				=	4,
    
          /// <summary>PXI trigger bus 2
        /// </summary>
        afDigitizerDll_tssPTB2				=	5,
    
          /// <summary>PXI trigger bus 3
        /// </summary>
        afDigitizerDll_tssPTB3				=	6,
    
          /// <summary>PXI trigger bus 4
        /// </summary>
        afDigitizerDll_tssPTB4				=	7,
    
          /// <summary>PXI trigger bus 5
        /// </summary>
        afDigitizerDll_tssPTB5				=	8,
    
          /// <summary>PXI trigger bus 6
        /// </summary>
        afDigitizerDll_tssPTB6				=	9,
    
          /// <summary>PXI trigger bus 7
        /// </summary>
        afDigitizerDll_tssPTB7				=	10,
    
          /// <summary>Local bus right 1
        /// </summary>
        afDigitizerDll_tssLBR1				=	11,
    
          /// <summary>Local bus right 2
        /// </summary>
        afDigitizerDll_tssLBR2				=	12,
    
          /// <summary>Local bus right 3
        /// </summary>
        afDigitizerDll_tssLBR3				=	13,
    
          /// <summary>Local bus right 4
        /// </summary>
        afDigitizerDll_tssLBR4				=	14,
    
          /// <summary>Local bus right 5
        /// </summary>
        afDigitizerDll_tssLBR5				=	15,
    
          /// <summary>Local bus right 6
        /// </summary>
        afDigitizerDll_tssLBR6				=	16,
    
          /// <summary>Local bus right 7
        /// </summary>
        afDigitizerDll_tssLBR7				=	17,
    
          /// <summary>Local bus right 8
        /// </summary>
        afDigitizerDll_tssLBR8				=	18,
    
          /// <summary>Local bus right 9
        /// </summary>
        afDigitizerDll_tssLBR9				=	19,
    
          /// <summary>Local bus right 10
        /// </summary>
        afDigitizerDll_tssLBR10				=	20,
    
          /// <summary>Local bus right 11
        /// </summary>
        afDigitizerDll_tssLBR11				=	21,
    
          /// <summary>Local bus right 12
        /// </summary>
        afDigitizerDll_tssLBR12				=	22
    }
    /// <summary>
    /// Trigger type
    /// </summary>
    [Serializable]
    public enum afDigitizerDll_ttTrigType_t : int
    {
          /// <summary>Triggering begins when an edge is detected from the trigger source.
        /// </summary>
        afDigitizerDll_ttEdge		=	0,
    
          /// <summary>Triggering only occurs when the gate signal is above the threshold
        /// indicating the capture gate is open
        /// </summary>
        afDigitizerDll_ttGate		=	1
    }
    
    
    /// <summary>
    /// Call back type for error warning events
    /// Event handler to manage error warning events
    /// </summary>
    [Serializable]
    public delegate void afDigitizerErrorWarningEventHandler_t
    (
          /// <summary> 
          /// The handler Id. If the same event handler is used for multiple instruments this handler
          /// id can be passed to the afDigitizerErrorWarningEventHandler_t parameter list and used
          /// within the event handler to manage the specific event associated with the instrument.
          /// </summary>
        Int32  handlerId,

          /// <summary>
          /// Identifies the module type within the instrument that causes an error or warning event.
          /// This can be used within the event handler and assists in managing the event.
          /// </summary>
        afDigitizerDll_mtModuleType_t  eventSrc,

          /// <summary>The error return status.
          /// This is the event return status code that can be used within the event handler and assists
          /// in managing the event. The following error/warning events may be reported:
          /// 100 Reference oscillator not phase locked. 
          /// </summary>
        Int32  status,

          /// <summary>This is the event return status message. The event handler can use this provide
          /// a meaning full error warning event message.
          /// </summary>
        String  msg
    );

}
