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
/// - Numbers travel as ASCII text with a '.' decimal point, texts one byte a character (Latin-1),
///   modes as one byte in DATA_BYTE0. A GET is answered with the same command code and the
///   value in the data bytes; a SET, mode, echo or store command is answered with its own code.
/// </summary>
public class TxFrame
{
	public byte[] bytes = new byte[RS232.RxBufLen];
}

public partial class RS232
{
	private static byte[] RxBuffer;
	private static string RxString = "";

	public static void initTxBuffer()
	{
		pTxBuffer = new TxFrame();
		RxBuffer = new byte[RxBufLen];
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
		if (command == DEVICE_DESCR_1_SET_1 && data == "")
		{
			data = configDescriptionPart(DEVICE_DESCR_1_SET_1);
		}
		if (data == "")
		{
			data = storeValue((int)command) ?? "";
		}
		byte[] frame = pTxBuffer.bytes;
		frame[CMD_BYTE0] = (byte)(command >> 8);
		frame[CMD_BYTE1] = (byte)command;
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
			resetRx();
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
		return Encoding.GetEncoding(28591).GetString(RxBuffer, DATA_BYTE0, ACCESS_BYTE - DATA_BYTE0).TrimEnd('\0', ' ');
	}

	private static decimal frameNumber()
	{
		return textNumber(frameText());
	}

