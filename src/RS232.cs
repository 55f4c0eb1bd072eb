/*
 * Holds the static state a Windows Forms program uses to talk to an external device over a serial
 * port: the byte layout of a protocol frame, the two-byte command codes, four timers that drive
 * the connection check, polling and keep-alive, and references to the UI controls that replies
 * update. Forms hand their controls in through the init methods. Each init method only stores the
 * reference in a static field, so the static timer handlers and send code can reach the controls
 * without an RS232 instance. The constructor sets the timer intervals and wires their Tick
 * handlers, but the timers stay stopped until other code calls Start. Because everything is
 * static, the whole program shares one port and one set of controls. The matching init calls must
 * run before any handler that touches those controls fires.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Media;
using System.Security.Policy;

namespace EasyControl {


public partial class RS232 : Form
{
	/// <summary>
	/// Outgoing text plus a 500-byte buffer shared by every sender. 500 bytes is far more than
	/// TxBufLen, so a full frame fits with room to spare.
	/// </summary>
	public static string TxString;
	public static byte[] TxByteArray = new byte[500];

	/// <summary>
	/// Four static Windows Forms timers, created disabled. The constructor sets their intervals to
	/// 500, 5, 2000 and 1000 ms in declaration order and attaches their Tick handlers. Windows
	/// Forms timers raise Tick on the UI thread, which is why the handlers below can write to
	/// controls directly.
	/// </summary>
	public static System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
	/// <summary>
	/// The unqualified Timer here resolves to System.Windows.Forms.Timer through the using
	/// directive, the same type as myTimer.
	/// </summary>
	public static System.Windows.Forms.Timer myCommTimer = new Timer(); 
	public static System.Windows.Forms.Timer deviceAliveTimer = new Timer();
	public static System.Windows.Forms.Timer echoTimer = new Timer();
	/// <summary>
	/// Shared counters and flags, with alarmCounter starting at 1, exitFlag at false and the rest
	/// at zero. They keep their values for the life of the program because they are static.
	/// </summary>
	public static int alarmCounter = 1;
    public static bool exitFlag = false;
	/// <summary>
	/// Typed as System.Enum so it can hold a boxed DialogResult. It starts as None and becomes Yes
	/// only when the constructor finishes wiring the timers without an exception.
	/// </summary>
	public static System.Enum result = DialogResult.None;
	/// <summary>
	/// Zero until other code records the connected device's type.
	/// </summary>
	public static byte DeviceType = 0x00;
	
	/// <summary>
	/// Start at zero. Being static, they are shared by every caller and never reset by this class.
	/// </summary>
	public static int flagConfigData = 0;
	public static int flagSetupMask = 0;
	public static int message_counter = 0;
        
	#region Structure

	/// <summary>
	/// Frame sizes in bytes. A received frame covers offsets 0 through 17 listed below, so its 18
	/// bytes end with CRC_BYTE. The transmit length is one byte shorter.
	/// </summary>
	public static sbyte RxBufLen = 18;
	public static sbyte TxBufLen = 17;
	/// <summary>
	/// Header byte values. SYN_BYTE and STX_BYTE below give the positions where they sit in a
	/// frame.
	/// </summary>
	public static sbyte SYN = 0x48;
	public static sbyte STX = 0x02;
	/// <summary>
	/// Address values for the SRC_BYTE and DST_BYTE positions. BROAD_CAST is -1 as an sbyte, which
	/// is the bit pattern 0xFF once written out as a byte.
	/// </summary>
	public static sbyte microC_ID = 0x01;
	public static sbyte PC_ID = 0x02;
	public static sbyte BROAD_CAST = -1;
	/// <summary>
	/// Fixed offsets into a frame: two header bytes, a length byte, source and destination
	/// addresses, a two-byte command, nine data bytes (DATA_BYTE0 to DATA_BYTE8 at 7 to 15), an
	/// access byte at 16 and the CRC at 17. Changing one offset shifts the meaning of every byte
	/// after it.
	/// </summary>
	public static byte SYN_BYTE = 0;
	public static byte STX_BYTE = 1;
	public static byte LEN_BYTE = 2;
	public static byte SRC_BYTE = 3;
	public static byte DST_BYTE = 4;
	/// <summary>
	/// These two positions carry one 16-bit command code from the list below, for example the bytes
	/// 0x30 and 0x31 of VERSION (0x3031).
	/// </summary>
	public static byte CMD_BYTE0 = 5;
	public static byte CMD_BYTE1 = 6;
	public static byte DATA_BYTE0 = 7;
	public static byte DATA_BYTE1 = 8;
	public static byte DATA_BYTE2 = 9;
	public static byte DATA_BYTE3 = 10;
	public static byte DATA_BYTE4 = 11;
	public static byte DATA_BYTE5 = 12;
	public static byte DATA_BYTE6 = 13;
	public static byte DATA_BYTE7 = 14;
	public static byte DATA_BYTE8 = 15;
	public static byte ACCESS_BYTE = 16;
	public static byte CRC_BYTE = 17;
	public static TxFrame pTxBuffer;
	/// <summary>
	/// Receive-side state. Being static, these values carry over from one call to the next: RxState
	/// and RxPtr start at 0 and RxLen starts at 10.
	/// </summary>
	public static int RxState = 0; 
    public static int RxLen = 10;
    public static int RxPtr = 0; 
    /// <summary>
    /// Starting value 0x49. Held as an sbyte, so it ranges from -128 to 127.
    /// </summary>
    public static sbyte crc = 0x49;

	
	#endregion
    
	#region Command ID

	/// <summary>
	/// Each command is a 16-bit value whose two bytes fill CMD_BYTE0 and CMD_BYTE1. The high byte
	/// groups related commands from 0x30 up to 0x37. Most set and get pairs sit next to each other
	/// with get one above set, as KFACTOR_SET 0x3049 and KFACTOR_GET 0x304A. These are mutable
	/// static fields rather than const, so they cannot serve as switch case labels and any code can
	/// reassign them.
	/// </summary>
	public static int IDENT = 0x3030;
	public static int VERSION = 0x3031;
	public static int SMODE_SET = 0x3032;
	public static int SMODE_GET = 0x3033;
	public static int OMODE_SET = 0x3034;
	public static int OMODE_GET = 0x3035;
	public static int COM_MODE_SET = 0x3036;
	public static int COM_MODE_RESET = 0x3037;
	public static int AN_MODE_SET = 0x3038;
	public static int AN_MODE_GET = 0x3039;
	public static int GET_FREQ = 0x303A;
	public static int GET_FREQ_SINGLE = 0x303B;
	public static int GET_FLOW = 0x303C;
	public static int GET_TOTAL = 0x303D;
	public static int GET_TEMP = 0x303E;
	/// <summary>
	/// The code the keep-alive handler sends every 2000 ms while deviceAliveTimer runs.
	/// </summary>
	public static int ECHO = 0x3040;
	public static int DEVICE_SET = 0x3041;
	public static int DEVICE_GET = 0x3042;
	public static int SERIAL_SET = 0x3043;
	public static int SERIAL_GET = 0x3044;
	public static int DEVICE_SET_1 = 0x3045;
	public static int DEVICE_GET_1 = 0x3046;
	public static int COM_MODE_SET_1 = 0x3047;
	public static int COM_MODE_RESET_1 = 0x3048;
	public static int KFACTOR_SET = 0x3049;
	public static int KFACTOR_GET = 0x304A;
	public static int KFACTOR_FLOWDIM_SET = 0x304B;
	public static int KFACTOR_FLOWDIM_GET = 0x304C;
	public static int ANALOG_END_SET = 0x304D;
	public static int ANALOG_END_GET = 0x304E;
	public static int FLOW_DIM_SET = 0x304F;
	public static int FLOW_DIM_GET = 0x3050;
	public static int SPEC_GRAV_SET = 0x3051;
	public static int SPEC_GRAV_GET = 0x3052;
	public static int SPEC_GRAV_DIM_SET = 0x3053;
	public static int SPEC_GRAV_DIM_GET = 0x3054;
	public static int SPEC_GRAV_VALUE_DIM_SET = 0x3055;
	public static int SPEC_GRAV_VALUE_DIM_GET = 0x3056;
	public static int TEMP_DIM_SET = 0x3057;
	public static int TEMP_DIM_GET = 0x3058;
	public static int TEMP_FILTER_SET = 0x3059;
	public static int TEMP_FILTER_GET = 0x305A;
	public static int TIME_FILTER_SET = 0x305B;
	public static int TIME_FILTER_GET = 0x305C;
	public static int FREQ_CUT_SET = 0x305D;
	public static int FREQ_CUT_GET = 0x305E;
	public static int FLOW_DP_SET = 0x305F;
	public static int FLOW_DP_GET = 0x3060;
	public static int FLOW_FILTER_SET = 0x3061;
	public static int FLOW_FILTER_GET = 0x3062;
	public static int RESET_TOTAL = 0x3063;
	public static int KEY_RESET_SET = 0x3064;
	public static int KEY_RESET_GET = 0x3065;
	public static int DIVIDER_SET = 0x3066;
	public static int DIVIDER_FLOWDIM_GET = 0x3067;
	public static int PULSTIME_SET = 0x3068;
	public static int PULSTIME_GET = 0x3069;
	/// <summary>
	/// Codes jump here from 0x3069 to 0x3070, so 0x306A through 0x306F are not used by any name in
	/// this list.
	/// </summary>
	public static int DEVICE_TYPE_GET = 0x3070;
	public static int STORE_VALUES = 0x3071;
	public static int PROTOCOL_REVISION_GET = 0x3072;
	/// <summary>
	/// Analog-output commands use the 0x31 high byte, as do the calibration-date and description
	/// commands that follow.
	/// </summary>
	public static int ANOUT_SET4 = 0x3130;
	public static int ANOUT_GET4 = 0x3131;
	public static int ANOUT_EDIT4 = 0x3132;
	public static int ANOUT_SET20 = 0x3133;
	public static int ANOUT_GET20 = 0x3134;
	public static int ANOUT_EDIT20 = 0x3135;
	public static int ANOUT_SET_DAC = 0x3136;		//CMD_Set_Analog_Out_DAC 
	public static int ANOUT_SET_DAC20 = 0x3137;		//CMD_Set_Analog_Out_DAC20
	public static int ANOUT_GET_DAC = 0x3138;		//CMD_Get_Analog_Out_DAC
	public static int CALIB_DATE_SET_1 = 0x3139;
	public static int CALIB_DATE_GET_1 = 0x313A;
	public static int CALIB_DATE_SET_2 = 0x313B;
	public static int CALIB_DATE_GET_2 = 0x313C;
	/// <summary>
	/// Three description fields, each written with three SET codes and read back with three GET
	/// codes. Together they number consecutively from 0x313D to 0x314E.
	/// </summary>
	public static int DEVICE_DESCR_1_SET_1 = 0x313D;
	public static int DEVICE_DESCR_1_SET_2 = 0x313E;
	public static int DEVICE_DESCR_1_SET_3 = 0x313F;
	public static int DEVICE_DESCR_1_GET_1 = 0x3140;
	public static int DEVICE_DESCR_1_GET_2 = 0x3141;
	public static int DEVICE_DESCR_1_GET_3 = 0x3142;
	public static int DEVICE_DESCR_2_SET_1 = 0x3143;
	public static int DEVICE_DESCR_2_SET_2 = 0x3144;
	public static int DEVICE_DESCR_2_SET_3 = 0x3145;
	public static int DEVICE_DESCR_2_GET_1 = 0x3146;
	public static int DEVICE_DESCR_2_GET_2 = 0x3147;
	public static int DEVICE_DESCR_2_GET_3 = 0x3148;
	public static int DEVICE_DESCR_3_SET_1 = 0x3149;
	public static int DEVICE_DESCR_3_SET_2 = 0x314A;
	public static int DEVICE_DESCR_3_SET_3 = 0x314B;
	public static int DEVICE_DESCR_3_GET_1 = 0x314C;
	public static int DEVICE_DESCR_3_GET_2 = 0x314D;
	public static int DEVICE_DESCR_3_GET_3 = 0x314E;
	/// <summary>
	/// The 0x32 high byte covers the input-frequency and switch settings, and 0x33 the output
	/// scaling settings below.
	/// </summary>
	public static int INPUT_FREQ_ON_20mA_SET = 0x3230;
	public static int INPUT_FREQ_ON_20mA_GET = 0x3231;
	public static int FSWITCH_SET = 0x3232;
	public static int FSWITCH_GET = 0x3233;
	public static int FHYST_SET  = 0x3234;
	public static int FHYST_GET  = 0x3235;
	public static int SWITCH_MODE_SET = 0x3236;
	public static int SWITCH_MODE_GET = 0x3237;
	public static int OUTPUT_FREQ_ON_20mA_SET = 0x3330;
	public static int OUTPUT_FREQ_ON_20mA_GET = 0x3331;
	public static int DIGITAL_FULL_SCALE_FLOW_SET = 0x3332;
	public static int DIGITAL_FULL_SCALE_FLOW_GET = 0x3333;
	/// <summary>
	/// The 0x34 block holds value-set commands, and the 0x35 block holds the frequency reads named
	/// _OLD.
	/// </summary>
	public static int SET_VALUES = 0x3430;
	public static int GET_VALUES = 0x3431;
	public static int GET_SWITCH_VALUES = 0x3432;
	public static int GET_FREQ_OLD = 0x3530;
	public static int GET_FREQ_SINGLE_OLD = 0x3531;
	/// <summary>
	/// Linearization point commands. Points 1 to 10 use 0x3631 to 0x363A, then points 11 to 20 jump
	/// to 0x3641 to 0x364A, so the low nibble is the point number within its block of ten. For
	/// example, SET_LINEAR_FREQ7 is 0x3637 and SET_LINEAR_FREQ17 is 0x3647.
	/// </summary>
	public static int SET_LINEAR_FREQ1 = 0x3631;  
    public static int SET_LINEAR_FREQ2 = 0x3632;  
    public static int SET_LINEAR_FREQ3 = 0x3633;  
    public static int SET_LINEAR_FREQ4 = 0x3634;  
    public static int SET_LINEAR_FREQ5 = 0x3635;  
    public static int SET_LINEAR_FREQ6 = 0x3636;  
    public static int SET_LINEAR_FREQ7 = 0x3637;  
    public static int SET_LINEAR_FREQ8 = 0x3638;  
    public static int SET_LINEAR_FREQ9 = 0x3639;  
    public static int SET_LINEAR_FREQ10 = 0x363A; 
    public static int SET_LINEAR_POINTS = 0x363B; 
    /// <summary>
    /// The linearization on/off pair sits inside the 0x36 block, so its get code is 0x363D rather
    /// than a 0x37 value like the other linearization reads.
    /// </summary>
    public static int SET_LIN_ON_OFF = 0x363C;    
    public static int GET_LIN_ON_OFF = 0x363D;    
    public static int SET_LINEAR_FREQ11 = 0x3641; 
    public static int SET_LINEAR_FREQ12 = 0x3642;  
    public static int SET_LINEAR_FREQ13 = 0x3643;  
    public static int SET_LINEAR_FREQ14 = 0x3644;  
    public static int SET_LINEAR_FREQ15 = 0x3645;  
    public static int SET_LINEAR_FREQ16 = 0x3646;  
    public static int SET_LINEAR_FREQ17 = 0x3647;  
    public static int SET_LINEAR_FREQ18 = 0x3648;  
    public static int SET_LINEAR_FREQ19 = 0x3649;   
    public static int SET_LINEAR_FREQ20 = 0x364A; 
    /// <summary>
    /// Store commands take 0x3700 to 0x3704 and share the 0x37 high byte with the GET_LINEAR codes.
    /// The five progress bar and cancel button pairs further down carry the same five names.
    /// </summary>
    public static int STORE_LIN = 0x3700;         
    public static int STORE_SETUP = 0x3701;       
    public static int STORE_KFACTOR = 0x3702;     
    public static int STORE_CALIB = 0x3703;       
    public static int STORE_CONFIG = 0x3704;      
    /// <summary>
    /// Read-back codes mirror the SET_LINEAR layout with 0x37 in place of 0x36, so GET_LINEAR_FREQn
    /// equals SET_LINEAR_FREQn plus 0x100. For example, 0x3631 plus 0x100 gives 0x3731.
    /// </summary>
    public static int GET_LINEAR_FREQ1 = 0x3731;  
    public static int GET_LINEAR_FREQ2 = 0x3732;  
    public static int GET_LINEAR_FREQ3 = 0x3733;  
    public static int GET_LINEAR_FREQ4 = 0x3734;  
    public static int GET_LINEAR_FREQ5 = 0x3735;  
    public static int GET_LINEAR_FREQ6 = 0x3736;  
    public static int GET_LINEAR_FREQ7 = 0x3737;  
    public static int GET_LINEAR_FREQ8 = 0x3738;  
    public static int GET_LINEAR_FREQ9 = 0x3739;  
    public static int GET_LINEAR_FREQ10 = 0x373A; 
    public static int GET_LINEAR_POINTS = 0x373B;  
    /// <summary>
    /// STORE_DATA takes 0x373C, the slot that SET_LIN_ON_OFF plus 0x100 would land on.
    /// GET_LINEAR_POINTS does follow the plus 0x100 rule from SET_LINEAR_POINTS.
    /// </summary>
    public static int STORE_DATA = 0x373C;      
    public static int GET_LINEAR_FREQ11 = 0x3741;
    public static int GET_LINEAR_FREQ12 = 0x3742;
    public static int GET_LINEAR_FREQ13 = 0x3743;
    public static int GET_LINEAR_FREQ14 = 0x3744;
    public static int GET_LINEAR_FREQ15 = 0x3745;
    public static int GET_LINEAR_FREQ16 = 0x3746;
    public static int GET_LINEAR_FREQ17 = 0x3747;
    public static int GET_LINEAR_FREQ18 = 0x3748;
    public static int GET_LINEAR_FREQ19 = 0x3749;
    public static int GET_LINEAR_FREQ20 = 0x374A;
	/// <summary>
	/// 0xFFFF is the largest value two command bytes can hold.
	/// </summary>
	public static int UNKNOWN_COMMAND = 0xFFFF;
            
    #endregion

	#region RENRORIX Variables
	
    /// <summary>
    /// Switch mode codes numbered 0 through 5, held as sbyte values.
    /// </summary>
    public static sbyte OFF_OPEN = 0;
	public static sbyte INPUT_FREQUENCY = 1;
	public static sbyte SWITCH = 2;
	public static sbyte SWITCH_NC = 3;
	public static sbyte SWITCH_NO = 4;
	public static sbyte CORRECTED_FREQUENCY = 5;

	#endregion


	#region Serial Port

	/// <summary>
	/// Tick handler for myTimer. It stops the timer first, so it runs at most once per Start, 500
	/// ms after that start, unless other code stops the timer sooner. It then clears the status
	/// box, shows a modal warning and closes the port. Both txtComStatus and serialPort must
	/// therefore be set through their init methods before myTimer can tick, or the first access
	/// throws NullReferenceException. MessageBox.Show blocks until dismissed, so the port closes
	/// only after the user presses OK.
	/// </summary>
	public static void TimerEventProcessor(Object c, EventArgs e)
	{
		myTimer.Stop();
		txtComStatus.Text = "";
		MessageBox.Show("Pleae use EasyControl 1.24 for this device", "ComPort Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		serialPort.Close();
	}
	/// <summary>
	/// Keep-alive step. Stopping the timer before the send and starting it after means each 2000 ms
	/// wait is counted from the end of send_data rather than from the previous tick. cmd is set to
	/// ECHO first so the shared field names the command just issued. The empty string means the
	/// echo carries no text.
	/// </summary>
	public static void DeviceAliveTimerEventProcessor(Object c, EventArgs e)
	{
		deviceAliveTimer.Stop();
		cmd = ECHO;
		send_data(ECHO, "");
		deviceAliveTimer.Start();
	}
	/// <summary>
	/// Makes echoTimer one-shot: 1000 ms after a Start it stops, and nothing else happens in this
	/// handler.
	/// </summary>
	public static void EchoTimerEventProcessor(Object c, EventArgs e)
	{
		echoTimer.Stop();
	}
	
	#endregion

	#region Initializer
	
	/// <summary>
	/// Each init method stores a control a form passes in, in a static field of the same name, so
	/// static code here can reach it without an RS232 instance. The field stays null until its init
	/// runs, and a second call replaces the earlier reference.
	/// </summary>
	private static TextBox getDAC;
	public static void initGetDAC(TextBox getDAC)
	{
		RS232.getDAC = getDAC;
	}

	private static TextBox getDAC_Calib;
	public static void initGetDAC_Calib(TextBox getDAC_Calib)
	{
		RS232.getDAC_Calib = getDAC_Calib;
	}

	private static TextBox txtCalibDate;
	public static void initCalibDate(TextBox txtCalibDate)
	{
		RS232.txtCalibDate = txtCalibDate;
	}

	private static TextBox txtComStatus;
	public static void initTxtComStatus(TextBox txtComStatus)
	{
		RS232.txtComStatus = txtComStatus;
	}

	private static ComboBox cmbMode;
	public static void initMode(ComboBox cmbMode)
	{
		RS232.cmbMode = cmbMode;
	}

	private static ComboBox cmbAnalogMode;
	public static void initAnalogMode(ComboBox cmbAnalogMode)
	{
		RS232.cmbAnalogMode = cmbAnalogMode;
	}

	private static ComboBox cmbSwitchModeRENRORIX;
	public static void initSwitchModeRENRORIX(ComboBox cmbSwitchModeRENRORIX)
	{
		RS232.cmbSwitchModeRENRORIX = cmbSwitchModeRENRORIX;
	}

	private static NumericUpDown numInput_Freq_On_20mA;
	public static void initInput_Freq_On_20mA(NumericUpDown numInput_Freq_On_20mA)
	{
		RS232.numInput_Freq_On_20mA = numInput_Freq_On_20mA;
	}

	private static NumericUpDown numFlowOn20mA;
	public static void initFlowOn20mA(NumericUpDown numFlowOn20mA)
	{
		RS232.numFlowOn20mA = numFlowOn20mA;
	}

	private static NumericUpDown numSpecGrav;
	public static void initNumSpecGrav(NumericUpDown numSpecGrav)
	{
		RS232.numSpecGrav = numSpecGrav;
	}
	
	private static NumericUpDown numOutputFreqOn20mAVTM;
	public static void initOutputFreqOn20mAVTM(NumericUpDown numOutputFreqOn20mAVTM)
	{
		RS232.numOutputFreqOn20mAVTM = numOutputFreqOn20mAVTM;
	}

	private static NumericUpDown numDigitalFullScaleFlow;
	public static void initDigitalFullScaleFlow(NumericUpDown numDigitalFullScaleFlow)
	{
		RS232.numDigitalFullScaleFlow = numDigitalFullScaleFlow;
	}

	private static NumericUpDown numSwitchFreqRENRORIX;
	public static void initSwitchFreqRENRORIX(NumericUpDown numSwitchFreqRENRORIX)
	{
		RS232.numSwitchFreqRENRORIX = numSwitchFreqRENRORIX;
	}

	private static NumericUpDown numSwitchHystRENRORIX;
	public static void initSwitchHystRENRORIX(NumericUpDown numSwitchHystRENRORIX)
	{
		RS232.numSwitchHystRENRORIX = numSwitchHystRENRORIX;
	}

	private static TextBox txtSwitchHystDimRENRORIX;
	public static void initSwitchHystDimRENRORIX(TextBox txtSwitchHystDimRENRORIX)
	{
		RS232.txtSwitchHystDimRENRORIX = txtSwitchHystDimRENRORIX;
	}

	private static NumericUpDown numSwitchFreqWT;
	public static void initSwitchFreqWT(NumericUpDown numSwitchFreqWT)
	{
		RS232.numSwitchFreqWT = numSwitchFreqWT;
	}

	private static NumericUpDown numSwitchHystWT;
	public static void initSwitchHystWT(NumericUpDown numSwitchHystWT)
	{
		RS232.numSwitchHystWT = numSwitchHystWT;
	}

	private static TextBox txtSwitchHystDimWT;
	public static void initSwitchHystDimWT(TextBox txtSwitchHystDimWT)
	{
		RS232.txtSwitchHystDimWT = txtSwitchHystDimWT;
	}

	private static ComboBox cmbSwitchModeWT;
	public static void initSwitchModeWT(ComboBox cmbSwitchModeWT)
	{
		RS232.cmbSwitchModeWT = cmbSwitchModeWT;
	}

	private static NumericUpDown numDivider;
	public static void initNumDivider(NumericUpDown numDivider)
	{
		RS232.numDivider = numDivider;
	}

	private static NumericUpDown numPulsTime;
	public static void initNumPulsTime(NumericUpDown numPulsTime)
	{
		RS232.numPulsTime = numPulsTime;
	}

	private static Label lblDividerDim;
	public static void initLblDividerDim(Label lblDividerDim)
	{
		RS232.lblDividerDim = lblDividerDim;
	}

	/// <summary>
	/// Timers owned by a form, kept here so static code can start or stop them. They are separate
	/// from the four timers this class creates.
	/// </summary>
	private static Timer measureTimer;
	public static void initMeasureTimer(Timer measureTimer)
	{
		RS232.measureTimer = measureTimer;
	}

	private static Timer measureGraphTimer;
	public static void initMeasureGraphTimer(Timer measureGraphTimer)
	{
		RS232.measureGraphTimer = measureGraphTimer;
	}

	private static TextBox txtFreq;
	public static void initFreq(TextBox txtFreq)
	{
		RS232.txtFreq = txtFreq;
	}
	
	private static TextBox txtFreqSingle;
	public static void initFreqSingle(TextBox txtFreqSingle)
	{
		RS232.txtFreqSingle = txtFreqSingle;
	}
	private static float freq_value_float = 0;

	private static Label lblCalibFlow_On_20mA;
	public static void initLblCalibFlow_On_20mA(Label lblCalibFlow_On_20mA)
	{
		RS232.lblCalibFlow_On_20mA = lblCalibFlow_On_20mA;
	}

	private static ComboBox cmbSpecGravDim;
	public static void initCmbSpecGravDim(ComboBox cmbSpecGravDim)
	{
		RS232.cmbSpecGravDim = cmbSpecGravDim;
	}

	private static ComboBox cmbTempDim;
	public static void initCmbTempDim(ComboBox cmbTempDim)
	{
		RS232.cmbTempDim = cmbTempDim;
	}

	private static NumericUpDown numTempFilter;
	public static void initNumTempFilter(NumericUpDown numTempFilter)
	{
		RS232.numTempFilter = numTempFilter;
	}

	private static NumericUpDown numFilter;
	public static void initNumFilter(NumericUpDown numFilter)
	{
		RS232.numFilter = numFilter;
	}

	private static NumericUpDown num20mAinHz;
	public static void initNum20mAinHz(NumericUpDown num20mAinHz)
	{
		RS232.num20mAinHz = num20mAinHz;
	}
	private static ComboBox cmbAnalogModeWT;
	public static void initCmbAnalogModeWT(ComboBox cmbAnalogModeWT)
	{
		RS232.cmbAnalogModeWT = cmbAnalogModeWT;
	}

	private static ComboBox cmbDigitalModeWT;
	public static void initCmbDigitalModeWT(ComboBox cmbDigitalModeWT)
	{
		RS232.cmbDigitalModeWT = cmbDigitalModeWT;
	}

	private static NumericUpDown numOutputFreqOn20mAWT;
	public static void initOutputFreqOn20mAWT(NumericUpDown numOutputFreqOn20mAWT)
	{
		RS232.numOutputFreqOn20mAWT = numOutputFreqOn20mAWT;
	}

	private static Label lblFullScaleFlowDim;
	public static void initLblFullScaleFlowDim(Label lblFullScaleFlowDim)
	{
		RS232.lblFullScaleFlowDim = lblFullScaleFlowDim;
	}

	private static NumericUpDown numSetupKFactor;
	public static void initSetupKFactor(NumericUpDown numSetupKFactor)
	{
		RS232.numSetupKFactor = numSetupKFactor;
	}

	private static TextBox txtSetupFlowDim;
	public static void initSetupTxtFlowDim(TextBox txtSetupFlowDim)
	{
		RS232.txtSetupFlowDim = txtSetupFlowDim;
	}

	private static NumericUpDown numSetupFreqCut;
	public static void initSetupNumFreqCut(NumericUpDown numSetupFreqCut)
	{
		RS232.numSetupFreqCut = numSetupFreqCut;
	}

	private static NumericUpDown numKFactor;
	public static void initKFactor(NumericUpDown numKFactor)
	{
		RS232.numKFactor = numKFactor;
	}

	private static ComboBox cmbFlowDim;
	public static void initCmbFlowDim(ComboBox cmbFlowDim)
	{
		RS232.cmbFlowDim = cmbFlowDim;
	}

	private static NumericUpDown numFreqCut;
	public static void initNumFreqCut(NumericUpDown numFreqCut)
	{
		RS232.numFreqCut = numFreqCut;
	}

	/// <summary>
	/// Controls for the first linearization table, one frequency and one error box per point.
	/// Points 2 to 10 also get a button, but point 1 has none.
	/// </summary>
	private static NumericUpDown numLinearFreq1;
	public static void initNumLinearFreq1(NumericUpDown numLinearFreq1)
	{
		RS232.numLinearFreq1 = numLinearFreq1;
	}

	private static NumericUpDown numLinearError1;
	public static void initNumLinearError1(NumericUpDown numLinearError1)
	{
		RS232.numLinearError1 = numLinearError1;
	}

	private static NumericUpDown numLinearFreq2;
	public static void initNumLinearFreq2(NumericUpDown numLinearFreq2)
	{
		RS232.numLinearFreq2 = numLinearFreq2;
	}

	private static NumericUpDown numLinearError2;
	public static void initNumLinearError2(NumericUpDown numLinearError2)
	{
		RS232.numLinearError2 = numLinearError2;
	}

	private static Button btnFreq2;
	public static void initBtnFreq2(Button btnFreq2)
	{
		RS232.btnFreq2 = btnFreq2;
	}

	private static NumericUpDown numLinearFreq3;
	public static void initNumLinearFreq3(NumericUpDown numLinearFreq3)
	{
		RS232.numLinearFreq3 = numLinearFreq3;
	}

	private static NumericUpDown numLinearError3;
	public static void initNumLinearError3(NumericUpDown numLinearError3)
	{
		RS232.numLinearError3 = numLinearError3;
	}

	private static Button btnFreq3;
	public static void initBtnFreq3(Button btnFreq3)
	{
		RS232.btnFreq3 = btnFreq3;
	}

	private static NumericUpDown numLinearFreq4;
	public static void initNumLinearFreq4(NumericUpDown numLinearFreq4)
	{
		RS232.numLinearFreq4 = numLinearFreq4;
	}

	private static NumericUpDown numLinearError4;
	public static void initNumLinearError4(NumericUpDown numLinearError4)
	{
		RS232.numLinearError4 = numLinearError4;
	}

	private static Button btnFreq4;
	public static void initBtnFreq4(Button btnFreq4)
	{
		RS232.btnFreq4 = btnFreq4;
	}

	private static NumericUpDown numLinearFreq5;
	public static void initNumLinearFreq5(NumericUpDown numLinearFreq5)
	{
		RS232.numLinearFreq5 = numLinearFreq5;
	}

	private static NumericUpDown numLinearError5;
	public static void initNumLinearError5(NumericUpDown numLinearError5)
	{
		RS232.numLinearError5 = numLinearError5;
	}

	private static Button btnFreq5;
	public static void initBtnFreq5(Button btnFreq5)
	{
		RS232.btnFreq5 = btnFreq5;
	}

	private static NumericUpDown numLinearFreq6;
	public static void initNumLinearFreq6(NumericUpDown numLinearFreq6)
	{
		RS232.numLinearFreq6 = numLinearFreq6;
	}

	private static NumericUpDown numLinearError6;
	public static void initNumLinearError6(NumericUpDown numLinearError6)
	{
		RS232.numLinearError6 = numLinearError6;
	}

	private static Button btnFreq6;
	public static void initBtnFreq6(Button btnFreq6)
	{
		RS232.btnFreq6 = btnFreq6;
	}

	private static NumericUpDown numLinearFreq7;
	public static void initNumLinearFreq7(NumericUpDown numLinearFreq7)
	{
		RS232.numLinearFreq7 = numLinearFreq7;
	}

	private static NumericUpDown numLinearError7;
	public static void initNumLinearError7(NumericUpDown numLinearError7)
	{
		RS232.numLinearError7 = numLinearError7;
	}

	private static Button btnFreq7;
	public static void initBtnFreq7(Button btnFreq7)
	{
		RS232.btnFreq7 = btnFreq7;
	}

	private static NumericUpDown numLinearFreq8;
	public static void initNumLinearFreq8(NumericUpDown numLinearFreq8)
	{
		RS232.numLinearFreq8 = numLinearFreq8;
	}

	private static NumericUpDown numLinearError8;
	public static void initNumLinearError8(NumericUpDown numLinearError8)
	{
		RS232.numLinearError8 = numLinearError8;
	}

	private static Button btnFreq8;
	public static void initBtnFreq8(Button btnFreq8)
	{
		RS232.btnFreq8 = btnFreq8;
	}

	private static NumericUpDown numLinearFreq9;
	public static void initNumLinearFreq9(NumericUpDown numLinearFreq9)
	{
		RS232.numLinearFreq9 = numLinearFreq9;
	}

	private static NumericUpDown numLinearError9;
	public static void initNumLinearError9(NumericUpDown numLinearError9)
	{
		RS232.numLinearError9 = numLinearError9;
	}

	private static Button btnFreq9;
	public static void initBtnFreq9(Button btnFreq9)
	{
		RS232.btnFreq9 = btnFreq9;
	}

	private static NumericUpDown numLinearFreq10;
	public static void initNumLinearFreq10(NumericUpDown numLinearFreq10)
	{
		RS232.numLinearFreq10 = numLinearFreq10;
	}

	private static NumericUpDown numLinearError10;
	public static void initNumLinearError10(NumericUpDown numLinearError10)
	{
		RS232.numLinearError10 = numLinearError10;
	}

	private static Button btnFreq10;
	public static void initBtnFreq10(Button btnFreq10)
	{
		RS232.btnFreq10 = btnFreq10;
	}

	private static ComboBox cmbLinearPointsCount;
	public static void initCmbLinearPointsCount(ComboBox cmbLinearPointsCount)
	{
		RS232.cmbLinearPointsCount = cmbLinearPointsCount;
	}

	private static CheckBox chkLinOnOff;
	public static void initChkLinOnOff(CheckBox chkLinOnOff)
	{
		RS232.chkLinOnOff = chkLinOnOff;
	}
	private static Label lblLinOnOff;
	public static void initLblLinOnOff(Label lblLinOnOff)
	{
		RS232.lblLinOnOff = lblLinOnOff;
	}

	/// <summary>
	/// A second linearization table with the 1_23 suffix, built the same way: point 1 has frequency
	/// and error boxes only, and points 2 to 10 add a button.
	/// </summary>
	private static NumericUpDown numLinearFreq1_23_1;
	public static void initNumLinearFreq1_23_1(NumericUpDown numLinearFreq1_23_1)
	{
		RS232.numLinearFreq1_23_1 = numLinearFreq1_23_1;
	}

	private static NumericUpDown numLinearError1_23_1;
	public static void initNumLinearError1_23_1(NumericUpDown numLinearError1_23_1)
	{
		RS232.numLinearError1_23_1 = numLinearError1_23_1;
	}

	private static NumericUpDown numLinearFreq1_23_2;
	public static void initNumLinearFreq1_23_2(NumericUpDown numLinearFreq1_23_2)
	{
		RS232.numLinearFreq1_23_2 = numLinearFreq1_23_2;
	}

	private static NumericUpDown numLinearError1_23_2;
	public static void initNumLinearError1_23_2(NumericUpDown numLinearError1_23_2)
	{
		RS232.numLinearError1_23_2 = numLinearError1_23_2;
	}

	private static Button btnFreq1_23_2;
	public static void initBtnFreq1_23_2(Button btnFreq1_23_2)
	{
		RS232.btnFreq1_23_2 = btnFreq1_23_2;
	}

	private static NumericUpDown numLinearFreq1_23_3;
	public static void initNumLinearFreq1_23_3(NumericUpDown numLinearFreq1_23_3)
	{
		RS232.numLinearFreq1_23_3 = numLinearFreq1_23_3;
	}

	private static NumericUpDown numLinearError1_23_3;
	public static void initNumLinearError1_23_3(NumericUpDown numLinearError1_23_3)
	{
		RS232.numLinearError1_23_3 = numLinearError1_23_3;
	}

	private static Button btnFreq1_23_3;
	public static void initBtnFreq1_23_3(Button btnFreq1_23_3)
	{
		RS232.btnFreq1_23_3 = btnFreq1_23_3;
	}

	private static NumericUpDown numLinearFreq1_23_4;
	public static void initNumLinearFreq1_23_4(NumericUpDown numLinearFreq1_23_4)
	{
		RS232.numLinearFreq1_23_4 = numLinearFreq1_23_4;
	}

	private static NumericUpDown numLinearError1_23_4;
	public static void initNumLinearError1_23_4(NumericUpDown numLinearError1_23_4)
	{
		RS232.numLinearError1_23_4 = numLinearError1_23_4;
	}

	private static Button btnFreq1_23_4;
	public static void initBtnFreq1_23_4(Button btnFreq1_23_4)
	{
		RS232.btnFreq1_23_4 = btnFreq1_23_4;
	}

	private static NumericUpDown numLinearFreq1_23_5;
	public static void initNumLinearFreq1_23_5(NumericUpDown numLinearFreq1_23_5)
	{
		RS232.numLinearFreq1_23_5 = numLinearFreq1_23_5;
	}

	private static NumericUpDown numLinearError1_23_5;
	public static void initNumLinearError1_23_5(NumericUpDown numLinearError1_23_5)
	{
		RS232.numLinearError1_23_5 = numLinearError1_23_5;
	}

	private static Button btnFreq1_23_5;
	public static void initBtnFreq1_23_5(Button btnFreq1_23_5)
	{
		RS232.btnFreq1_23_5 = btnFreq1_23_5;
	}

	private static NumericUpDown numLinearFreq1_23_6;
	public static void initNumLinearFreq1_23_6(NumericUpDown numLinearFreq1_23_6)
	{
		RS232.numLinearFreq1_23_6 = numLinearFreq1_23_6;
	}

	private static NumericUpDown numLinearError1_23_6;
	public static void initNumLinearError1_23_6(NumericUpDown numLinearError1_23_6)
	{
		RS232.numLinearError1_23_6 = numLinearError1_23_6;
	}

	private static Button btnFreq1_23_6;
	public static void initBtnFreq1_23_6(Button btnFreq1_23_6)
	{
		RS232.btnFreq1_23_6 = btnFreq1_23_6;
	}

	private static NumericUpDown numLinearFreq1_23_7;
	public static void initNumLinearFreq1_23_7(NumericUpDown numLinearFreq1_23_7)
	{
		RS232.numLinearFreq1_23_7 = numLinearFreq1_23_7;
	}

	private static NumericUpDown numLinearError1_23_7;
	public static void initNumLinearError1_23_7(NumericUpDown numLinearError1_23_7)
	{
		RS232.numLinearError1_23_7 = numLinearError1_23_7;
	}

	private static Button btnFreq1_23_7;
	public static void initBtnFreq1_23_7(Button btnFreq1_23_7)
	{
		RS232.btnFreq1_23_7 = btnFreq1_23_7;
	}

	private static NumericUpDown numLinearFreq1_23_8;
	public static void initNumLinearFreq1_23_8(NumericUpDown numLinearFreq1_23_8)
	{
		RS232.numLinearFreq1_23_8 = numLinearFreq1_23_8;
	}

	private static NumericUpDown numLinearError1_23_8;
	public static void initNumLinearError1_23_8(NumericUpDown numLinearError1_23_8)
	{
		RS232.numLinearError1_23_8 = numLinearError1_23_8;
	}

	private static Button btnFreq1_23_8;
	public static void initBtnFreq1_23_8(Button btnFreq1_23_8)
	{
		RS232.btnFreq1_23_8 = btnFreq1_23_8;
	}

	private static NumericUpDown numLinearFreq1_23_9;
	public static void initNumLinearFreq1_23_9(NumericUpDown numLinearFreq1_23_9)
	{
		RS232.numLinearFreq1_23_9 = numLinearFreq1_23_9;
	}

	private static NumericUpDown numLinearError1_23_9;
	public static void initNumLinearError1_23_9(NumericUpDown numLinearError1_23_9)
	{
		RS232.numLinearError1_23_9 = numLinearError1_23_9;
	}

	private static Button btnFreq1_23_9;
	public static void initBtnFreq1_23_9(Button btnFreq1_23_9)
	{
		RS232.btnFreq1_23_9 = btnFreq1_23_9;
	}

	private static NumericUpDown numLinearFreq1_23_10;
	public static void initNumLinearFreq1_23_10(NumericUpDown numLinearFreq1_23_10)
	{
		RS232.numLinearFreq1_23_10 = numLinearFreq1_23_10;
	}

	private static NumericUpDown numLinearError1_23_10;
	public static void initNumLinearError1_23_10(NumericUpDown numLinearError1_23_10)
	{
		RS232.numLinearError1_23_10 = numLinearError1_23_10;
	}

	private static Button btnFreq1_23_10;
	public static void initBtnFreq1_23_10(Button btnFreq1_23_10)
	{
		RS232.btnFreq1_23_10 = btnFreq1_23_10;
	}

	/// <summary>
	/// Rich text boxes for flow, total and temperature readings, with the total's unit chosen in
	/// cmbTotalDim.
	/// </summary>
	private static RichTextBox rtxtFlow;
	public static void initRtxtFlow(RichTextBox rtxtFlow)
	{
		RS232.rtxtFlow = rtxtFlow;
	}

	private static ComboBox cmbTotalDim;
	public static void initCmbTotalDim(ComboBox cmbTotalDim)
	{
		RS232.cmbTotalDim = cmbTotalDim;
	}

	private static RichTextBox rtxtTotal;
	public static void initRtxtTotal(RichTextBox rtxtTotal)
	{
		RS232.rtxtTotal = rtxtTotal;
	}

	private static RichTextBox rtxtTemp;
	public static void initRtxtTemp(RichTextBox rtxtTemp)
	{
		RS232.rtxtTemp = rtxtTemp;
	}

	private static MaskedTextBox mtxtFlowDecPoint;
	public static void initMtxtFlowDecPoint(MaskedTextBox mtxtFlowDecPoint)
	{
		RS232.mtxtFlowDecPoint = mtxtFlowDecPoint;
	}

	private static NumericUpDown numFlowFilter;
	public static void initNumFlowFilter(NumericUpDown numFlowFilter)
	{
		RS232.numFlowFilter = numFlowFilter;
	}

	private static CheckBox chkKeyReset;
	public static void initChkKeyReset(CheckBox chkKeyReset)
	{
		RS232.chkKeyReset = chkKeyReset;
	}
	
	/// <summary>
	/// Mode values are kept both as uint and byte fields, alongside the digital_mode_String and
	/// analog_mode_String text declared later. All start at zero or empty.
	/// </summary>
	private static byte flow_dp = 0;
	public static byte wt_sw_version = 0;
	public static uint analog_mode_int = 0;
	public static uint digital_mode_int = 0;
    public static byte analog_mode = 0;
    public static byte digital_mode = 0;

	#region Linear Info press
	/// <summary>
	/// Twenty float slots for linearization point frequencies. setLinearFreqN and getLinearFreqN
	/// share one field per point, and the setters only store the value without sending anything to
	/// the device. Every slot reads 0 until its setter runs.
	/// </summary>
	private static float linear_freq1 = 0;
	public static void setLinearFreq1(float linear_freq1)
	{
		RS232.linear_freq1 = linear_freq1;
	}

	private static float linear_freq2 = 0;
	public static void setLinearFreq2(float linear_freq2)
	{
		RS232.linear_freq2 = linear_freq2;
	}

	private static float linear_freq3 = 0;
	public static void setLinearFreq3(float linear_freq3)
	{
		RS232.linear_freq3 = linear_freq3;
	}

	private static float linear_freq4 = 0;
	public static void setLinearFreq4(float linear_freq4)
	{
		RS232.linear_freq4 = linear_freq4;
	}

	private static float linear_freq5 = 0;
	public static void setLinearFreq5(float linear_freq5)
	{
		RS232.linear_freq5 = linear_freq5;
	}

	private static float linear_freq6 = 0;
	public static void setLinearFreq6(float linear_freq6)
	{
		RS232.linear_freq6 = linear_freq6;
	}

	private static float linear_freq7 = 0;
	public static void setLinearFreq7(float linear_freq7)
	{
		RS232.linear_freq7 = linear_freq7;
	}

	private static float linear_freq8 = 0;
	public static void setLinearFreq8(float linear_freq8)
	{
		RS232.linear_freq8 = linear_freq8;
	}

	private static float linear_freq9 = 0;
	public static void setLinearFreq9(float linear_freq9)
	{
		RS232.linear_freq9 = linear_freq9;
	}

	private static float linear_freq10 = 0;
	public static void setLinearFreq10(float linear_freq10)
	{
		RS232.linear_freq10 = linear_freq10;
	}

	private static float linear_freq11 = 0;
	public static void setLinearFreq11(float linear_freq11)
	{
		RS232.linear_freq11 = linear_freq11;
	}

	private static float linear_freq12 = 0;
	public static void setLinearFreq12(float linear_freq12)
	{
		RS232.linear_freq12 = linear_freq12;
	}

	private static float linear_freq13 = 0;
	public static void setLinearFreq13(float linear_freq13)
	{
		RS232.linear_freq13 = linear_freq13;
	}

	private static float linear_freq14 = 0;
	public static void setLinearFreq14(float linear_freq14)
	{
		RS232.linear_freq14 = linear_freq14;
	}

	private static float linear_freq15 = 0;
	public static void setLinearFreq15(float linear_freq15)
	{
		RS232.linear_freq15 = linear_freq15;
	}

	private static float linear_freq16 = 0;
	public static void setLinearFreq16(float linear_freq16)
	{
		RS232.linear_freq16 = linear_freq16;
	}

	private static float linear_freq17 = 0;
	public static void setLinearFreq17(float linear_freq17)
	{
		RS232.linear_freq17 = linear_freq17;
	}

	private static float linear_freq18 = 0;
	public static void setLinearFreq18(float linear_freq18)
	{
		RS232.linear_freq18 = linear_freq18;
	}

	private static float linear_freq19 = 0;
	public static void setLinearFreq19(float linear_freq19)
	{
		RS232.linear_freq19 = linear_freq19;
	}

	private static float linear_freq20 = 0;
	public static void setLinearFreq20(float linear_freq20)
	{
		RS232.linear_freq20 = linear_freq20;
	}


	#endregion

	#region Linear Info Get

	/// <summary>
	/// Each getter returns whatever the matching setter last stored, or 0 if it never ran. There is
	/// no range check and no device request.
	/// </summary>
	public static float getLinearFreq1()
	{
		return linear_freq1;
	}

	public static float getLinearFreq2()
	{
		return linear_freq2;
	}

	public static float getLinearFreq3()
	{
		return linear_freq3;
	}

	public static float getLinearFreq4()
	{
		return linear_freq4;
	}

	public static float getLinearFreq5()
	{
		return linear_freq5;
	}

	public static float getLinearFreq6()
	{
		return linear_freq6;
	}

	public static float getLinearFreq7()
	{
		return linear_freq7;
	}

	public static float getLinearFreq8()
	{
		return linear_freq8;
	}

	public static float getLinearFreq9()
	{
		return linear_freq9;
	}

	public static float getLinearFreq10()
	{
		return linear_freq10;
	}

	public static float getLinearFreq11()
	{
		return linear_freq11;
	}

	public static float getLinearFreq12()
	{
		return linear_freq12;
	}

	public static float getLinearFreq13()
	{
		return linear_freq13;
	}

	public static float getLinearFreq14()
	{
		return linear_freq14;
	}

	public static float getLinearFreq15()
	{
		return linear_freq15;
	}

	public static float getLinearFreq16()
	{
		return linear_freq16;
	}

	public static float getLinearFreq17()
	{
		return linear_freq17;
	}

	public static float getLinearFreq18()
	{
		return linear_freq18;
	}

	public static float getLinearFreq19()
	{
		return linear_freq19;
	}

	public static float getLinearFreq20()
	{
		return linear_freq20;
	}

	#endregion

	#endregion

	#region Config Tab
	/// <summary>
	/// Labels that show device identity on the config tab.
	/// </summary>
	private static Label lblDevice;
	public static void initDevice(Label lblDevice)
	{
		RS232.lblDevice = lblDevice;
	}

	private static Label lblVersion;
	public static void initVersion(Label lblVersion)
	{
		RS232.lblVersion = lblVersion;
	}

	private static Label lblSerial;
	public static void initSerial(Label lblSerial)
	{
		RS232.lblSerial = lblSerial;
	}

	/// <summary>
	/// The single port the static code here uses. TimerEventProcessor closes it, after which it
	/// stays closed until other code opens it again.
	/// </summary>
	private static SerialPort serialPort;
	public static void initSerialPort(SerialPort serialPort)
	{
		RS232.serialPort = serialPort;
	}

	private static TextBox txtConfigCalibDate;
	public static void initConfigCalibDate(TextBox txtConfigCalibDate)
	{
		RS232.txtConfigCalibDate = txtConfigCalibDate;
	}

	private static TextBox txtConfigDevice;
	public static void initConfigDevice(TextBox txtConfigDevice)
	{
		RS232.txtConfigDevice = txtConfigDevice;
	}

	private static TextBox txtConfigVersion;
	public static void initConfigVersion(TextBox txtConfigVersion)
	{
		RS232.txtConfigVersion = txtConfigVersion;
	}

	private static TextBox txtConfigSerial;
	public static void initConfigSerial(TextBox txtConfigSerial)
	{
		RS232.txtConfigSerial = txtConfigSerial;
	}

	private static TextBox txtConfigDeviceDescription1;
	/// <summary>
	/// The parameter names differ from the field names in these three methods, so the fields are
	/// assigned without the RS232. prefix the other init methods need to get past a parameter of
	/// the same name.
	/// </summary>
	public static void initDeviceDescription1(TextBox txtDeviceDescription1)
	{
		txtConfigDeviceDescription1 = txtDeviceDescription1;
	}

	private static TextBox txtConfigDeviceDescription2;
	public static void initDeviceDescription2(TextBox txtDeviceDescription2)
	{
		txtConfigDeviceDescription2 = txtDeviceDescription2;
	}
	
	private static TextBox txtConfigDeviceDescription3;
	public static void initDeviceDescription3(TextBox txtDeviceDescription3)
	{
		txtConfigDeviceDescription3 = txtDeviceDescription3;
	}

	#region Configuration Tab

	/// <summary>
	/// Read-only style text boxes on the configuration tab, one per setting, from k-factor and flow
	/// unit through switch and full-scale values.
	/// </summary>
	private static TextBox txtConfigKFactor;
	public static void initConfigKFactor(TextBox txtConfigKFactor)
	{
		RS232.txtConfigKFactor = txtConfigKFactor;
	}

	private static TextBox txtConfigFlowDim;
	public static void initConfigFlowDim(TextBox txtConfigFlowDim)
	{
		RS232.txtConfigFlowDim = txtConfigFlowDim;
	}

	private static TextBox txtConfigCutOff;
	public static void initConfigCutOff(TextBox txtConfigCutOff)
	{
		RS232.txtConfigCutOff = txtConfigCutOff;
	}


	private static TextBox txtConfigDensity;
	public static void initConfigDensity(TextBox txtConfigDensity)
	{
		RS232.txtConfigDensity = txtConfigDensity;
	}

	private static TextBox txtConfigDensityDim;
	public static void initConfigDensityDim(TextBox txtConfigDensityDim)
	{
		RS232.txtConfigDensityDim = txtConfigDensityDim;
	}

	private static TextBox txtConfigFlowFilter;
	public static void initConfigFlowFilter(TextBox txtConfigFlowFilter)
	{
		RS232.txtConfigFlowFilter = txtConfigFlowFilter;
	}

	private static TextBox txtConfigAnalogMode;
	public static void initConfigAnalogMode(TextBox txtConfigAnalogMode)
	{
		RS232.txtConfigAnalogMode = txtConfigAnalogMode;
	}

	private static TextBox txtConfigFlowFor20mA;
	public static void initConfigFlowFor20mA(TextBox txtConfigFlowFor20mA)
	{
		RS232.txtConfigFlowFor20mA = txtConfigFlowFor20mA;
	}

	private static TextBox txtConfigDigitalMode;
	public static void initConfigDigitalMode(TextBox txtConfigDigitalMode)
	{
		RS232.txtConfigDigitalMode = txtConfigDigitalMode;
	}

	private static TextBox txtConfigSwitchFreq;
	public static void initConfigSwitchFreq(TextBox txtConfigSwitchFreq)
	{
		RS232.txtConfigSwitchFreq = txtConfigSwitchFreq;
	}

	private static TextBox txtConfigSwitchHyst;
	public static void initConfigSwitchHyst(TextBox txtConfigSwitchHyst)
	{
		RS232.txtConfigSwitchHyst = txtConfigSwitchHyst;
	}

	private static TextBox txtConfigSwitchMode;
	public static void initConfigSwitchMode(TextBox txtConfigSwitchMode)
	{
		RS232.txtConfigSwitchMode = txtConfigSwitchMode;
	}

	private static TextBox txtConfigFullScaleFlow;
	public static void initConfigFullScaleFlow(TextBox txtConfigFullScaleFlow)
	{
		RS232.txtConfigFullScaleFlow = txtConfigFullScaleFlow;
	}

	private static TextBox txtConfigFullScaleFrequency;
	public static void initConfigFullScaleFrequency(TextBox txtConfigFullScaleFrequency)
	{
		RS232.txtConfigFullScaleFrequency = txtConfigFullScaleFrequency;
	}

	/// <summary>
	/// Ten frequency and error box pairs for showing linearization points on the configuration tab,
	/// followed by the on/off box.
	/// </summary>
	private static TextBox txtConfigLinearFreq1;
	public static void initConfigLinearFreq1(TextBox txtConfigLinearFreq1)
	{
		RS232.txtConfigLinearFreq1 = txtConfigLinearFreq1;
	}

	private static TextBox txtConfigLinearError1;
	public static void initConfigLinearError1(TextBox txtConfigLinearError1)
	{
		RS232.txtConfigLinearError1 = txtConfigLinearError1;
	}

	private static TextBox txtConfigLinearFreq2;
	public static void initConfigLinearFreq2(TextBox txtConfigLinearFreq2)
	{
		RS232.txtConfigLinearFreq2 = txtConfigLinearFreq2;
	}

	private static TextBox txtConfigLinearError2;
	public static void initConfigLinearError2(TextBox txtConfigLinearError2)
	{
		RS232.txtConfigLinearError2 = txtConfigLinearError2;
	}

	private static TextBox txtConfigLinearFreq3;
	public static void initConfigLinearFreq3(TextBox txtConfigLinearFreq3)
	{
		RS232.txtConfigLinearFreq3 = txtConfigLinearFreq3;
	}

	private static TextBox txtConfigLinearError3;
	public static void initConfigLinearError3(TextBox txtConfigLinearError3)
	{
		RS232.txtConfigLinearError3 = txtConfigLinearError3;
	}

	private static TextBox txtConfigLinearFreq4;
	public static void initConfigLinearFreq4(TextBox txtConfigLinearFreq4)
	{
		RS232.txtConfigLinearFreq4 = txtConfigLinearFreq4;
	}

	private static TextBox txtConfigLinearError4;
	public static void initConfigLinearError4(TextBox txtConfigLinearError4)
	{
		RS232.txtConfigLinearError4 = txtConfigLinearError4;
	}

	private static TextBox txtConfigLinearFreq5;
	public static void initConfigLinearFreq5(TextBox txtConfigLinearFreq5)
	{
		RS232.txtConfigLinearFreq5 = txtConfigLinearFreq5;
	}

	private static TextBox txtConfigLinearError5;
	public static void initConfigLinearError5(TextBox txtConfigLinearError5)
	{
		RS232.txtConfigLinearError5 = txtConfigLinearError5;
	}

	private static TextBox txtConfigLinearFreq6;
	public static void initConfigLinearFreq6(TextBox txtConfigLinearFreq6)
	{
		RS232.txtConfigLinearFreq6 = txtConfigLinearFreq6;
	}

	private static TextBox txtConfigLinearError6;
	public static void initConfigLinearError6(TextBox txtConfigLinearError6)
	{
		RS232.txtConfigLinearError6 = txtConfigLinearError6;
	}

	private static TextBox txtConfigLinearFreq7;
	public static void initConfigLinearFreq7(TextBox txtConfigLinearFreq7)
	{
		RS232.txtConfigLinearFreq7 = txtConfigLinearFreq7;
	}

	private static TextBox txtConfigLinearError7;
	public static void initConfigLinearError7(TextBox txtConfigLinearError7)
	{
		RS232.txtConfigLinearError7 = txtConfigLinearError7;
	}

	private static TextBox txtConfigLinearFreq8;
	public static void initConfigLinearFreq8(TextBox txtConfigLinearFreq8)
	{
		RS232.txtConfigLinearFreq8 = txtConfigLinearFreq8;
	}

	private static TextBox txtConfigLinearError8;
	public static void initConfigLinearError8(TextBox txtConfigLinearError8)
	{
		RS232.txtConfigLinearError8 = txtConfigLinearError8;
	}

	private static TextBox txtConfigLinearFreq9;
	public static void initConfigLinearFreq9(TextBox txtConfigLinearFreq9)
	{
		RS232.txtConfigLinearFreq9 = txtConfigLinearFreq9;
	}

	private static TextBox txtConfigLinearError9;
	public static void initConfigLinearError9(TextBox txtConfigLinearError9)
	{
		RS232.txtConfigLinearError9 = txtConfigLinearError9;
	}

	private static TextBox txtConfigLinearFreq10;
	public static void initConfigLinearFreq10(TextBox txtConfigLinearFreq10)
	{
		RS232.txtConfigLinearFreq10 = txtConfigLinearFreq10;
	}

	private static TextBox txtConfigLinearError10;
	public static void initConfigLinearError10(TextBox txtConfigLinearError10)
	{
		RS232.txtConfigLinearError10 = txtConfigLinearError10;
	}

	private static TextBox txtConfigLinOnOff;
	public static void initConfigLinOnOff(TextBox txtConfigLinOnOff)
	{
		RS232.txtConfigLinOnOff = txtConfigLinOnOff;
	}
    #endregion

	#region Progressbar cancel button
    /// <summary>
    /// Five progress bar and cancel button pairs, one each for the lin, setup, kfactor, calib and
    /// config stores. Like the other controls, each stays null until its init method runs.
    /// </summary>
    private static ProgressBar progbarLinStore;
    public static void initProgBarLinStore(ProgressBar progbarLinStore)
    {
        RS232.progbarLinStore = progbarLinStore;
    }
    private static Button btnCancelLinStore;
    public static void initBtnCancelLinStore(Button btnCancelLinStore)
    {
        RS232.btnCancelLinStore = btnCancelLinStore;
    }

    private static ProgressBar progbarSetupStore;
    public static void initProgBarSetupStore(ProgressBar progbarSetupStore)
    {
        RS232.progbarSetupStore = progbarSetupStore;
    }
    private static Button btnCancelSetupStore;
    public static void initBtnCancelSetupStore(Button btnCancelSetupStore)
    {
        RS232.btnCancelSetupStore = btnCancelSetupStore;
    }

     private static ProgressBar progbarKfactorStore;
    public static void initProgBarKfactorStore(ProgressBar progbarKfactorStore)
    {
        RS232.progbarKfactorStore = progbarKfactorStore;
    }
    private static Button btnCancelKfactorStore;
    public static void initBtnCancelKfactorStore(Button btnCancelKfactorStore)
    {
        RS232.btnCancelKfactorStore = btnCancelKfactorStore;
    }

     private static ProgressBar progbarCalibStore;
    public static void initProgBarCalibStore(ProgressBar progbarCalibStore)
    {
        RS232.progbarCalibStore = progbarCalibStore;
    }
    private static Button btnCancelCalibStore;
    public static void initBtnCancelCalibStore(Button btnCancelCalibStore)
    {
        RS232.btnCancelCalibStore = btnCancelCalibStore;
    }

	 private static ProgressBar progbarConfigStore;
    public static void initProgBarConfigStore(ProgressBar progbarConfigStore)
    {
        RS232.progbarConfigStore = progbarConfigStore;
    }
    private static Button btnCancelConfigStore;
    public static void initBtnCancelConfigStore(Button btnCancelConfigStore)
    {
        RS232.btnCancelConfigStore = btnCancelConfigStore;
    }
    #endregion

	/// <summary>
	/// The @ prefix lets this field use the keyword string as its name. It is an ordinary string
	/// field.
	/// </summary>
	public static string @string;
    public static string digital_mode_String="";
    public static string analog_mode_String="";
    /// <summary>
    /// Last command code issued, which the keep-alive handler sets to ECHO before each echo. It
    /// starts at 0, which matches none of the codes above.
    /// </summary>
    public static int cmd = 0;
	public static float freqHex;  
	public static sbyte ch1,ch2,ch3,ch4;
    /// <summary>
    /// Declaring pointer fields requires the project to allow unsafe code. A pointer stored in a
    /// static field pins nothing, so it stays valid only while the memory it points at stays fixed.
    /// </summary>
    public static unsafe float* pFloat;
    public static unsafe float* pFloat1;
    public static unsafe double* pDouble; 

	#endregion

	/// <summary>
	/// Instance constructor, although everything it touches is static. Building an RS232 is what
	/// gives the four timers their intervals and handlers.
	/// </summary>
	public RS232()
	{
		try
		{
			// Intervals in milliseconds. None of the timers is started here, because Windows Forms
			// timers begin disabled.
			myTimer.Interval = 500;
			myCommTimer.Interval = 5;
			deviceAliveTimer.Interval = 2000;
			echoTimer.Interval = 1000;
			

			// The += adds to the static timers' handler lists. Each RS232 constructed adds one
			// more subscription, so with two instances every tick would run its handler twice.
			myCommTimer.Tick += new EventHandler(CommTimerEventProcessor);
			myTimer.Tick += new EventHandler(TimerEventProcessor);
			deviceAliveTimer.Tick += new EventHandler(DeviceAliveTimerEventProcessor);
			echoTimer.Tick += new EventHandler(EchoTimerEventProcessor);
			// Reached only if every step above ran without throwing.
			result = DialogResult.Yes;
		}
		catch (Exception)
		{
			// On any failure the form is disposed and the exception rethrown with a bare throw,
			// which keeps the original stack trace. In that case result keeps its earlier value.
			Dispose();
			throw;
		}
	}

}
}
