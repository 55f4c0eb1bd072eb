using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace EasyControl {

/// <summary>
/// The half of RS232 that talks to the device. Where the declarations leave a detail open, this
/// half chooses the plainest rule:
/// - A frame is RxBufLen (18) bytes: SYN, STX, LEN, SRC, DST, CMD_BYTE0 (high byte of the
///   command), CMD_BYTE1 (low byte), DATA_BYTE0..8, ACCESS, CRC. LEN holds the frame length, 18.
/// - The CRC starts at 0x49 and is XORed with each of the TxBufLen bytes before CRC_BYTE.
/// - Numbers travel as ASCII text with a '.' decimal point, texts as ASCII, modes as one byte in
///   DATA_BYTE0. A GET is answered with the same command code and the value in the data bytes;
///   a SET, mode, echo or store command is answered with its own code.
/// </summary>
public class TxFrame
{
	public byte[] bytes = new byte[RS232.RxBufLen];
}

public partial class RS232
{
	private static byte[] RxBuffer = new byte[RxBufLen];
	private static string RxString = "";

	public static void initTxBuffer()
	{
		pTxBuffer = new TxFrame();
		pTxBuffer.bytes[SYN_BYTE] = (byte)SYN;
		pTxBuffer.bytes[STX_BYTE] = (byte)STX;
		pTxBuffer.bytes[LEN_BYTE] = (byte)RxBufLen;
		pTxBuffer.bytes[SRC_BYTE] = (byte)PC_ID;
		pTxBuffer.bytes[DST_BYTE] = (byte)microC_ID;
	}

	/// <summary>
	/// index is the offset in the frame, so 7 is DATA_BYTE0.
	/// </summary>
	public static void setTxBuffer(byte value, int index)
	{
		pTxBuffer.bytes[index] = value;
	}

	public static byte calcCrc(byte[] frame)
	{
		byte value = (byte)crc;
		for (int i = 0; i < TxBufLen; i++)
		{
			value ^= frame[i];
		}
		return value;
	}

	/// <summary>
	/// Sends the frame in pTxBuffer. A non-empty data string goes into the data bytes from
	/// DATA_BYTE0; otherwise the bytes set through setTxBuffer are sent. The data bytes are
	/// cleared afterwards, so every frame starts empty. Nothing is sent while the port is closed.
	/// </summary>
	public static void send_data(uint command, string data)
	{
		if (serialPort == null || !serialPort.IsOpen)
		{
			return;
		}
		byte[] frame = pTxBuffer.bytes;
		frame[CMD_BYTE0] = (byte)(command >> 8);
		frame[CMD_BYTE1] = (byte)command;
		if (data == "")
		{
			data = storeValue((int)command) ?? "";
		}
		for (int i = 0; i < data.Length && DATA_BYTE0 + i <= DATA_BYTE8; i++)
		{
			frame[DATA_BYTE0 + i] = (byte)data[i];
		}
		frame[CRC_BYTE] = calcCrc(frame);
		serialPort.Write(frame, 0, RxBufLen);
		TxString = BitConverter.ToString(frame);
		Array.Clear(frame, DATA_BYTE0, ACCESS_BYTE - DATA_BYTE0);
		if (command == COM_MODE_SET)
		{
			myTimer.Start();
		}
		myCommTimer.Start();
		if (deviceAliveTimer.Enabled)
		{
			deviceAliveTimer.Stop();
			deviceAliveTimer.Start();
		}
	}

	public static void send_data(int command, string data)
	{
		send_data((uint)command, data);
	}

	public static void send_COM_MODE_SET()
	{
		send_data(COM_MODE_SET, "");
	}

	public static void send_COM_MODE_SET_1()
	{
		send_data(COM_MODE_SET_1, "");
	}

	/// <summary>
	/// Records the request in cmd and sends it with no data.
	/// </summary>
	private static void request(int command)
	{
		cmd = command;
		send_data(command, "");
	}

	public static string getRxBuffer()
	{
		return RxString;
	}

	/// <summary>
	/// Takes one received byte. RxState 0 waits for SYN, 1 for STX, 2 collects the rest of the
	/// frame up to RxLen bytes, which the length byte sets.
	/// </summary>
	public static void receive_data(sbyte data)
	{
		byte b = (byte)data;
		if (RxState == 0)
		{
			if (data == SYN)
			{
				RxBuffer[0] = b;
				RxPtr = 1;
				RxState = 1;
			}
			return;
		}
		if (RxState == 1)
		{
			if (data == STX)
			{
				RxBuffer[RxPtr++] = b;
				RxState = 2;
			}
			else
			{
				resetRx();
			}
			return;
		}
		RxBuffer[RxPtr++] = b;
		if (RxPtr == LEN_BYTE + 1)
		{
			RxLen = b;
			if (RxLen != RxBufLen)
			{
				resetRx();
				return;
			}
		}
		if (RxPtr == RxLen)
		{
			resetRx();
			if (calcCrc(RxBuffer) == RxBuffer[CRC_BYTE])
			{
				RxString = BitConverter.ToString(RxBuffer);
				answer((RxBuffer[CMD_BYTE0] << 8) | RxBuffer[CMD_BYTE1]);
			}
		}
	}

	private static void resetRx()
	{
		RxState = 0;
		RxPtr = 0;
		RxLen = 10;
	}

	/// <summary>
	/// Under Mono DataReceived never fires, so this 5 ms poll hands the queued bytes over.
	/// </summary>
	public static void CommTimerEventProcessor(Object c, EventArgs e)
	{
		if (serialPort == null || !serialPort.IsOpen)
		{
			myCommTimer.Stop();
			deviceAliveTimer.Stop();
			myTimer.Stop();
			return;
		}
		try
		{
			while (serialPort.IsOpen && serialPort.BytesToRead > 0)
			{
				receive_data((sbyte)serialPort.ReadByte());
			}
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// The data bytes of the last frame as text, without trailing NULs and spaces.
	/// </summary>
	private static string frameText()
	{
		return Encoding.ASCII.GetString(RxBuffer, DATA_BYTE0, ACCESS_BYTE - DATA_BYTE0).TrimEnd('\0', ' ');
	}

	private static decimal frameNumber()
	{
		decimal value;
		decimal.TryParse(frameText().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		return value;
	}

	private static byte frameByte()
	{
		return RxBuffer[DATA_BYTE0];
	}

	/// <summary>
	/// Puts a number into a NumericUpDown, kept inside its range.
	/// </summary>
	private static void setNum(NumericUpDown num, decimal value)
	{
		if (num != null)
		{
			num.Value = Math.Max(num.Minimum, Math.Min(num.Maximum, value));
		}
	}

	/// <summary>
	/// Selects a combo box entry by index, kept inside its items.
	/// </summary>
	private static void setCmb(ComboBox cmb, int index)
	{
		if (cmb != null && index < cmb.Items.Count)
		{
			cmb.SelectedIndex = index;
		}
	}

	/// <summary>
	/// Handles one good frame by its command code. The answer to a mode command sends the
	/// request named by cmd; each answer fills the control its dialog handed over and goes on to
	/// that dialog's next request.
	/// </summary>
	private static void answer(int command)
	{
		myTimer.Stop();
		if (command == COM_MODE_SET || command == COM_MODE_SET_1)
		{
			request(cmd);
		}
		else if (command == IDENT)
		{
			lblDevice.Text = frameText();
			request(VERSION);
		}
		else if (command == VERSION)
		{
			wt_sw_version = frameByte();
			lblVersion.Text = wt_sw_version.ToString("X2");
			request(SERIAL_GET);
		}
		else if (command == SERIAL_GET)
		{
			lblSerial.Text = frameText();
			request(DEVICE_TYPE_GET);
		}
		else if (command == DEVICE_TYPE_GET)
		{
			DeviceType = frameByte();
			deviceAliveTimer.Start();
		}
		else if (command == GET_FREQ_SINGLE || command == GET_FREQ_SINGLE_OLD)
		{
			freq_value_float = (float)frameNumber();
			txtFreqSingle.Text = freq_value_float.ToString();
		}
		else if (command == KFACTOR_FLOWDIM_GET)
		{
			setNum(numKFactor, frameNumber(8));
			setNum(numSetupKFactor, frameNumber(8));
			setCmb(cmbFlowDim, RxBuffer[DATA_BYTE8]);
			txtSetupFlowDim.Text = lblCalibFlow_On_20mA.Text = lblFullScaleFlowDim.Text = lblDividerDim.Text = cmbFlowDim.Text;
			request(FREQ_CUT_GET);
		}
		else if (command == FREQ_CUT_GET)
		{
			setNum(numFreqCut, frameNumber());
			setNum(numSetupFreqCut, frameNumber());
			if (flagSetupMask == 1)
			{
				request(SPEC_GRAV_GET);
			}
		}
		else if (command == SPEC_GRAV_GET)
		{
			setNum(numSpecGrav, frameNumber());
			request(SPEC_GRAV_DIM_GET);
		}
		else if (command == SPEC_GRAV_DIM_GET)
		{
			setCmb(cmbSpecGravDim, frameByte());
			request(TEMP_DIM_GET);
		}
		else if (command == TEMP_DIM_GET)
		{
			setCmb(cmbTempDim, frameByte());
			request(TEMP_FILTER_GET);
		}
		else if (command == TEMP_FILTER_GET)
		{
			setNum(numTempFilter, frameByte());
			request(TIME_FILTER_GET);
		}
		else if (command == TIME_FILTER_GET)
		{
			setNum(numFilter, frameByte());
			request(OMODE_GET);
		}
		else if (command == GET_VALUES)
		{
			request(OMODE_GET);
		}
		else if (command == OMODE_GET)
		{
			int mode = frameByte();
			// Modes 0 to 2 are the indexes 0 to 2, the switch modes 3 and 4 select Switch (2), and
			// 5 and 6 the indexes 3 and 4, as the confirm handlers map them the other way.
			setCmb(wt_sw_version == 0x12 ? cmbDigitalModeWT : cmbMode, mode < 3 ? mode : mode < 5 ? 2 : mode - 2);
			if (mode == SWITCH_NC || mode == SWITCH_NO)
			{
				setCmb(wt_sw_version == 0x12 ? cmbSwitchModeWT : cmbSwitchModeRENRORIX, mode - SWITCH_NC);
			}
			request(AN_MODE_GET);
		}
		else if (command == AN_MODE_GET)
		{
			setCmb(wt_sw_version == 0x12 ? cmbAnalogModeWT : cmbAnalogMode, frameByte());
			request(wt_sw_version == 0x12 ? INPUT_FREQ_ON_20mA_GET : ANALOG_END_GET);
		}
		else if (command == ANALOG_END_GET)
		{
			setNum(numFlowOn20mA, frameNumber());
			request(DIGITAL_FULL_SCALE_FLOW_GET);
		}
		else if (command == DIGITAL_FULL_SCALE_FLOW_GET)
		{
			setNum(numDigitalFullScaleFlow, frameNumber());
			request(PULSTIME_GET);
		}
		else if (command == PULSTIME_GET)
		{
			setNum(numPulsTime, frameByte());
			// The chain ends with the requests the setup forms send themselves when a mode is
			// picked; their answers only fill their controls.
			send_data(DIVIDER_FLOWDIM_GET, "");
			send_data(OUTPUT_FREQ_ON_20mA_GET, "");
			request(GET_SWITCH_VALUES);
		}
		else if (command == INPUT_FREQ_ON_20mA_GET)
		{
			setNum(num20mAinHz, frameNumber());
			send_data(OUTPUT_FREQ_ON_20mA_GET, "");
			request(GET_SWITCH_VALUES);
		}
		else if (command == OUTPUT_FREQ_ON_20mA_GET)
		{
			setNum(wt_sw_version == 0x12 ? numOutputFreqOn20mAWT : numOutputFreqOn20mAVTM, frameNumber());
		}
		else if (command == DIVIDER_FLOWDIM_GET)
		{
			setNum(numDivider, frameNumber());
		}
		else if (command == GET_SWITCH_VALUES)
		{
			request(FSWITCH_GET);
		}
		else if (command == FSWITCH_GET)
		{
			setNum(wt_sw_version == 0x12 ? numSwitchFreqWT : numSwitchFreqRENRORIX, frameNumber());
			request(FHYST_GET);
		}
		else if (command == FHYST_GET)
		{
			setNum(wt_sw_version == 0x12 ? numSwitchHystWT : numSwitchHystRENRORIX, frameNumber());
		}
		else if (command == ANOUT_GET_DAC)
		{
			getDAC.Text = frameText();
		}
		else if (storeValue(command) != null)
		{
			int[] commands = storeCommands();
			int next = Array.IndexOf(commands, command) + 1;
			ProgressBar progbar = progbarKfactorStore.Visible ? progbarKfactorStore : progbarSetupStore;
			progbar.PerformStep();
			if (next < commands.Length)
			{
				send_data(commands[next], "");
			}
			else
			{
				(progbar == progbarKfactorStore ? btnCancelKfactorStore : btnCancelSetupStore).Text = "Close";
			}
		}
	}

	/// <summary>
	/// The number in the first count data bytes of the last frame. KFACTOR_FLOWDIM_GET and _SET
	/// carry the K-factor as text in the first 8 data bytes and the flow unit's index in DATA_BYTE8.
	/// </summary>
	private static decimal frameNumber(int count)
	{
		decimal value;
		decimal.TryParse(Encoding.ASCII.GetString(RxBuffer, DATA_BYTE0, count).TrimEnd('\0', ' '), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		return value;
	}

	private static string number(NumericUpDown num)
	{
		return num.Value.ToString(CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// A value sent as one raw byte, as the confirm handlers send modes and filters.
	/// </summary>
	private static string raw(decimal value)
	{
		return ((char)Convert.ToByte(value)).ToString();
	}

	/// <summary>
	/// The SET commands of the store dialog whose progress bar shows, in the order they are sent;
	/// the last is its STORE command. Empty while no store dialog is storing.
	/// </summary>
	private static int[] storeCommands()
	{
		if (progbarKfactorStore.Visible)
		{
			return new int[] { KFACTOR_FLOWDIM_SET, FREQ_CUT_SET, STORE_KFACTOR };
		}
		if (progbarSetupStore.Visible)
		{
			return new int[] { ANALOG_END_SET, SPEC_GRAV_SET, SPEC_GRAV_DIM_SET, TEMP_DIM_SET, TEMP_FILTER_SET, TIME_FILTER_SET,
				OMODE_SET, AN_MODE_SET, OUTPUT_FREQ_ON_20mA_SET, DIGITAL_FULL_SCALE_FLOW_SET, FSWITCH_SET, FHYST_SET, DIVIDER_SET,
				PULSTIME_SET, STORE_SETUP };
		}
		return new int[0];
	}

	/// <summary>
	/// The data a store command goes out with, from the controls the dialogs handed over (the
	/// operating mode Switch goes out as its switch mode, 3 or 4); null for other commands.
	/// </summary>
	private static string storeValue(int command)
	{
		int step = Array.IndexOf(storeCommands(), command);
		if (step < 0)
		{
			return null;
		}
		if (progbarKfactorStore.Visible)
		{
			return new string[] { number(numKFactor).PadRight(8).Substring(0, 8) + raw(cmbFlowDim.SelectedIndex), number(numFreqCut), "" }[step];
		}
		return new string[] { number(numFlowOn20mA), number(numSpecGrav), raw(cmbSpecGravDim.SelectedIndex), raw(cmbTempDim.SelectedIndex),
			raw(numTempFilter.Value), raw(numFilter.Value),
			raw(cmbMode.SelectedIndex == 2 ? cmbSwitchModeRENRORIX.SelectedIndex + 3 : cmbMode.SelectedIndex == 3 ? 5 : cmbMode.SelectedIndex),
			raw(cmbAnalogMode.SelectedIndex), number(numOutputFreqOn20mAVTM), number(numDigitalFullScaleFlow), number(numSwitchFreqRENRORIX),
			number(numSwitchHystRENRORIX), number(numDivider), raw(numPulsTime.Value), "" }[step];
	}
}

}