	/// <summary>
	/// A linearization point as the forms send it: four frequency digits, then the signed error.
	/// </summary>
	private static decimal[] framePoint()
	{
		string text = frameText().PadRight(4, '0');
		return new decimal[] { textNumber(text.Substring(0, 4)), textNumber(text.Substring(4)) };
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
	/// A number in a text, with '.' or ',' as decimal point.
	/// </summary>
	private static decimal textNumber(string text)
	{
		decimal value;
		decimal.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		return value;
	}

	/// <summary>
	/// The frmConfigData description box of a DEVICE_DESCR code: each description has three SET
	/// codes and then three GET codes, so six codes a description from DEVICE_DESCR_1_SET_1.
	/// </summary>
	private static TextBox configDescription(int command)
	{
		int description = (command - DEVICE_DESCR_1_SET_1) / 6;
		return description == 0 ? txtConfigDeviceDescription1 : description == 1 ? txtConfigDeviceDescription2 : txtConfigDeviceDescription3;
	}

	/// <summary>
	/// The data of a description SET: its part of the description, nine characters a frame, padded
	/// with NULs.
	/// </summary>
	private static string configDescriptionPart(int command)
	{
		return configDescription(command).Text.PadRight(27, '\0').Substring(9 * ((command - DEVICE_DESCR_1_SET_1) % 3), 9);
	}

	/// <summary>
	/// Handles one good frame by its command code. The answer to a mode command sends the
	/// request named by cmd; each answer fills the control its dialog handed over and goes on to
	/// that dialog's next request.
	/// </summary>
	private static void answer(int command)
	{
		myTimer.Stop();
		if (flagConfigData == 1 && command >= DEVICE_DESCR_1_SET_1 && command <= DEVICE_DESCR_3_GET_3 && (command - DEVICE_DESCR_1_SET_1) % 6 < 3)
		{
			// frmConfigStore: each description part is acknowledged, then the next is sent;
			// STORE_CONFIG follows the last.
			progbarConfigStore.PerformStep();
			if (command == DEVICE_DESCR_3_SET_3)
			{
				send_data(STORE_CONFIG, "");
			}
			else
			{
				int next = (command - DEVICE_DESCR_1_SET_1) % 3 == 2 ? command + 4 : command + 1;
				send_data(next, configDescriptionPart(next));
			}
		}
		else if (flagConfigData == 1 && command == STORE_CONFIG)
		{
			progbarConfigStore.PerformStep();
			btnCancelConfigStore.Text = "Close";
		}
		else if (flagConfigData == 1 && command >= DEVICE_DESCR_1_GET_1 && command <= DEVICE_DESCR_3_GET_3)
		{
			// frmConfigData's read-out starts here (Form1 sets cmd to DEVICE_DESCR_1_GET_1).
			TextBox description = configDescription(command);
			string part = Encoding.GetEncoding(28591).GetString(RxBuffer, DATA_BYTE0, ACCESS_BYTE - DATA_BYTE0).TrimEnd('\0');
			description.Text = ((command - DEVICE_DESCR_1_GET_1) % 6 == 0 ? "" : description.Text) + part;
			request(command == DEVICE_DESCR_3_GET_3 ? DEVICE_GET : (command - DEVICE_DESCR_1_SET_1) % 3 == 2 ? command + 4 : command + 1);
		}
		else if (flagConfigData == 1 && command == DEVICE_GET)
		{
			txtConfigDevice.Text = frameText();
			request(SERIAL_GET);
		}
		else if (flagConfigData == 1 && command == SERIAL_GET)
		{
			txtConfigSerial.Text = frameText();
			request(VERSION);
		}
		else if (flagConfigData == 1 && command == VERSION)
		{
			txtConfigVersion.Text = frameByte().ToString("X2");
			request(CALIB_DATE_GET_1);
		}
		else if (flagConfigData == 1 && command == CALIB_DATE_GET_1)
		{
			txtConfigCalibDate.Text = frameText();
			request(CALIB_DATE_GET_2);
		}
		else if (flagConfigData == 1 && command == CALIB_DATE_GET_2)
		{
			txtConfigCalibDate.Text += frameText();
			request(KFACTOR_GET);
		}
		else if (flagConfigData == 1 && command == KFACTOR_GET)
		{
			txtConfigKFactor.Text = frameNumber().ToString();
			request(FLOW_DIM_GET);
		}
		else if (flagConfigData == 1 && command == FLOW_DIM_GET)
		{
			txtConfigFlowDim.Text = cmbFlowDim.Items[frameByte()].ToString();
			request(FREQ_CUT_GET);
		}
		else if (flagConfigData == 1 && command == FREQ_CUT_GET)
		{
			txtConfigCutOff.Text = frameNumber().ToString();
			request(SPEC_GRAV_GET);
		}
		else if (flagConfigData == 1 && command == SPEC_GRAV_GET)
		{
			txtConfigDensity.Text = frameNumber().ToString();
			request(SPEC_GRAV_DIM_GET);
		}
		else if (flagConfigData == 1 && command == SPEC_GRAV_DIM_GET)
		{
			txtConfigDensityDim.Text = cmbSpecGravDim.Items[frameByte()].ToString();
			request(FLOW_FILTER_GET);
		}
		else if (flagConfigData == 1 && command == FLOW_FILTER_GET)
		{
			txtConfigFlowFilter.Text = frameByte().ToString();
			request(AN_MODE_GET);
		}
		else if (flagConfigData == 1 && command == AN_MODE_GET)
		{
			analog_mode = frameByte();
			analog_mode_String = cmbAnalogMode.Items[analog_mode].ToString();
			txtConfigAnalogMode.Text = analog_mode_String;
			request(ANALOG_END_GET);
		}
		else if (flagConfigData == 1 && command == ANALOG_END_GET)
		{
			txtConfigFlowFor20mA.Text = frameNumber().ToString();
			request(OMODE_GET);
		}
		else if (flagConfigData == 1 && command == OMODE_GET)
		{
			// The mode byte is the index in frmSetupRENRORIX's mode list, except that
			// SWITCH_NC and SWITCH_NO are switch modes and CORRECTED_FREQUENCY is its Flow entry.
			digital_mode = frameByte();
			digital_mode_String = cmbMode.Items[digital_mode == CORRECTED_FREQUENCY ? 3 : Math.Min((int)digital_mode, SWITCH)].ToString();
			txtConfigDigitalMode.Text = digital_mode_String;
			// The switch mode travels in the same byte, as frmSetupRENRORIX's btnSwitchMode sends it.
			txtConfigSwitchMode.Text = digital_mode == SWITCH_NC || digital_mode == SWITCH_NO ? cmbSwitchModeRENRORIX.Items[digital_mode - SWITCH_NC].ToString() : "";
			request(FSWITCH_GET);
		}
		else if (flagConfigData == 1 && command == FSWITCH_GET)
		{
			txtConfigSwitchFreq.Text = frameNumber().ToString();
			request(FHYST_GET);
		}
		else if (flagConfigData == 1 && command == FHYST_GET)
		{
			txtConfigSwitchHyst.Text = frameNumber().ToString();
			request(DIGITAL_FULL_SCALE_FLOW_GET);
		}
		else if (flagConfigData == 1 && command == DIGITAL_FULL_SCALE_FLOW_GET)
		{
			txtConfigFullScaleFlow.Text = frameNumber().ToString();
			request(OUTPUT_FREQ_ON_20mA_GET);
		}
		else if (flagConfigData == 1 && command == OUTPUT_FREQ_ON_20mA_GET)
		{
			txtConfigFullScaleFrequency.Text = frameNumber().ToString();
			request(GET_LINEAR_FREQ1);
		}
		else if (flagConfigData == 1 && command >= GET_LINEAR_FREQ1 && command <= GET_LINEAR_FREQ10)
		{
			TextBox[] freq = { txtConfigLinearFreq1, txtConfigLinearFreq2, txtConfigLinearFreq3, txtConfigLinearFreq4, txtConfigLinearFreq5,
				txtConfigLinearFreq6, txtConfigLinearFreq7, txtConfigLinearFreq8, txtConfigLinearFreq9, txtConfigLinearFreq10 };
			TextBox[] error = { txtConfigLinearError1, txtConfigLinearError2, txtConfigLinearError3, txtConfigLinearError4, txtConfigLinearError5,
				txtConfigLinearError6, txtConfigLinearError7, txtConfigLinearError8, txtConfigLinearError9, txtConfigLinearError10 };
			decimal[] point = framePoint();
			freq[command - GET_LINEAR_FREQ1].Text = point[0].ToString();
			error[command - GET_LINEAR_FREQ1].Text = point[1].ToString();
			request(command == GET_LINEAR_FREQ10 ? GET_LIN_ON_OFF : command + 1);
		}
		else if (flagConfigData == 1 && command == GET_LIN_ON_OFF)
		{
			txtConfigLinOnOff.Text = frameByte() == 0 ? "Off" : "On";
		}
		else if (command == COM_MODE_SET || command == COM_MODE_SET_1)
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
		else if (command == GET_FREQ)
		{
			freq_value_float = (float)frameNumber();
			txtFreq.Text = freq_value_float.ToString();
		}
		else if (command == FLOW_FILTER_GET)
		{
			setNum(numFlowFilter, frameByte());
			request(FLOW_DP_GET);
		}
		else if (command == FLOW_DP_GET)
		{
			// The device holds 1..4, the byte frmDisplay's confirm button sends for each layout.
			flow_dp = frameByte();
			mtxtFlowDecPoint.Text = new string[] { "0000", "000.0", "00.00", "0.000" }[flow_dp - 1];
			request(KEY_RESET_GET);
		}
		else if (command == KEY_RESET_GET)
		{
			// A change raises chkKeyReset_CheckedChanged, which sends KEY_RESET_SET with the same
			// value; its answer is only an acknowledgement, so nothing asks again.
			chkKeyReset.Checked = frameByte() == 1;
			request(FLOW_DIM_GET);
		}
		else if (command == FLOW_DIM_GET)
		{
			setCmb(cmbTotalDim, frameByte());
		}
		else if (command == GET_FLOW)
		{
			rtxtFlow.Text = frameNumber().ToString();
			request(GET_TOTAL);
		}
		else if (command == GET_TOTAL)
		{
			rtxtTotal.Text = frameNumber().ToString();
			request(GET_TEMP);
		}
		else if (command == GET_TEMP)
		{
			rtxtTemp.Text = frameNumber().ToString();
		}
		else if (command == ANOUT_GET_DAC)
		{
			getDAC.Text = getDAC_Calib.Text = frameText();
		}
		else if (command == CALIB_DATE_GET_1)
		{
			txtCalibDate.Text = frameText();
			request(CALIB_DATE_GET_2);
		}
		else if (command == CALIB_DATE_GET_2)
		{
			txtCalibDate.Text += frameText();
		}
		else if (command == CALIB_DATE_SET_1)
		{
			progbarCalibStore.PerformStep();
			send_data(CALIB_DATE_SET_2, DateTime.Now.ToString("yyyy"));
		}
		else if (command == CALIB_DATE_SET_2)
		{
			progbarCalibStore.PerformStep();
			send_data(STORE_CALIB, "");
		}
		else if (command == STORE_CALIB)
		{
			progbarCalibStore.PerformStep();
			btnCancelCalibStore.Text = "Close";
			request(CALIB_DATE_GET_1);
		}
		else if (command >= GET_LINEAR_FREQ1 && command <= GET_LINEAR_FREQ10)
		{
			int point = command - GET_LINEAR_FREQ1;
			decimal frequency = framePoint()[0];
			decimal error = framePoint()[1];
			setNum(linearFreqs()[point], frequency);
			// Rounded to the box's decimals: frmLinear1_23's confirm buttons fit one decimal only.
			setNum(linearErrors()[point], Math.Round(error, linearErrors()[point].DecimalPlaces));
			linearFreqSetters[point]((float)frequency);
			if (point < 9)
			{
				linearButtons()[point + 1].Enabled = frequency != 0;
				if (wt_sw_version != 0x12)
				{
					// frmLinear's ValueChanged rules read the Text, which a NumericUpDown updates
					// only after raising ValueChanged, so the next row is enabled here as they do.
					linearFreqs()[point + 1].Enabled = linearErrors()[point + 1].Enabled = frequency != 0;
				}
				request(command + 1);
			}
			else if (wt_sw_version != 0x12)
			{
				request(GET_LIN_ON_OFF);
			}
		}
		else if (command == GET_LIN_ON_OFF)
		{
			chkLinOnOff.Checked = frameByte() != 0;
		}
		else if (storing(progbarLinStore) && (command >= SET_LINEAR_FREQ1 && command <= SET_LIN_ON_OFF || command == STORE_LIN))
		{
			progbarLinStore.PerformStep();
			if (command < SET_LINEAR_FREQ10)
			{
				send_SET_LINEAR_FREQ(command - SET_LINEAR_FREQ1 + 2);
			}
			else if (command == SET_LINEAR_FREQ10)
			{
				setTxBuffer((byte)(chkLinOnOff.Checked ? 1 : 0), DATA_BYTE0);
				send_data(SET_LIN_ON_OFF, "");
			}
			else if (command == SET_LIN_ON_OFF)
			{
				send_data(STORE_LIN, "");
			}
			else
			{
				btnCancelLinStore.Text = "Close";
			}
		}
		else if (command == KFACTOR_FLOWDIM_GET)
		{
			// KFACTOR_FLOWDIM_GET and _SET carry the K-factor as text in the first 8 data bytes and
			// the flow unit's index in DATA_BYTE8.
			decimal kfactor = textNumber(Encoding.ASCII.GetString(RxBuffer, DATA_BYTE0, 8).TrimEnd('\0'));
			setNum(numKFactor, kfactor);
			setNum(numSetupKFactor, kfactor);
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
		else if (storeValue(command) != null)
		{
			int[] commands = storeCommands();
			int next = Array.IndexOf(commands, command) + 1;
			ProgressBar progbar = storing(progbarKfactorStore) ? progbarKfactorStore : progbarSetupStore;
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
	/// The point controls of the linearization form in use: frmLinear1_23's set on version 0x12,
	/// frmLinear's otherwise.
	/// </summary>
	private static NumericUpDown[] linearFreqs()
	{
		return wt_sw_version == 0x12
			? new NumericUpDown[] { numLinearFreq1_23_1, numLinearFreq1_23_2, numLinearFreq1_23_3, numLinearFreq1_23_4, numLinearFreq1_23_5, numLinearFreq1_23_6, numLinearFreq1_23_7, numLinearFreq1_23_8, numLinearFreq1_23_9, numLinearFreq1_23_10 }
			: new NumericUpDown[] { numLinearFreq1, numLinearFreq2, numLinearFreq3, numLinearFreq4, numLinearFreq5, numLinearFreq6, numLinearFreq7, numLinearFreq8, numLinearFreq9, numLinearFreq10 };
	}

	private static NumericUpDown[] linearErrors()
	{
		return wt_sw_version == 0x12
			? new NumericUpDown[] { numLinearError1_23_1, numLinearError1_23_2, numLinearError1_23_3, numLinearError1_23_4, numLinearError1_23_5, numLinearError1_23_6, numLinearError1_23_7, numLinearError1_23_8, numLinearError1_23_9, numLinearError1_23_10 }
			: new NumericUpDown[] { numLinearError1, numLinearError2, numLinearError3, numLinearError4, numLinearError5, numLinearError6, numLinearError7, numLinearError8, numLinearError9, numLinearError10 };
	}

	/// <summary>
	/// Row 1's button is not handed to RS232.
	/// </summary>
	private static Button[] linearButtons()
	{
		return wt_sw_version == 0x12
			? new Button[] { null, btnFreq1_23_2, btnFreq1_23_3, btnFreq1_23_4, btnFreq1_23_5, btnFreq1_23_6, btnFreq1_23_7, btnFreq1_23_8, btnFreq1_23_9, btnFreq1_23_10 }
			: new Button[] { null, btnFreq2, btnFreq3, btnFreq4, btnFreq5, btnFreq6, btnFreq7, btnFreq8, btnFreq9, btnFreq10 };
	}

	private static readonly Action<float>[] linearFreqSetters = { setLinearFreq1, setLinearFreq2, setLinearFreq3, setLinearFreq4, setLinearFreq5, setLinearFreq6, setLinearFreq7, setLinearFreq8, setLinearFreq9, setLinearFreq10 };

	/// <summary>
	/// Sends frmLinear's point (1 to 10) with SET_LINEAR_FREQ1..10 in the text form the device
	/// answers: four frequency digits, then the signed error, e.g. "0250+2.5", with as many
	/// decimals (two, or one from 10 %) as the nine data bytes hold. The frequency is recorded with
	/// setLinearFreqN, as frmLinear1_23's buttons do. The values are read from the Text, which
	/// frmLinear checks and Load fills.
	/// </summary>
	public static void send_SET_LINEAR_FREQ(int point)
	{
		decimal frequency = Decimal.Round(textNumber(linearFreqs()[point - 1].Text));
		decimal error = textNumber(linearErrors()[point - 1].Text);
		linearFreqSetters[point - 1]((float)frequency);
		send_data(SET_LINEAR_FREQ1 + point - 1, frequency.ToString("0000") + Math.Round(error, Math.Abs(error) < 10 ? 2 : 1).ToString("+0.0#;-0.0#", CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// A value sent as text with a '.' decimal point.
	/// </summary>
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
	/// A store dialog is storing while its progress bar shows. A dialog closed twice is disposed,
	/// and its bar, left without a parent, keeps answering Visible.
	/// </summary>
	private static bool storing(ProgressBar progbar)
	{
		return progbar.Visible && !progbar.IsDisposed;
	}

	/// <summary>
	/// The SET commands of the store dialog whose progress bar shows, in the order they are sent;
	/// the last is its STORE command. Empty while no store dialog is storing.
	/// </summary>
	private static int[] storeCommands()
	{
		if (storing(progbarKfactorStore))
		{
			return new int[] { KFACTOR_FLOWDIM_SET, FREQ_CUT_SET, STORE_KFACTOR };
		}
		if (storing(progbarSetupStore))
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
		if (storing(progbarKfactorStore))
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
