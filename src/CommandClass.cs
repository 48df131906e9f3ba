/*
 * Builds command frames for the sensor, sends them through a shared communication interface, and
 * decodes the reply frames handed back to it. Each builder writes one frame into sendBytes and
 * queues a copy in byteDataArrayList. A send method then starts sendDlgMethod on a pool thread
 * with a callback that polls receiveFlag for the matching reply code, and the callback either
 * sends the next queued frame or reports to a form. Incoming frames pass through dataReflesh,
 * codeCheck and receiveComannd, which calls a per-code handler that appends text to receiveMessage
 * and raises events. All state lives in one lazily created instance shared by both directions.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;

namespace TP_L
{
	/// <summary>
	/// Shared by every form through Instance; the private constructor prevents any other instance.
	/// </summary>
	public class CommandClass
	{
		public delegate void CommandReceiveEventHandler(object obj, ReceiveEventArgs e);

		public delegate void DataReceiveEventHundler(object obj, DataOutputEventArgs e);

		public delegate void alarmGetDataReceiveEventHundler(object obj, AlarmGetDataArgs e);

		public delegate void alarmGetDataReceiveEventHundler2(object obj, AlarmGetDataArgs2 e);

		/// <summary>
		/// Signature of sendDlgMethod, used so it can be started with BeginInvoke. On .NET
		/// Framework that runs sendDlgMethod on a thread-pool thread and calls the given callback
		/// when it returns.
		/// </summary>
		private delegate void sendDeligate();

		/// <summary>
		/// Overlays a 16-bit value on its two bytes. With LByte at offset 0, on a little-endian
		/// host UInt16Data equals HByte * 256 + LByte. For example, HByte 0x01 and LByte 0x2C read
		/// back as 300, and HByte 0xFF with LByte 0xFE read back as Int16Data -2. The wire format
		/// puts the high byte first.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct IntByte
		{
			[FieldOffset(0)]
			public ushort UInt16Data;

			[FieldOffset(0)]
			public short Int16Data;

			[FieldOffset(0)]
			public byte LByte;

			[FieldOffset(1)]
			public byte HByte;
		}

		/// <summary>
		/// The same overlay for 32 bits; HHByte is the most significant byte on a little-endian
		/// host and goes first on the wire. 1.0f is 0x3F800000, so HHByte is 0x3F, HLByte 0x80, and
		/// LHByte and LLByte 0. floatData, UInt32Data and Int32Data all reinterpret the same four
		/// bytes without conversion.
		/// </summary>
		[StructLayout(LayoutKind.Explicit)]
		public struct FloatByte
		{
			[FieldOffset(0)]
			public uint UInt32Data;

			[FieldOffset(0)]
			public int Int32Data;

			[FieldOffset(0)]
			public byte LLByte;

			[FieldOffset(1)]
			public byte LHByte;

			[FieldOffset(2)]
			public byte HLByte;

			[FieldOffset(3)]
			public byte HHByte;

			[FieldOffset(0)]
			public float floatData;
		}

		/// <summary>
		/// Reply command codes as read from byte 4 of incoming frames; receiveComannd switches on
		/// them. Outgoing frames use a different code. For most commands it is one above the reply
		/// code (0x11 out, 0x10 back), but 0x82 and 0x62 are answered by 0x80 and 0x60, which is
		/// why every callback subtracts 2 for those two.
		/// </summary>
		public enum commandCode : byte
		{
			setGetConfigurationModeCommandR = 0x10,
			setGetSerialInformationCommandR = 0x12,
			setGetMACAddressCommandR = 0xB0,
			setGetIPAddressCommandR = 0xC0,
			setGetSUBNETMASKCommandR = 0xD0,
			setGetGatewayAddressCommandR = 0xE0,
			setGetCAMERAInformationCommandR = 0xA0,
			setGetParameterCommandR = 0x80,
			setGetALARMInformationCommandR = 0xF0,
			setDefectTableCommandR = 0x20,
			getDefectTableCommandR = 0x30,
			writeTableEnableR = 0x76,
			setTableCommandR = 0x40,
			getTableCommandR = 0x50,
			dataOutputCommand = 0x61,
			captureCommandR = 0x70,
			getCaptureVDataRequestCommand = 0x62,
			captureVDataOutputCommand = 0x60,
			setGetPORTAddressCommandR = 0xA4,
			setGetDestinationIPAddressCommandR = 0xEA,
			dataRequestEnableDisableCommandR = 0x8A,
			getSensorStatusCommandR = 0x1E,
			testPacketCommandR = 0xFE,
			getFairmwareRevisionR = 0x00,
			testModeEntryCommandR = 0x0E,
			eepromMemoryTestCommandR = 0x0C,
			registerWriteReadCommandR = 0x0A,
			eepromWriteReadCommandR = 0x08,
			alarmResetCommandR = 0x06,
			frameDataReponseCommandR = 0x64,
			setGetExyDataCommandR = 0x96,
			setGetRefrectOffsetCommandR = 0x9E,
			setGetDataRequestControlCommandR = 0x17,
			setGetMeasureTemeratureOffsetCommandR = 0x90,
			setGetAlarmExtensionCommandR = 0xF6,
			setGetAlarmSamplingCountCommandR = 0x02,
			setGetSelfResetParameterCommandR = 0x68,
			WDTResetCancelCommandR = 0x6A,
			setGetScreeningParameterCommandR = 0xAE,
			setGetALARMInformationCommandR2 = 0xF2
		}

		/// <summary>
		/// Alarm area bounds. setGetALARMInformationCommand2 casts each field to byte, so only its
		/// low 8 bits are sent, and values read from a reply are 0 to 255.
		/// </summary>
		public struct RECT
		{
			public int left;

			public int top;

			public int right;

			public int bottom;
		}

		/// <summary>
		/// Last screening settings decoded by setGetScreeningParameterCommandReceive. Each d_
		/// temperature or cut value is the matching i_ raw count divided by 10, so a raw 365 is
		/// 36.5.
		/// </summary>
		public struct ScreeningParameter
		{
			public byte b_scOnOff;

			public byte b_scMoveAverage;

			public double d_scWarningTEMP;

			public double d_scStandardTEMP;

			public byte b_Algorithm;

			public byte b_scFrameOut;

			public byte b_scAlarmOut;

			public byte b_scAlarmImage;

			public byte b_scArea_Xs;

			public byte b_scArea_Xe;

			public byte b_scArea_Ys;

			public byte b_scArea_Ye;

			public byte b_scMedian;

			public byte b_scTableSaveOnOff;

			public double d_scHCutVal;

			public double d_scLCutVal;

			public int i_scWarningTEMP;

			public int i_scStandardTEMP;

			public int i_scHCutVal;

			public int i_scLCutVal;
		}

		/// <summary>
		/// Alarm settings stored by setSecondCommand and sent later by
		/// SetGetScreeningParameterCallbackMethod, once the screening writes before them have been
		/// acknowledged.
		/// </summary>
		public struct SecondCommand_ALARMINFO
		{
			public byte subCode;

			public byte sensorNo;

			public bool eraceFlag;

			public byte alarmStartX;

			public byte alarmEndX;

			public byte alarmStartY;

			public byte alarmEndY;

			public int alarm1Set;

			public int alarm2Set;

			public bool alarmOutFlg;

			public byte alarmCondition;

			public byte alarmOutStyle;

			public byte alarmImageSaveFlag;

			public byte alarm1Condition;

			public byte alarm2Condition;

			public bool x10Flag;
		}

		/// <summary>
		/// One defect entry: the defect pixel and its proxy pixel. Each coordinate comes from a
		/// single reply byte, so 0 to 255, and defectTableSave writes one CSV row per instance.
		/// </summary>
		private class DefectTableClass
		{
			private int defectX;

			private int defectY;

			private int proxyX;

			private int proxyY;

			public int DefectX
			{
				get
				{
					return defectX;
				}
				set
				{
					defectX = value;
				}
			}

			public int DefectY
			{
				get
				{
					return defectY;
				}
				set
				{
					defectY = value;
				}
			}

			public int ProxyX
			{
				get
				{
					return proxyX;
				}
				set
				{
					proxyX = value;
				}
			}

			public int ProxyY
			{
				get
				{
					return proxyY;
				}
				set
				{
					proxyY = value;
				}
			}

			public DefectTableClass(int inDefectX, int inDefectY, int inProxyX, int inProxyY)
			{
				defectX = inDefectX;
				defectY = inDefectY;
				proxyX = inProxyX;
				proxyY = inProxyY;
			}
		}

		/// <summary>
		/// Guards the lazy creation in Instance.
		/// </summary>
		private static readonly object instanceLockobj = new object();

		/// <summary>
		/// The single instance; volatile, so a thread reading it sees the fully assigned reference.
		/// </summary>
		private static volatile CommandClass instance;

		/// <summary>
		/// Frame most recently built by a builder method. Builders replace the array rather than
		/// reuse it, and getDefectTableCommandReceive sends it directly for the next page.
		/// </summary>
		private volatile byte[] sendBytes;

		/// <summary>
		/// Built only by getFrameDataRequestCommand and sent only by frameDataRequestSendMethod, so
		/// building other commands leaves this frame intact.
		/// </summary>
		private volatile byte[] frameDataRequestSendBytes;

		/// <summary>
		/// One flag per reply code; 256 entries cover every byte value. receiveComannd sets the
		/// entry for each valid frame, and the callbacks poll the entry for the reply they expect
		/// and clear it once they have consumed it.
		/// </summary>
		private bool[] receiveFlag = new bool[256];

		/// <summary>
		/// Frame being decoded. Every handler reads it at fixed offsets, and each dataReflesh call
		/// replaces it.
		/// </summary>
		private volatile byte[] receiveBytes;

		/// <summary>
		/// Command byte of the last frame sent by sendDlgMethod. The callbacks derive the reply
		/// code to wait for from it, so it must not change while a chain is waiting.
		/// </summary>
		private int currentSendCommandNo;

		/// <summary>
		/// Text log of the current reply. dataReflesh(object, ReceiveEventArgs) resets it, and each
		/// handler appends its decoded lines before raising receiveCommandEvent with the whole
		/// text. dataReflesh(byte[]) does not reset it, so handlers then append to the previous
		/// text.
		/// </summary>
		private string receiveMessage;

		private string sendMessage;

		private const int SERIALSENDMAX = 200;

		private CommunicationInterfaceClass communicationInterfaceC;

		private IPAddress sendIPAddress;

		/// <summary>
		/// Index of the next queued frame to send, and the queue length when the chain started. The
		/// callbacks compare the two to decide whether a frame remains, and reset both to 0 when a
		/// chain ends.
		/// </summary>
		private int partitionCount;

		private int partitionMax;

		/// <summary>
		/// When true, every builder copies its frame into a zero-filled 200-byte array, so serial
		/// sends have a fixed length. The length field inside the frame is unchanged, so the
		/// receiver still locates the stop byte and parity from it.
		/// </summary>
		private bool serialFlag;

		/// <summary>
		/// Reassembly buffer for a table read in several replies. It is allocated when a reply
		/// starts at index 0 and written out by tableSave once the last chunk arrives.
		/// </summary>
		private byte[] tableData;

		/// <summary>
		/// Working directory captured by the constructor. Later changes to the current directory do
		/// not move where CSV files are written.
		/// </summary>
		private string tableSaveFolder;

		/// <summary>
		/// Values decoded by their reply handlers and reported by the matching callbacks in their
		/// "OK," messages.
		/// </summary>
		private double offsetValue;

		private float exyValue;

		private int samplingCountValue;

		private bool frameDataResponseMessageEnable;

		private AlarmSetForm workAlarmSetF;

		private EmissivitySetForm workEmiSetF;

		private OffsetForm workOffsetF;

		/// <summary>
		/// Copy of the last test packet, including its padding when serialFlag is set.
		/// testPacketCommandReceive compares the echoed reply against it.
		/// </summary>
		private byte[] randomData;

		/// <summary>
		/// Selects where capture-data replies go: dataReceiveEvent when true,
		/// alarmImageDataReceiveEvent when false.
		/// </summary>
		private bool captureModeFlag;

		public int wdtResetCancel;

		/// <summary>
		/// Set true by several callbacks when the awaited reply arrived.
		/// SelfResetParameterSendMethod and GetFirmWareSendMethod set it false before sending, so a
		/// caller can poll it for completion.
		/// </summary>
		public bool ReReceiveflg;

		/// <summary>
		/// Firmware revision parsed by getFairmwareRevisionReceive; 0.0 when the four reply
		/// characters do not form a number.
		/// </summary>
		public double FirmWareVer;

		/// <summary>
		/// Queue of frames for the next send chain. Most builders clear it and add one copy.
		/// setDefectTableCommand, setTableCommand and getTableCommand clear it only for chunk
		/// number 0 and append later chunks, so a multi-part transfer can be queued before sending.
		/// </summary>
		private System.Collections.ArrayList byteDataArrayList = new System.Collections.ArrayList();

		/// <summary>
		/// Defect entries collected across getDefectTable reply pages; cleared when a page starts
		/// at number 0 or below.
		/// </summary>
		private System.Collections.ArrayList defectDataList = new System.Collections.ArrayList();

		private System.Collections.ArrayList sensorArrayList;

		/// <summary>
		/// Sensor list stored by SetSensorList. setGetScreeningParameterCommandReceive enumerates
		/// it, so it must be set before a screening reply arrives.
		/// </summary>
		private SensorListClass ref_SensorList;

		/// <summary>
		/// Mirrors the self-reset setting. SetGetSelfResetParameterCommand writes it when building
		/// a frame, and the reply handler writes it when byte 10 is 0 or 2; the self-reset callback
		/// pushes it to the form when the chain ends.
		/// </summary>
		public bool selfresetonoff = true;

		public int selfresetinterval = 1;

		public int wdtResetCancelMax = 3;

		/// <summary>
		/// Built by WDTResetCancelCommand and sent only by WDTResetCancelCommandSendMethod; it
		/// never enters byteDataArrayList.
		/// </summary>
		private byte[] WDTResetCancelCommandByteData;

		private ScreeningSetForm workScreeningSetF;

		/// <summary>
		/// Built by SetGetScreeningParameterCommand. A copy of it is what the queue actually sends.
		/// </summary>
		private byte[] screeningParameterSetCommandByteData;

		/// <summary>
		/// Filled by setGetScreeningParameterCommandReceive. Its values are resent when the
		/// screening-then-alarm chain runs.
		/// </summary>
		public ScreeningParameter sc_Parameter;

		private SecondCommand_ALARMINFO sc_SecondC_ALARMINFO;

		/// <summary>
		/// When set, a successful alarm or screening chain closes its form. Every failure path
		/// clears it instead.
		/// </summary>
		public bool formCloseFlg;

		/// <summary>
		/// These two flags drive the chain in SetGetScreeningParameterCallbackMethod. With both
		/// true, the next success rewrites the screening settings; with only sc_alarmChangeFlg
		/// true, it then sends the stored alarm settings.
		/// </summary>
		public bool sc_alarmChangeFlg;

		public bool sc_alarmChangeReadFlg;

		/// <summary>
		/// When true, offsetCallbackMethod clears it instead of re-enabling the offset form's
		/// button.
		/// </summary>
		public bool sc_alarmSettingOffsetFlg;

		/// <summary>
		/// Offset from the last temperature-offset reply, in the same units as offsetValue: the raw
		/// count divided by 10.
		/// </summary>
		public double AlarmFormSetOffsetValue;

		private SetSamplingCountForm workSetSamplingCountF;

		private SelfResetControl workSelfResetF;

		public byte[] FrameDataRequestSendBytes
		{
			get
			{
				return frameDataRequestSendBytes;
			}
			set
			{
				frameDataRequestSendBytes = value;
			}
		}

		/// <summary>
		/// Exposes the live array, so outside code sets or clears the same flags the callbacks
		/// poll.
		/// </summary>
		public bool[] ReceiveFlag
		{
			get
			{
				return receiveFlag;
			}
			set
			{
				receiveFlag = value;
			}
		}

		public string ReceiveMessage
		{
			get
			{
				return receiveMessage;
			}
			set
			{
				receiveMessage = value;
			}
		}

		public CommunicationInterfaceClass CommunicationInterfaceC
		{
			get
			{
				return communicationInterfaceC;
			}
			set
			{
				communicationInterfaceC = value;
			}
		}

		public IPAddress SendIPAddress
		{
			get
			{
				return sendIPAddress;
			}
			set
			{
				sendIPAddress = value;
			}
		}

		public bool SerialFlag
		{
			get
			{
				return serialFlag;
			}
			set
			{
				serialFlag = value;
			}
		}

		/// <summary>
		/// Exposes the live queue; replacing it through the setter changes what the next send chain
		/// reads.
		/// </summary>
		public System.Collections.ArrayList ByteDataArrayList
		{
			get
			{
				return byteDataArrayList;
			}
			set
			{
				byteDataArrayList = value;
			}
		}

		/// <summary>
		/// Carries progress, OK and error text for the send chains. Each callback raises only its
		/// own event, except the screening chain, which reports failures on
		/// alarmReceiveCommandEvent when sc_alarmChangeFlg is set.
		/// </summary>
		public event CommandReceiveEventHandler receiveCommandEvent;

		public event CommandReceiveEventHandler alarmReceiveCommandEvent;

		public event CommandReceiveEventHandler alarmReceiveCommandEvent2;

		public event CommandReceiveEventHandler exyReceiveCommandEvent;

		public event CommandReceiveEventHandler offsetReceiveCommandEvent;

		public event CommandReceiveEventHandler alarmSamplingCountCommandEvent;

		/// <summary>
		/// Each On... method raises its event only when a handler is attached. Handlers run on the
		/// calling thread, which is a pool thread when the call comes from a callback.
		/// </summary>
		private void OnReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (receiveCommandEvent != null)
			{
				receiveCommandEvent(obj, e);
			}
		}

		private void OnAlarmReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (alarmReceiveCommandEvent != null)
			{
				alarmReceiveCommandEvent(obj, e);
			}
		}

		private void OnAlarmReceiveCommandEvent2(object obj, ReceiveEventArgs e)
		{
			if (alarmReceiveCommandEvent2 != null)
			{
				alarmReceiveCommandEvent2(obj, e);
			}
		}

		private void OnExyReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (exyReceiveCommandEvent != null)
			{
				exyReceiveCommandEvent(obj, e);
			}
		}

		private void OnOffsetReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (offsetReceiveCommandEvent != null)
			{
				offsetReceiveCommandEvent(obj, e);
			}
		}

		private void OnAlarmSamplingCountReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (alarmSamplingCountCommandEvent != null)
			{
				alarmSamplingCountCommandEvent(obj, e);
			}
		}

		public event DataReceiveEventHundler dataReceiveEvent;

		private void OnDataReceiveEvent(object obj, DataOutputEventArgs e)
		{
			if (dataReceiveEvent != null)
			{
				dataReceiveEvent(obj, e);
			}
		}

		public event DataReceiveEventHundler alarmImageDataReceiveEvent;

		private void OnAlarmImageDataReceiveEvent(object obj, DataOutputEventArgs e)
		{
			if (alarmImageDataReceiveEvent != null)
			{
				alarmImageDataReceiveEvent(obj, e);
			}
		}

		public event alarmGetDataReceiveEventHundler alarmGetDataReceiveEvent;

		public event alarmGetDataReceiveEventHundler2 alarmGetDataReceiveEvent2;

		public event alarmGetDataReceiveEventHundler setGetAlarmExtensionCommandReceiveEvent;

		private void OnAlarmGetDataReceiveEvent(object obj, AlarmGetDataArgs e)
		{
			if (alarmGetDataReceiveEvent != null)
			{
				alarmGetDataReceiveEvent(obj, e);
			}
		}

		private void OnAlarmGetDataReceiveEvent2(object obj, AlarmGetDataArgs2 e)
		{
			if (alarmGetDataReceiveEvent2 != null)
			{
				alarmGetDataReceiveEvent2(obj, e);
			}
		}

		private void OnSetGetAlarmExtensionCommandReceiveEvent(object obj, AlarmGetDataArgs e)
		{
			if (setGetAlarmExtensionCommandReceiveEvent != null)
			{
				setGetAlarmExtensionCommandReceiveEvent(obj, e);
			}
		}

		public bool FrameDataResponseMessageEnable
		{
			get
			{
				return frameDataResponseMessageEnable;
			}
			set
			{
				frameDataResponseMessageEnable = value;
			}
		}

		public AlarmSetForm WorkAlarmSetF
		{
			get
			{
				return workAlarmSetF;
			}
			set
			{
				workAlarmSetF = value;
			}
		}

		public EmissivitySetForm WorkEmiSetF
		{
			get
			{
				return workEmiSetF;
			}
			set
			{
				workEmiSetF = value;
			}
		}

		public OffsetForm WorkOffsetF
		{
			get
			{
				return workOffsetF;
			}
			set
			{
				workOffsetF = value;
			}
		}

		public bool CaptureModeFlag
		{
			get
			{
				return captureModeFlag;
			}
			set
			{
				captureModeFlag = value;
			}
		}

		public System.Collections.ArrayList SensorArrayList
		{
			set
			{
				sensorArrayList = value;
			}
		}

		/// <summary>
		/// Stores the reference. The ref modifier does not keep the caller's variable linked after
		/// the call.
		/// </summary>
		public void SetSensorList(ref SensorListClass ref_sensorlist)
		{
			ref_SensorList = ref_sensorlist;
		}

		public ScreeningSetForm WorkScreeningsetF
		{
			get
			{
				return workScreeningSetF;
			}
			set
			{
				workScreeningSetF = value;
			}
		}

		public SetSamplingCountForm WorkSetSamplingCountF
		{
			get
			{
				return workSetSamplingCountF;
			}
			set
			{
				workSetSamplingCountF = value;
			}
		}

		/// <summary>
		/// Creates the instance on first use under instanceLockobj, so two threads asking at once
		/// still get the same object. Every call takes the lock, including calls after creation.
		/// </summary>
		public static CommandClass Instance
		{
			get
			{
				lock (instanceLockobj)
				{
					if (instance == null)
					{
						instance = new CommandClass();
					}
				}
				return instance;
			}
		}

		private CommandClass()
		{
			tableSaveFolder = Directory.GetCurrentDirectory();
		}

		/// <summary>
		/// Entry point for a received frame. It stores the bytes, optionally builds a hex dump and
		/// raises receiveCommandEvent with it, then decodes the frame. The dump shows 16 bytes per
		/// row in unpadded lowercase hex, so 0x0A appears as a. When frameDataResponseMessageEnable
		/// is false, frame-data replies (code 0x64) get no dump, while every other frame still
		/// does.
		/// </summary>
		public void dataReflesh(object sender, ReceiveEventArgs e)
		{
			receiveBytes = e.eventByteData;
			if (frameDataResponseMessageEnable)
			{
				receiveMessage = "";
				receiveMessage += "*******************************************************************ByteData*******************************************************************\r\n";
				receiveMessage += "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
				for (int i = 0; i < receiveBytes.Length; i++)
				{
					if (i % 16 == 0)
					{
						receiveMessage += "\r\n";
					}
					receiveMessage = receiveMessage + receiveBytes[i].ToString("x") + "\t";
				}
				ReceiveEventArgs e2 = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e2);
			}
			else
			{
				receiveMessage = "";
				if (receiveBytes[4] != (byte)commandCode.frameDataReponseCommandR)
				{
					receiveMessage += "*******************************************************************ByteData*******************************************************************\r\n";
					receiveMessage += "+0\t+1\t+2\t+3\t+4\t+5\t+6\t+7\t+8\t+9\t+A\t+B\t+C\t+D\t+E\t+F";
					for (int j = 0; j < receiveBytes.Length; j++)
					{
						if (j % 16 == 0)
						{
							receiveMessage += "\r\n";
						}
						receiveMessage = receiveMessage + receiveBytes[j].ToString("x") + "\t";
					}
					ReceiveEventArgs e3 = new ReceiveEventArgs(receiveMessage);
					OnReceiveCommandEvent(this, e3);
				}
			}
			// Decoding appends to the text built above, so each handler's event carries the dump
			// followed by its own lines.
			receiveComannd();
		}

		/// <summary>
		/// Decodes without a dump. receiveMessage keeps its previous text, and handlers append to
		/// it.
		/// </summary>
		public void dataReflesh(byte[] inData)
		{
			receiveBytes = inData;
			receiveComannd();
		}

		/// <summary>
		/// Validates the frame, calls the handler for the command byte at offset 4, then records
		/// that code in receiveFlag. Every frame that passes codeCheck sets its flag, including
		/// codes with no case here. Only the set-table reply can store false, when its result byte
		/// is not 'A'. Invalid frames return without touching any flag, so a waiting callback keeps
		/// waiting.
		/// </summary>
		public void receiveComannd()
		{
			bool accepted = true;
			if (!codeCheck().Equals("check OK"))
			{
				return;
			}
			switch (receiveBytes[4])
			{
			case (byte)commandCode.setGetConfigurationModeCommandR:
				setGetConfigurationModeCommandReceive();
				break;
			case (byte)commandCode.setGetSerialInformationCommandR:
				setGetSerialInformationCommandReceive();
				break;
			case (byte)commandCode.setGetMACAddressCommandR:
				setGetMACAddressCommandReceive();
				break;
			case (byte)commandCode.setGetIPAddressCommandR:
				setGetIPAddressCommandReceive();
				break;
			case (byte)commandCode.setGetSUBNETMASKCommandR:
				setGetSUBNETMASKCommandReceive();
				break;
			case (byte)commandCode.setGetGatewayAddressCommandR:
				setGetGatewayAddressCommandReceive();
				break;
			case (byte)commandCode.setGetCAMERAInformationCommandR:
				setGetCAMERAInformationCommandReceive();
				break;
			case (byte)commandCode.setGetParameterCommandR:
				setGetParameterCommandReceive();
				break;
			case (byte)commandCode.setGetALARMInformationCommandR:
				setGetALARMInformationCommandReceive();
				break;
			case (byte)commandCode.setDefectTableCommandR:
				setDefectTableCommandReceive();
				break;
			case (byte)commandCode.getDefectTableCommandR:
				getDefectTableCommandReceive();
				break;
			case (byte)commandCode.writeTableEnableR:
				writeTableEnableReceive();
				break;
			case (byte)commandCode.setTableCommandR:
				accepted = setTableCommandReceive();
				break;
			case (byte)commandCode.getTableCommandR:
				getTableCommandReceive();
				break;
			case (byte)commandCode.dataOutputCommand:
				dataOutputCommandReceive();
				break;
			case (byte)commandCode.captureCommandR:
				captureCommandReceive();
				break;
			case (byte)commandCode.captureVDataOutputCommand:
				captureVDataOutputCommandReceive();
				break;
			case (byte)commandCode.setGetPORTAddressCommandR:
				setGetPORTAddressCommandReceive();
				break;
			case (byte)commandCode.setGetDestinationIPAddressCommandR:
				setGetDestinationIPAddressCommandReceive();
				break;
			case (byte)commandCode.dataRequestEnableDisableCommandR:
				dataRequestEnableDisableCommandReceive();
				break;
			case (byte)commandCode.getSensorStatusCommandR:
				getSensorStatusCommandReceive();
				break;
			case (byte)commandCode.testPacketCommandR:
				testPacketCommandReceive();
				break;
			case (byte)commandCode.getFairmwareRevisionR:
				getFairmwareRevisionReceive();
				break;
			case (byte)commandCode.testModeEntryCommandR:
				testModeEntryCommandReceive();
				break;
			case (byte)commandCode.eepromMemoryTestCommandR:
				eepromMemoryTestCommandReceive();
				break;
			case (byte)commandCode.registerWriteReadCommandR:
				registerWriteReadCommandReceive();
				break;
			case (byte)commandCode.eepromWriteReadCommandR:
				eepromWriteReadCommandReceive();
				break;
			case (byte)commandCode.alarmResetCommandR:
				alarmResetCommandReceive();
				break;
			case (byte)commandCode.frameDataReponseCommandR:
				frameDataResponseCommandReceive();
				break;
			case (byte)commandCode.setGetExyDataCommandR:
				setGetExyDataCommandReceive();
				break;
			case (byte)commandCode.setGetRefrectOffsetCommandR:
				setGetRefrectOffsetCommandReceive();
				break;
			case (byte)commandCode.setGetDataRequestControlCommandR:
				setGetDataRequestControlCommandReceive();
				break;
			case (byte)commandCode.setGetMeasureTemeratureOffsetCommandR:
				setGetMeasureTemperatureOffsetCommandReceive();
				break;
			case (byte)commandCode.setGetAlarmExtensionCommandR:
				setGetAlarmExtensionCommandReceive();
				break;
			case (byte)commandCode.setGetAlarmSamplingCountCommandR:
				setGetAlarmSamplingCountCommandReceive();
				break;
			case (byte)commandCode.setGetSelfResetParameterCommandR:
				setGetSelfResetParameterCommandReceive();
				break;
			case (byte)commandCode.WDTResetCancelCommandR:
				WDTResetCancelCommandReceive();
				break;
			case (byte)commandCode.setGetScreeningParameterCommandR:
				setGetScreeningParameterCommandReceive();
				break;
			case (byte)commandCode.setGetALARMInformationCommandR2:
				setGetALARMInformationCommandReceive2();
				break;
			}
			// The flag is set after the handler has run, so a callback that sees it also sees the
			// values the handler stored, such as exyValue or offsetValue.
			if (accepted)
			{
				receiveFlag[receiveBytes[4]] = true;
			}
			else
			{
				receiveFlag[receiveBytes[4]] = false;
			}
		}

		/// <summary>
		/// Checks the layout [0x7F][byte][length high][length low][length bytes starting with the
		/// command][0x80][parity] and returns "check OK" or a reason. Parity is the XOR of every
		/// byte from index 0 through the stop byte. In a 16-byte configuration frame the length is
		/// 10, so the stop byte sits at 14 and the parity at 15.
		/// </summary>
		private string codeCheck()
		{
			IntByte intByte = default(IntByte);
			if (receiveBytes == null)
			{
				return "receiveBytes is null";
			}
			if (receiveBytes.Length < 4)
			{
				return "receiveBytes.Length is short";
			}
			if (receiveBytes[0] != 127)
			{
				return "startCode is not 0x7F";
			}
			// The length field is big-endian: bytes 0x00 and 0x0A give 10.
			intByte.HByte = receiveBytes[2];
			intByte.LByte = receiveBytes[3];
			// A frame needs 4 header bytes, the payload, the stop byte and the parity. Extra
			// trailing bytes, such as serial padding, are allowed.
			if (receiveBytes.Length < 4 + intByte.UInt16Data + 2)
			{
				return "receiveBytes.Length is short";
			}
			if (receiveBytes[4 + intByte.UInt16Data] != 128)
			{
				return "stopBit is not 0x80";
			}
			// The parity starts from the start byte and folds in everything up to and including
			// the stop byte, the same rule the builders apply.
			int parity = receiveBytes[0];
			for (int i = 1; i < 4 + intByte.UInt16Data + 1; i++)
			{
				parity ^= receiveBytes[i];
			}
			if (receiveBytes[4 + intByte.UInt16Data + 1] != parity)
			{
				return "parity error";
			}
			return "check OK";
		}

		/// <summary>
		/// Decodes the configuration reply: sensor number at byte 6, output format at byte 10,
		/// output cycle at byte 12 and operating mode at byte 13 (1 MONITOR, 2 CAPTURE). Values
		/// outside the known lists get the unknown label.
		/// </summary>
		private void setGetConfigurationModeCommandReceive()
		{
			string valueText = null;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetConfigurationModeCommand Receive\r\n";
			receiveMessage = receiveMessage + "センサ番号:" + receiveBytes[6] + "\r\n";
			switch (receiveBytes[10])
			{
			case 0:
				valueText = "問い合わせ";
				break;
			case 1:
				valueText = "ADCデータ[代替なし]";
				break;
			case 2:
				valueText = "ADCデータ[代替あり]";
				break;
			case 3:
				valueText = "温度データ";
				break;
			case 4:
				valueText = "輝度１";
				break;
			case 5:
				valueText = "輝度２(INT)";
				break;
			case 6:
				valueText = "輝度１(FLOAT)";
				break;
			case 7:
				valueText = "輝度２(FLOAT)";
				break;
			default:
				valueText = "不明";
				break;
			}
			receiveMessage = receiveMessage + "出力データ形式:" + valueText + "\r\n";
			receiveMessage = receiveMessage + "データ出力周期(FPS):" + receiveBytes[12] + "\r\n";
			switch (receiveBytes[13])
			{
			case 1:
				valueText = "MONITOR";
				break;
			case 2:
				valueText = "CAPTURE";
				break;
			default:
				valueText = "不明";
				break;
			}
			receiveMessage = receiveMessage + "動作モード:" + valueText + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Shows bytes 10 to 19 as ten characters joined by dashes. Each byte maps directly to the
		/// char with the same code.
		/// </summary>
		private void setGetSerialInformationCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetSerialInformationCommand Receive\r\n";
			receiveMessage += "SerialInfo : ";
			char c = (char)receiveBytes[10];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[11];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[12];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[13];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[14];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[15];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[16];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[17];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[18];
			receiveMessage = receiveMessage + c.ToString() + "-";
			c = (char)receiveBytes[19];
			receiveMessage = receiveMessage + c.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Shows bytes 10 to 19 in unpadded hex, joined by dashes, so ten bytes appear even though
		/// setGetMACAddressCommand sends six.
		/// </summary>
		private void setGetMACAddressCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetMACAddressCommand Receive\r\n";
			receiveMessage += "MacAddress : ";
			receiveMessage = receiveMessage + receiveBytes[10].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[11].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[12].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[13].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[14].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[15].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[16].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[17].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[18].ToString("x") + "-";
			receiveMessage = receiveMessage + receiveBytes[19].ToString("x") + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Builds a dotted string from bytes 10 to 13 and parses it. Each part is 0 to 255, so the
		/// string is always a valid IPv4 address; bytes 192, 168, 0, 10 show as 192.168.0.10.
		/// </summary>
		private void setGetIPAddressCommandReceive()
		{
			IPAddress address = null;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetIPAddressCommand Receive\r\n";
			receiveMessage += "IPAddress : ";
			address = IPAddress.Parse(receiveBytes[10] + "." + receiveBytes[11] + "." + receiveBytes[12] + "." + receiveBytes[13]);
			receiveMessage = receiveMessage + address.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Same four-byte decoding as the IP reply, for the subnet mask.
		/// </summary>
		private void setGetSUBNETMASKCommandReceive()
		{
			IPAddress address = null;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetSUBNETMASKCommand Receive\r\n";
			receiveMessage += "SubnetMASK : ";
			address = IPAddress.Parse(receiveBytes[10] + "." + receiveBytes[11] + "." + receiveBytes[12] + "." + receiveBytes[13]);
			receiveMessage = receiveMessage + address.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Same four-byte decoding as the IP reply, for the gateway.
		/// </summary>
		private void setGetGatewayAddressCommandReceive()
		{
			IPAddress address = null;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetGatewayAddressCommand Receive\r\n";
			receiveMessage += "DaultGateway : ";
			address = IPAddress.Parse(receiveBytes[10] + "." + receiveBytes[11] + "." + receiveBytes[12] + "." + receiveBytes[13]);
			receiveMessage = receiveMessage + address.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Shows reply byte 10 in decimal after the sensor label.
		/// </summary>
		private void setGetCAMERAInformationCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetCAMERAInformationCommand Receive\r\n";
			receiveMessage = receiveMessage + StringClass.SENSOR + " : ";
			receiveMessage = receiveMessage + receiveBytes[10] + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Decodes Ccs as a signed 16-bit value at bytes 10 and 11 and the gain at byte 13, where
		/// only 128 and 129 have labels. Three signed 16-bit DAC values follow at bytes 14 and 15,
		/// 16 and 17, and 18 and 19.
		/// </summary>
		private void setGetParameterCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetParameterCommand Receive\r\n";
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			receiveMessage += "Ccs : ";
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			receiveMessage += "Gain : ";
			switch (receiveBytes[13])
			{
			case 128:
				receiveMessage += "x150\r\n";
				break;
			case 129:
				receiveMessage += "x560\r\n";
				break;
			default:
				receiveMessage += "不明\r\n";
				break;
			}
			receiveMessage += "Thermistor AMP DAC : ";
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			receiveMessage += "前段AMP DAC : ";
			intByte.HByte = receiveBytes[16];
			intByte.LByte = receiveBytes[17];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			receiveMessage += "後段AMP DAC : ";
			intByte.HByte = receiveBytes[18];
			intByte.LByte = receiveBytes[19];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Decodes the alarm-information reply into text and into an AlarmGetDataArgs, both from
		/// the same bytes. Bytes 10 to 13 hold the area, 14 to 15 and 16 to 17 the signed
		/// thresholds, 18 the enable flag, 19 the condition, 20 the contact style, 21 the
		/// image-save setting, and 22 and 23 the output conditions. receiveCommandEvent is raised
		/// before alarmGetDataReceiveEvent, so text subscribers see the reply first.
		/// </summary>
		private void setGetALARMInformationCommandReceive()
		{
			byte subCode = 0;
			byte sensorNo = 0;
			bool eraceFlag = false;
			byte alarmStartX = 0;
			byte alarmEndX = 0;
			byte alarmStartY = 0;
			byte alarmEndY = 0;
			int alarm1Set = 0;
			int alarm2Set = 0;
			bool alarmOutFlg = false;
			byte alarmCondition = 0;
			byte alarmOutStyle = 0;
			byte alarmImageSaveFlag = 0;
			byte alarm1Condition = 0;
			byte alarm2Condition = 0;
			bool x10Flag = false;
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetALARMInformationCommand Receive\r\n";
			subCode = receiveBytes[5];
			sensorNo = receiveBytes[6];
			if (receiveBytes[7] == 0)
			{
				x10Flag = false;
			}
			else
			{
				x10Flag = true;
			}
			// Both bytes must match. The builders write this same pair when their erase flag is
			// true.
			if (receiveBytes[8] == 69 && receiveBytes[9] == 82)
			{
				eraceFlag = true;
				receiveMessage += "消去...true\r\n";
			}
			else
			{
				eraceFlag = false;
				receiveMessage += "消去...false\r\n";
			}
			receiveMessage += "警報検知領域X-LEFT : ";
			receiveMessage = receiveMessage + receiveBytes[10] + "\r\n";
			alarmStartX = receiveBytes[10];
			receiveMessage += "警報検知領域X-RIGHT : ";
			receiveMessage = receiveMessage + receiveBytes[11] + "\r\n";
			alarmEndX = receiveBytes[11];
			receiveMessage += "警報検知領域Y-UP : ";
			receiveMessage = receiveMessage + receiveBytes[12] + "\r\n";
			alarmStartY = receiveBytes[12];
			receiveMessage += "警報検知領域Y-DOWN : ";
			receiveMessage = receiveMessage + receiveBytes[13] + "\r\n";
			alarmEndY = receiveBytes[13];
			receiveMessage += "警報１閾値 : ";
			// Threshold bytes arrive high byte first and are read as signed, so 0x01, 0xF4 gives
			// 500.
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			alarm1Set = intByte.Int16Data;
			receiveMessage += "警報２閾値 : ";
			intByte.HByte = receiveBytes[16];
			intByte.LByte = receiveBytes[17];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			alarm2Set = intByte.Int16Data;
			// Only 1 counts as enabled; unknown values are stored as disabled.
			switch (receiveBytes[18])
			{
			case 0:
				receiveMessage += "警報検知 : 無効\r\n";
				alarmOutFlg = false;
				break;
			case 1:
				receiveMessage += "警報検知 : 有効\r\n";
				alarmOutFlg = true;
				break;
			default:
				receiveMessage += "警報検知 : 不明\r\n";
				alarmOutFlg = false;
				break;
			}
			switch (receiveBytes[19])
			{
			case 1:
				receiveMessage += "発報設定 : 自動復帰\r\n";
				break;
			case 2:
				receiveMessage += "発報設定 : 自己保持\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			// The raw byte is kept even when its label was unknown, so a later send repeats it
			// unchanged.
			alarmCondition = receiveBytes[19];
			switch (receiveBytes[20])
			{
			case 5:
				receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ａ接\r\n";
				break;
			case 6:
				receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ａ接\r\n";
				break;
			case 9:
				receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ｂ接\r\n";
				break;
			case 10:
				receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ｂ接\r\n";
				break;
			default:
				receiveMessage += "接点構成 : 不明\r\n";
				break;
			}
			alarmOutStyle = receiveBytes[20];
			switch (receiveBytes[21])
			{
			case 0:
				receiveMessage += "警報画像保存 : 保存なし\r\n";
				break;
			case 1:
				receiveMessage += "警報画像保存 : 警報１で保存\r\n";
				break;
			case 2:
				receiveMessage += "警報画像保存 : 警報２で保存\r\n";
				break;
			case 3:
				receiveMessage += "警報画像保存 : 警報１，２の条件変化で保存\r\n";
				break;
			default:
				receiveMessage += "警報画像保存 : 不明\r\n";
				break;
			}
			alarmImageSaveFlag = receiveBytes[21];
			// The known values are 0, 85, 128 and 255. Any other value gets the generic unknown
			// label but is still stored.
			switch (receiveBytes[22])
			{
			case 0:
				receiveMessage += "警報１出力 : 出力なし\r\n";
				break;
			case 85:
				receiveMessage += "機器異常出力\r\n";
				break;
			case 128:
				receiveMessage += "警報１閾値以下で発報\r\n";
				break;
			case 255:
				receiveMessage += "警報１閾値以上で発報\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			alarm1Condition = receiveBytes[22];
			switch (receiveBytes[23])
			{
			case 0:
				receiveMessage += "警報２出力 : 出力なし\r\n";
				break;
			case 85:
				receiveMessage += "機器異常出力\r\n";
				break;
			case 128:
				receiveMessage += "警報２閾値以下で発報\r\n";
				break;
			case 255:
				receiveMessage += "警報２閾値以上で発報\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			alarm2Condition = receiveBytes[23];
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			AlarmGetDataArgs e2 = new AlarmGetDataArgs(subCode, sensorNo, eraceFlag, alarmStartX, alarmEndX, alarmStartY, alarmEndY, alarm1Set, alarm2Set, alarmOutFlg, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, x10Flag);
			OnAlarmGetDataReceiveEvent(this, e2);
		}

		/// <summary>
		/// Shows bytes 10 to 12 as three characters. No result is derived from them, so this reply
		/// always marks code 0x20 as received.
		/// </summary>
		private void setDefectTableCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setDefectTableCommand Receive\r\n";
			char c = (char)receiveBytes[10];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[11];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[12];
			receiveMessage = receiveMessage + c.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Reads a defect table page by page. Each reply gives the three totals, the page's
		/// starting number and its entry count. The handler appends that page's entries to
		/// defectDataList and, while entries remain, sends the request for the next page itself.
		/// After the last page it writes the whole list to a CSV file.
		/// </summary>
		private void getDefectTableCommandReceive()
		{
			IntByte intByte = default(IntByte);
			int blackDefectTotal = 0;
			int primaryDefectTotal = 0;
			int secondaryDefectTotal = 0;
			byte sensorNo = 0;
			byte defectCode = 0;
			int defectTotalCount = 0;
			int defectNo = 0;
			int defectCount = 0;
			int defectX = 0;
			int defectY = 0;
			int proxyX = 0;
			int proxyY = 0;
			// The counts are signed 16-bit values, high byte first.
			defectCode = receiveBytes[5];
			sensorNo = receiveBytes[6];
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			blackDefectTotal = intByte.Int16Data;
			intByte.HByte = receiveBytes[12];
			intByte.LByte = receiveBytes[13];
			primaryDefectTotal = intByte.Int16Data;
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			secondaryDefectTotal = intByte.Int16Data;
			intByte.HByte = receiveBytes[16];
			intByte.LByte = receiveBytes[17];
			defectNo = intByte.Int16Data;
			intByte.HByte = receiveBytes[18];
			intByte.LByte = receiveBytes[19];
			defectCount = intByte.Int16Data;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "getDefectTableCommand Receive\r\n";
			receiveMessage = receiveMessage + "BlackDefect Total:" + blackDefectTotal + "\r\n";
			receiveMessage = receiveMessage + "PrimaryDefect Total:" + primaryDefectTotal + "\r\n";
			receiveMessage = receiveMessage + "SecondaryDefect Total:" + secondaryDefectTotal + "\r\n";
			receiveMessage = receiveMessage + "DefectNo:" + defectNo + "\r\n";
			receiveMessage = receiveMessage + "DefectCount:" + defectCount + "\r\n";
			// The defect code at byte 5 selects which total applies: 170 black, 187 primary, 204
			// secondary. Any other code leaves the total at 0.
			switch (receiveBytes[5])
			{
			case 170:
				defectTotalCount = blackDefectTotal;
				break;
			case 187:
				defectTotalCount = primaryDefectTotal;
				break;
			case 204:
				defectTotalCount = secondaryDefectTotal;
				break;
			}
			// With no entries to read, the method returns without raising an event; receiveComannd
			// still marks the reply as received.
			if (defectTotalCount <= 0)
			{
				return;
			}
			// A page starting at number 0 begins a new read, so entries from an earlier read are
			// dropped.
			if (defectNo <= 0)
			{
				defectDataList.Clear();
			}
			// Stops before reading past the frame. The text is still reported, but nothing is
			// added and no next page is requested.
			if (20 + 4 * defectCount > receiveBytes.Length)
			{
				ReceiveEventArgs e0 = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e0);
				return;
			}
			// Entries are four bytes each from byte 20: defect X, defect Y, proxy X, proxy Y.
			for (int i = 0; i < defectCount; i++)
			{
				defectX = receiveBytes[4 * i + 20];
				defectY = receiveBytes[4 * i + 20 + 1];
				proxyX = receiveBytes[4 * i + 20 + 2];
				proxyY = receiveBytes[4 * i + 20 + 3];
				defectDataList.Add(new DefectTableClass(defectX, defectY, proxyX, proxyY));
			}
			// For a total of 30 and a page at 0 with 20 entries, the next number is 20 and 10
			// remain, so a request for 10 more is sent at once. The next reply, at 20 with 10
			// entries, leaves 0, and the table is saved.
			defectNo += defectCount;
			defectCount = defectTotalCount - defectNo;
			if (0 < defectCount)
			{
				ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e);
				// The next request is built into sendBytes and the queue, then sent directly
				// rather than through sendDlgMethod, so currentSendCommandNo and partitionCount
				// stay as they were.
				getDefectTableCommand(sensorNo, defectCode, defectTotalCount, defectNo, defectCount);
				communicationInterfaceC.InIPAddress = sendIPAddress;
				communicationInterfaceC.send(sendBytes);
			}
			else
			{
				// Saving uses the code from this final reply, so the CSV header names the table
				// that was read.
				defectTableSave(receiveBytes[5]);
				receiveMessage = receiveMessage + "SAVED: " + tableSaveFolder + "\r\n";
				ReceiveEventArgs e2 = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e2);
			}
		}

		private void writeTableEnableReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "writeTableEnable Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Returns true only when byte 10 is the character 'A'. receiveComannd stores the result in
		/// receiveFlag, so a waiting callback treats any other answer as not yet received and keeps
		/// polling until its timeout.
		/// </summary>
		private bool setTableCommandReceive()
		{
			bool result = false;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setTableCommand Receive\r\n";
			char c = (char)receiveBytes[10];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[11];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[12];
			receiveMessage = receiveMessage + c.ToString() + "\r\n";
			if (((char)receiveBytes[10]).ToString().Equals("A"))
			{
				result = true;
			}
			else
			{
				result = false;
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			return result;
		}

		/// <summary>
		/// Reassembles a table from chunked replies. Bytes 10 and 11 give the total entry count, 12
		/// and 13 the start index, 14 and 15 the number of entries in this reply, and the data
		/// starts at byte 16. Codes 1 and 2 use 8-byte entries in a 2048-byte buffer (256 entries);
		/// codes 3, 4 and 6 use 4-byte entries in 9600 bytes (2400 entries); code 5 uses 2-byte
		/// entries in 4800 bytes (2400 entries).
		/// </summary>
		private void getTableCommandReceive()
		{
			IntByte intByte = default(IntByte);
			int tableCode = 0;
			int tableMaxCount = 0;
			int startIndex = 0;
			int dataCount = 0;
			bool rangeError = false;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "getTableCommand Receive\r\n";
			tableCode = receiveBytes[5];
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			tableMaxCount = intByte.Int16Data;
			intByte.HByte = receiveBytes[12];
			intByte.LByte = receiveBytes[13];
			startIndex = intByte.Int16Data;
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			dataCount = intByte.Int16Data;
			switch (tableCode)
			{
			case 1:
			{
				receiveMessage += "Alpha Table\r\n";
				// A chunk at index 0 starts a fresh buffer. Later chunks write into the buffer of
				// the current read, so the first chunk must arrive before them.
				if (startIndex == 0)
				{
					tableData = new byte[2048];
				}
				// Rejects a chunk that would write outside the buffer or read past the frame; the
				// rejection is reported below, and nothing is saved.
				if (!tableRangeValid(startIndex, dataCount, 8))
				{
					rangeError = true;
					break;
				}
				for (int i = 0; i < dataCount; i++)
				{
					tableData[8 * (startIndex + i)] = receiveBytes[8 * i + 16];
					tableData[8 * (startIndex + i) + 1] = receiveBytes[8 * i + 16 + 1];
					tableData[8 * (startIndex + i) + 2] = receiveBytes[8 * i + 16 + 2];
					tableData[8 * (startIndex + i) + 3] = receiveBytes[8 * i + 16 + 3];
					tableData[8 * (startIndex + i) + 4] = receiveBytes[8 * i + 16 + 4];
					tableData[8 * (startIndex + i) + 5] = receiveBytes[8 * i + 16 + 5];
					tableData[8 * (startIndex + i) + 6] = receiveBytes[8 * i + 16 + 6];
					tableData[8 * (startIndex + i) + 7] = receiveBytes[8 * i + 16 + 7];
				}
				break;
			}
			case 2:
				receiveMessage += "Beta Table\r\n";
				if (startIndex == 0)
				{
					tableData = new byte[2048];
				}
				if (!tableRangeValid(startIndex, dataCount, 8))
				{
					rangeError = true;
					break;
				}
				for (int k = 0; k < dataCount; k++)
				{
					tableData[8 * (startIndex + k)] = receiveBytes[8 * k + 16];
					tableData[8 * (startIndex + k) + 1] = receiveBytes[8 * k + 16 + 1];
					tableData[8 * (startIndex + k) + 2] = receiveBytes[8 * k + 16 + 2];
					tableData[8 * (startIndex + k) + 3] = receiveBytes[8 * k + 16 + 3];
					tableData[8 * (startIndex + k) + 4] = receiveBytes[8 * k + 16 + 4];
					tableData[8 * (startIndex + k) + 5] = receiveBytes[8 * k + 16 + 5];
					tableData[8 * (startIndex + k) + 6] = receiveBytes[8 * k + 16 + 6];
					tableData[8 * (startIndex + k) + 7] = receiveBytes[8 * k + 16 + 7];
				}
				break;
			case 3:
			{
				receiveMessage += "Sxy Table\r\n";
				if (startIndex == 0)
				{
					tableData = new byte[9600];
				}
				if (!tableRangeValid(startIndex, dataCount, 4))
				{
					rangeError = true;
					break;
				}
				for (int j = 0; j < dataCount; j++)
				{
					tableData[4 * (startIndex + j)] = receiveBytes[4 * j + 16];
					tableData[4 * (startIndex + j) + 1] = receiveBytes[4 * j + 16 + 1];
					tableData[4 * (startIndex + j) + 2] = receiveBytes[4 * j + 16 + 2];
					tableData[4 * (startIndex + j) + 3] = receiveBytes[4 * j + 16 + 3];
				}
				break;
			}
			case 4:
			{
				receiveMessage += "Axy Table\r\n";
				if (startIndex == 0)
				{
					tableData = new byte[9600];
				}
				if (!tableRangeValid(startIndex, dataCount, 4))
				{
					rangeError = true;
					break;
				}
				for (int l = 0; l < dataCount; l++)
				{
					tableData[4 * (startIndex + l)] = receiveBytes[4 * l + 16];
					tableData[4 * (startIndex + l) + 1] = receiveBytes[4 * l + 16 + 1];
					tableData[4 * (startIndex + l) + 2] = receiveBytes[4 * l + 16 + 2];
					tableData[4 * (startIndex + l) + 3] = receiveBytes[4 * l + 16 + 3];
				}
				break;
			}
			case 5:
			{
				receiveMessage += "CCSxy Table\r\n";
				if (startIndex == 0)
				{
					tableData = new byte[4800];
				}
				if (!tableRangeValid(startIndex, dataCount, 2))
				{
					rangeError = true;
					break;
				}
				for (int m = 0; m < dataCount; m++)
				{
					tableData[2 * (startIndex + m)] = receiveBytes[2 * m + 16];
					tableData[2 * (startIndex + m) + 1] = receiveBytes[2 * m + 16 + 1];
				}
				break;
			}
			case 6:
			{
				receiveMessage += "Exy Table\r\n";
				if (startIndex == 0)
				{
					tableData = new byte[9600];
				}
				if (!tableRangeValid(startIndex, dataCount, 4))
				{
					rangeError = true;
					break;
				}
				for (int n = 0; n < dataCount; n++)
				{
					tableData[4 * (startIndex + n)] = receiveBytes[4 * n + 16];
					tableData[4 * (startIndex + n) + 1] = receiveBytes[4 * n + 16 + 1];
					tableData[4 * (startIndex + n) + 2] = receiveBytes[4 * n + 16 + 2];
					tableData[4 * (startIndex + n) + 3] = receiveBytes[4 * n + 16 + 3];
				}
				break;
			}
			// For code 7 and unknown codes nothing is stored, yet the completion check below still
			// runs, and if it passes tableSave creates a file with no rows.
			case 7:
				receiveMessage += "不明\r\n";
				break;
			default:
				receiveMessage += "不明\r\n";
				break;
			}
			if (rangeError)
			{
				receiveMessage += "不明\r\n";
				ReceiveEventArgs e0 = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e0);
				return;
			}
			// Reading 256 entries 64 at a time finishes when the chunk at 192 arrives, since 192 +
			// 64 = 256. The whole buffer is written, and entries never received stay 0.
			if (tableMaxCount <= startIndex + dataCount)
			{
				receiveMessage = receiveMessage + "SAVED: " + tableSaveFolder + "\r\n";
				ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e);
				tableSave(tableCode);
			}
			else
			{
				ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
				OnReceiveCommandEvent(this, e);
			}
		}

		/// <summary>
		/// Accepts a chunk only if the buffer exists, both numbers are non-negative, the chunk fits
		/// inside the buffer, and the frame holds all its bytes after offset 16. For stride 8 in
		/// 2048 bytes, start 250 with 6 entries ends exactly at 2048 and passes; 7 entries would
		/// need 2056 and fail.
		/// </summary>
		private bool tableRangeValid(int offset, int count, int stride)
		{
			return tableData != null && offset >= 0 && count >= 0 && stride * (offset + count) <= tableData.Length && 16 + stride * count <= receiveBytes.Length;
		}

		/// <summary>
		/// Decodes a data-output frame into DataOutputEventArgs for dataReceiveEvent. The value at
		/// bytes 10 and 11 selects either a row of 50 values or a summary with max, min, average
		/// and status fields, whose layout byte 19 selects.
		/// </summary>
		private void dataOutputCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "dataOutputCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			bool unsignedFlag;
			// Values are read as signed only when byte 5 is 3; every other sub-code reads them as
			// unsigned.
			if (receiveBytes[5] == 3)
			{
				unsignedFlag = false;
			}
			else
			{
				unsignedFlag = true;
			}
			byte sensorNo = receiveBytes[6];
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			int frameCount = intByte.Int16Data;
			// Any value below 48, negative values included, means the frame carries 50 two-byte
			// values at bytes 12 to 111; otherwise it carries the summary.
			if (intByte.Int16Data < 48)
			{
				int[] columnData = new int[50];
				for (int i = 0; i < columnData.Length; i++)
				{
					if (unsignedFlag)
					{
						intByte.HByte = receiveBytes[2 * i + 12];
						intByte.LByte = receiveBytes[2 * i + 1 + 12];
						columnData[i] = intByte.UInt16Data;
					}
					else
					{
						intByte.HByte = receiveBytes[2 * i + 12];
						intByte.LByte = receiveBytes[2 * i + 1 + 12];
						columnData[i] = intByte.Int16Data;
					}
				}
				DataOutputEventArgs e2 = new DataOutputEventArgs(sensorNo, frameCount, columnData, unsignedFlag, true);
				OnDataReceiveEvent(this, e2);
				return;
			}
			// Max, min and average sit at bytes 12 to 17, in the same signedness as the row form.
			int[] maxMinAve = new int[3];
			for (int j = 0; j < maxMinAve.Length; j++)
			{
				if (unsignedFlag)
				{
					intByte.HByte = receiveBytes[2 * j + 12];
					intByte.LByte = receiveBytes[2 * j + 1 + 12];
					maxMinAve[j] = intByte.UInt16Data;
				}
				else
				{
					intByte.HByte = receiveBytes[2 * j + 12];
					intByte.LByte = receiveBytes[2 * j + 1 + 12];
					maxMinAve[j] = intByte.Int16Data;
				}
			}
			int frameStatus = receiveBytes[18];
			byte dataType = 0;
			byte state = 0;
			byte subCode = 0;
			double blight1 = 0.0;
			double blight2 = 0.0;
			double blight3 = 0.0;
			double blight4 = 0.0;
			byte state2 = 0;
			byte state3 = 0;
			byte sensorTable = 0;
			IntByte intByte2 = default(IntByte);
			double[] temps = new double[16];
			byte sensorState = 0;
			double blightA = 0.0;
			double blightB = 0.0;
			byte blockDefect = 0;
			byte sudendDefect = 0;
			double conSense = 0.0;
			byte longDefect = 0;
			byte memoryDefect = 0;
			byte tableDefect = 0;
			byte regerDefect = 0;
			byte fatalError = 0;
			byte sensorStatus = 0;
			// Layouts 1 and 0 each decode their own status fields plus sixteen temperatures in
			// tenths at bytes 34 to 65. Any other value skips straight to the shorter event form
			// at the end.
			dataType = receiveBytes[19];
			switch (dataType)
			{
			case 1:
				state = receiveBytes[20];
				subCode = receiveBytes[21];
				intByte2.HByte = receiveBytes[22];
				intByte2.LByte = receiveBytes[23];
				// Brightness values are signed tenths: raw 253 becomes 25.3.
				blight1 = intByte2.Int16Data / 10.0;
				intByte2.HByte = receiveBytes[24];
				intByte2.LByte = receiveBytes[25];
				blight2 = intByte2.Int16Data / 10.0;
				intByte2.HByte = receiveBytes[26];
				intByte2.LByte = receiveBytes[27];
				blight3 = intByte2.Int16Data / 10.0;
				intByte2.HByte = receiveBytes[28];
				intByte2.LByte = receiveBytes[29];
				blight4 = intByte2.Int16Data / 10.0;
				state2 = receiveBytes[31];
				state3 = receiveBytes[32];
				sensorTable = receiveBytes[33];
				try
				{
					for (int k = 0; k < 16; k++)
					{
						intByte2.HByte = receiveBytes[k * 2 + 34];
						intByte2.LByte = receiveBytes[k * 2 + 35];
						temps[k] = intByte2.Int16Data / 10.0;
					}
				}
				catch (IndexOutOfRangeException)
				{
					// If the frame is too short for all sixteen temperatures, the first three
					// become 255 and the next two carry the frame length as length / 255 and
					// length % 255, so a 60-byte frame gives 0 and 60. Entries from the failing
					// index on stay 0.
					temps[0] = 255.0;
					temps[1] = 255.0;
					temps[2] = 255.0;
					temps[3] = receiveBytes.Length / 255;
					temps[4] = receiveBytes.Length % 255;
				}
				break;
			// For layout 0, a missing byte ends the block silently, and whatever was decoded up to
			// that point is kept.
			case 0:
				try
				{
					sensorState = receiveBytes[20];
					intByte2.HByte = receiveBytes[22];
					intByte2.LByte = receiveBytes[23];
					blightA = intByte2.Int16Data / 10.0;
					intByte2.HByte = receiveBytes[26];
					intByte2.LByte = receiveBytes[27];
					blightB = intByte2.Int16Data / 10.0;
					sudendDefect = receiveBytes[32];
					blockDefect = receiveBytes[33];
					for (int l = 0; l < 16; l++)
					{
						intByte2.HByte = receiveBytes[l * 2 + 34];
						intByte2.LByte = receiveBytes[l * 2 + 35];
						temps[l] = intByte2.Int16Data / 10.0;
					}
				}
				catch
				{
				}
				break;
			}
			// A frame whose length field is 15 and whose byte 19 is 128 has no fault bytes, so all
			// fault values are 0.
			if (receiveBytes[2] == 0 && receiveBytes[3] == 15 && receiveBytes[19] == 128)
			{
				fatalError = 0;
				sensorStatus = 0;
				longDefect = 0;
				tableDefect = 0;
				memoryDefect = 0;
				regerDefect = 0;
				conSense = 0.0;
			}
			else
			{
				try
				{
					// Bytes 66 to 71 are read minus 1, and the subtraction wraps in a byte, so a
					// raw 1 becomes 0 and a raw 0 becomes 255. Bytes 72 and 73 are a signed value
					// in tenths. A frame too short for them falls back to all zeros.
					fatalError = (byte)(receiveBytes[66] - 1);
					sensorStatus = (byte)(receiveBytes[67] - 1);
					longDefect = (byte)(receiveBytes[68] - 1);
					tableDefect = (byte)(receiveBytes[69] - 1);
					memoryDefect = (byte)(receiveBytes[70] - 1);
					regerDefect = (byte)(receiveBytes[71] - 1);
					intByte2.HByte = receiveBytes[72];
					intByte2.LByte = receiveBytes[73];
					conSense = intByte2.Int16Data / 10.0;
				}
				catch
				{
					fatalError = 0;
					sensorStatus = 0;
					longDefect = 0;
					tableDefect = 0;
					memoryDefect = 0;
					regerDefect = 0;
					conSense = 0.0;
				}
			}
			// Layout 0 and layout 1 each have their own constructor; any other layout passes only
			// the summary and the status byte.
			DataOutputEventArgs e4;
			if (receiveBytes[19] == 0)
			{
				e4 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], frameStatus, unsignedFlag, dataType, sensorState, blightA, blightB, blockDefect, sudendDefect, temps, fatalError, sensorStatus, longDefect, memoryDefect, tableDefect, regerDefect, conSense);
			}
			else if (receiveBytes[19] == 1)
			{
				e4 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], frameStatus, unsignedFlag, dataType, state, subCode, blight1, blight2, blight3, blight4, state2, state3, sensorTable, temps, fatalError, sensorStatus, longDefect, memoryDefect, tableDefect, regerDefect, conSense);
			}
			else
			{
				e4 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], frameStatus, unsignedFlag);
			}
			OnDataReceiveEvent(this, e4);
		}

		private void captureCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "captureCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Uses the same row-or-summary split as the data-output handler, but always reads values
		/// as signed and fixes the summary status at 0. Outside capture mode both forms go to
		/// alarmImageDataReceiveEvent instead of dataReceiveEvent.
		/// </summary>
		private void captureVDataOutputCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "captureVDataOutputCommand\u3000Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			byte sensorNo = receiveBytes[6];
			// Byte 7 equal to 'A' marks the row as successful in the alarm-image event; any other
			// value sends it with the flag false.
			char resultFlag = (char)receiveBytes[7];
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			int frameCount = intByte.Int16Data;
			if (intByte.Int16Data < 48)
			{
				int[] columnData = new int[50];
				for (int i = 0; i < columnData.Length; i++)
				{
					intByte.HByte = receiveBytes[2 * i + 12];
					intByte.LByte = receiveBytes[2 * i + 1 + 12];
					columnData[i] = intByte.Int16Data;
				}
				if (!captureModeFlag)
				{
					DataOutputEventArgs e4 = (resultFlag != 'A') ? new DataOutputEventArgs(sensorNo, frameCount, columnData, false, false) : new DataOutputEventArgs(sensorNo, frameCount, columnData, false, true);
					OnAlarmImageDataReceiveEvent(this, e4);
					return;
				}
				DataOutputEventArgs e5 = new DataOutputEventArgs(sensorNo, frameCount, columnData, false, true);
				OnDataReceiveEvent(this, e5);
				return;
			}
			int[] maxMinAve = new int[3];
			for (int j = 0; j < maxMinAve.Length; j++)
			{
				intByte.HByte = receiveBytes[2 * j + 12];
				intByte.LByte = receiveBytes[2 * j + 1 + 12];
				maxMinAve[j] = intByte.Int16Data;
			}
			if (!captureModeFlag)
			{
				DataOutputEventArgs e6 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], 0, false);
				OnAlarmImageDataReceiveEvent(this, e6);
				return;
			}
			DataOutputEventArgs e2 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], 0, false);
			OnDataReceiveEvent(this, e2);
		}

		/// <summary>
		/// The port is read as unsigned, so bytes 0xC3, 0x50 show as 50000.
		/// </summary>
		private void setGetPORTAddressCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetPORTAddressCommand Receive\r\n";
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			receiveMessage += "PORT No : ";
			receiveMessage = receiveMessage + intByte.UInt16Data + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void setGetDestinationIPAddressCommandReceive()
		{
			IPAddress address = null;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetDestinationIPAddressCommand Receive\r\n";
			receiveMessage += "DestinationIP : ";
			address = IPAddress.Parse(receiveBytes[10] + "." + receiveBytes[11] + "." + receiveBytes[12] + "." + receiveBytes[13]);
			receiveMessage = receiveMessage + address.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void dataRequestEnableDisableCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "dataRequestEnableDisableCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Each line tests one bit of bytes 10 to 13, most significant bit first. Bits 4 and 3 of
		/// byte 12 and bits 1 and 0 of byte 13 are not shown.
		/// </summary>
		private void getSensorStatusCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "getSensorStatusCommandReceive\r\n";
			receiveMessage += "センサ内部温度異常 : ";
			if ((receiveBytes[10] & 0x80) == 128)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "警報検知中 : ";
			if ((receiveBytes[10] & 0x40) == 64)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "モニターモード動作中 : ";
			if ((receiveBytes[10] & 0x20) == 32)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "キャプチャモード動作中 : ";
			if ((receiveBytes[10] & 0x10) == 16)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "警報検知有効 : ";
			if ((receiveBytes[10] & 8) == 8)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "SRAM/LANC異常 : ";
			if ((receiveBytes[10] & 4) == 4)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "パワーサイクル要求 : ";
			if ((receiveBytes[10] & 2) == 2)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "INIT SWITCH要求 : ";
			if ((receiveBytes[10] & 1) == 1)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "MACアドレス書き込み : ";
			if ((receiveBytes[11] & 0x80) == 128)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "IPアドレス書き込み : ";
			if ((receiveBytes[11] & 0x40) == 64)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "サブネットマスク書き込み : ";
			if ((receiveBytes[11] & 0x20) == 32)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "Ｄ/Ａパラメータ書き込み : ";
			if ((receiveBytes[11] & 0x10) == 16)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "Gatewayアドレス書き込み : ";
			if ((receiveBytes[11] & 8) == 8)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "SensorNo書き込み : ";
			if ((receiveBytes[11] & 4) == 4)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "警報設定書き込み : ";
			if ((receiveBytes[11] & 2) == 2)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "コンフィグレーション書き込み : ";
			if ((receiveBytes[11] & 1) == 1)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "シリアル情報書き込み : ";
			if ((receiveBytes[12] & 0x80) == 128)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "UDP PORT番号書き込み : ";
			if ((receiveBytes[12] & 0x40) == 64)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "あて先IP書き込み : ";
			if ((receiveBytes[12] & 0x20) == 32)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "B-Defect書き込み : ";
			if ((receiveBytes[12] & 4) == 4)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "P-Defect書き込み : ";
			if ((receiveBytes[12] & 2) == 2)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "S-Defect書き込み : ";
			if ((receiveBytes[12] & 1) == 1)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルAxy書き込み : ";
			if ((receiveBytes[13] & 0x80) == 128)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルCcs書き込み : ";
			if ((receiveBytes[13] & 0x40) == 64)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルSxy書き込み : ";
			if ((receiveBytes[13] & 0x20) == 32)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルExy書き込み : ";
			if ((receiveBytes[13] & 0x10) == 16)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルα書き込み : ";
			if ((receiveBytes[13] & 8) == 8)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			receiveMessage += "テーブルβ書き込み : ";
			if ((receiveBytes[13] & 4) == 4)
			{
				receiveMessage += "TRUE\r\n";
			}
			else
			{
				receiveMessage += "FALSE\r\n";
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Checks an echoed test packet against the copy kept by testPacketCommand.
		/// </summary>
		private void testPacketCommandReceive()
		{
			int errorCount = 0;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "testPacketCommand Receive\r\n";
			try
			{
				// Payload bytes from index 10 up to the stop byte are compared by position with
				// the copy. They must be equal when sub-code byte 5 is 0, and inverted (255 minus
				// the sent byte) otherwise.
				if (receiveBytes[5] == 0)
				{
					for (int i = 10; i < receiveBytes.Length - 2; i++)
					{
						if (receiveBytes[i] != randomData[i])
						{
							errorCount++;
						}
					}
				}
				else
				{
					for (int j = 10; j < receiveBytes.Length - 2; j++)
					{
						if (receiveBytes[j] != byte.MaxValue - randomData[j])
						{
							errorCount++;
						}
					}
				}
				receiveMessage = receiveMessage + "errorCount : " + errorCount + "\r\n";
			}
			catch
			{
				// A reply longer than the stored copy throws inside the loop, and is reported as a
				// check error instead of an error count.
				receiveMessage += "!!!CheckError!!!\r\n";
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Shows bytes 10 to 13 as four characters and parses them into FirmWareVer.
		/// </summary>
		private void getFairmwareRevisionReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "getFairmwareRevision Receive\r\n";
			char c = (char)receiveBytes[10];
			receiveMessage += c.ToString();
			string revisionText = null;
			revisionText += c;
			c = (char)receiveBytes[11];
			revisionText += c;
			receiveMessage += c.ToString();
			c = (char)receiveBytes[12];
			revisionText += c;
			receiveMessage += c.ToString();
			c = (char)receiveBytes[13];
			revisionText += c;
			receiveMessage = receiveMessage + c.ToString() + "\r\n";
			// Parsing uses the invariant culture, so '.' is the decimal separator and "1.23" gives
			// 1.23. NumberStyles.Any also accepts surrounding spaces and a sign.
			if (!double.TryParse(revisionText, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out FirmWareVer))
			{
				FirmWareVer = 0.0;
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void testModeEntryCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "testModeEntryCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void eepromMemoryTestCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "eepromMemoryTestCommand Receive\r\n";
			char c = (char)receiveBytes[10];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[11];
			receiveMessage += c.ToString();
			c = (char)receiveBytes[12];
			receiveMessage = receiveMessage + c.ToString() + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Address and data are unsigned 32-bit values, most significant byte first, in the same
		/// order registerWriteReadCommand sends them.
		/// </summary>
		private void registerWriteReadCommandReceive()
		{
			FloatByte floatByte = default(FloatByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "registerWriteReadCommand Receive\r\n";
			floatByte.HHByte = receiveBytes[10];
			floatByte.HLByte = receiveBytes[11];
			floatByte.LHByte = receiveBytes[12];
			floatByte.LLByte = receiveBytes[13];
			receiveMessage = receiveMessage + "Address : " + floatByte.UInt32Data + "\r\n";
			floatByte.HHByte = receiveBytes[14];
			floatByte.HLByte = receiveBytes[15];
			floatByte.LHByte = receiveBytes[16];
			floatByte.LLByte = receiveBytes[17];
			receiveMessage = receiveMessage + "Data : " + floatByte.UInt32Data + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void eepromWriteReadCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "eepromWriteReadCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Decodes byte 10 as the clear result, bits 0 and 1 of byte 12 as alarm 1 and alarm 2, and
		/// bytes 13 to 15 with the same label sets as the alarm-information reply.
		/// </summary>
		private void alarmResetCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "alarmResetCommand Receive\r\n";
			if (receiveBytes[10] == 1)
			{
				receiveMessage += "Clear : TRUE \r\n";
			}
			else
			{
				receiveMessage += "Clear : FALSE \r\n";
			}
			if ((receiveBytes[12] & 1) == 1)
			{
				receiveMessage += "警報１ : TRUE\r\n";
			}
			else
			{
				receiveMessage += "警報１ : FALSE\r\n";
			}
			if ((receiveBytes[12] & 2) == 2)
			{
				receiveMessage += "警報２ : TRUE\r\n";
			}
			else
			{
				receiveMessage += "警報２ : FALSE\r\n";
			}
			switch (receiveBytes[13])
			{
			case 1:
				receiveMessage += "発報設定:自動復帰\r\n";
				break;
			case 2:
				receiveMessage += "発報設定:自己保持\r\n";
				break;
			default:
				receiveMessage += "発報設定:不明\r\n";
				break;
			}
			receiveMessage += "接点構成 : ";
			switch (receiveBytes[14])
			{
			case 5:
				receiveMessage += "警報１:Ａ接　警報２:Ａ接\r\n";
				break;
			case 6:
				receiveMessage += "警報１:Ｂ接　警報２:Ａ接\r\n";
				break;
			case 9:
				receiveMessage += "警報１:Ａ接　警報２:Ｂ接\r\n";
				break;
			case 10:
				receiveMessage += "警報１:Ｂ接　警報２:Ｂ接\r\n";
				break;
			default:
				receiveMessage += "不明\r\n";
				break;
			}
			receiveMessage += "警報画像の保存設定 : ";
			switch (receiveBytes[15])
			{
			case 0:
				receiveMessage += "保存なし\r\n";
				break;
			case 1:
				receiveMessage += "警報１で保存\r\n";
				break;
			case 2:
				receiveMessage += "警報２で保存\r\n";
				break;
			default:
				receiveMessage += "不明\r\n";
				break;
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		private void lancRegisterWriteReadTestCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "lancRegisterWriteReadTestCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Works like dataOutputCommandReceive, but its summary form passes byte 18 as the
		/// sensor-temperature argument and decodes no status block.
		/// </summary>
		private void frameDataResponseCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "frameDataResponseCommand Receive\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			bool unsignedFlag;
			if (receiveBytes[5] == 3)
			{
				unsignedFlag = false;
			}
			else
			{
				unsignedFlag = true;
			}
			byte sensorNo = receiveBytes[6];
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			int frameCount = intByte.Int16Data;
			if (frameCount < 48)
			{
				int[] columnData = new int[50];
				for (int i = 0; i < columnData.Length; i++)
				{
					if (unsignedFlag)
					{
						intByte.HByte = receiveBytes[2 * i + 12];
						intByte.LByte = receiveBytes[2 * i + 1 + 12];
						columnData[i] = intByte.UInt16Data;
					}
					else
					{
						intByte.HByte = receiveBytes[2 * i + 12];
						intByte.LByte = receiveBytes[2 * i + 1 + 12];
						columnData[i] = intByte.Int16Data;
					}
				}
				DataOutputEventArgs e2 = new DataOutputEventArgs(sensorNo, frameCount, columnData, unsignedFlag, true);
				OnDataReceiveEvent(this, e2);
				return;
			}
			int[] maxMinAve = new int[3];
			for (int j = 0; j < maxMinAve.Length; j++)
			{
				if (unsignedFlag)
				{
					intByte.HByte = receiveBytes[2 * j + 12];
					intByte.LByte = receiveBytes[2 * j + 1 + 12];
					maxMinAve[j] = intByte.UInt16Data;
				}
				else
				{
					intByte.HByte = receiveBytes[2 * j + 12];
					intByte.LByte = receiveBytes[2 * j + 1 + 12];
					maxMinAve[j] = intByte.Int16Data;
				}
			}
			int sensorTmep = receiveBytes[18];
			DataOutputEventArgs e3 = new DataOutputEventArgs(sensorNo, frameCount, maxMinAve[0], maxMinAve[1], maxMinAve[2], sensorTmep, unsignedFlag);
			OnDataReceiveEvent(this, e3);
		}

		private void setGetExyDataCommandReceive()
		{
			FloatByte floatByte = default(FloatByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetExyDataCommandReceive\r\n";
			floatByte.HHByte = receiveBytes[10];
			floatByte.HLByte = receiveBytes[11];
			floatByte.LHByte = receiveBytes[12];
			floatByte.LLByte = receiveBytes[13];
			// The float arrives most significant byte first. It is kept in exyValue for
			// exyCallbackMethod's "OK," message.
			receiveMessage = receiveMessage + floatByte.floatData + "\r\n";
			exyValue = floatByte.floatData;
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// The value is a signed 32-bit count of tenths: raw 25 gives 2.5 and raw -15 gives -1.5.
		/// The text shows the raw count, and both offsetValue and AlarmFormSetOffsetValue receive
		/// the scaled value.
		/// </summary>
		private void setGetMeasureTemperatureOffsetCommandReceive()
		{
			FloatByte floatByte = default(FloatByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetMeasureTemperatureOffsetCommandReceive\r\n";
			floatByte.HHByte = receiveBytes[10];
			floatByte.HLByte = receiveBytes[11];
			floatByte.LHByte = receiveBytes[12];
			floatByte.LLByte = receiveBytes[13];
			receiveMessage = receiveMessage + floatByte.Int32Data + "\r\n";
			offsetValue = floatByte.Int32Data / 10.0;
			AlarmFormSetOffsetValue = floatByte.Int32Data / 10.0;
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Shows the signed 16-bit raw value from bytes 10 and 11, with no scaling.
		/// </summary>
		private void setGetRefrectOffsetCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetRefrectOffsetCommandReceive\r\n";
			intByte.HByte = receiveBytes[10];
			intByte.LByte = receiveBytes[11];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Byte 10 is 0 or 128, the two values setGetDataRequestControlCommand writes; anything
		/// else shows the error label.
		/// </summary>
		private void setGetDataRequestControlCommandReceive()
		{
			int saveSetting = 0;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetDataRequestControlCommandReceive\r\n";
			saveSetting = receiveBytes[10];
			if (saveSetting == 0)
			{
				receiveMessage += "不揮発に保存する\r\n";
			}
			else if (saveSetting == 128)
			{
				receiveMessage += "不揮発に保存しない\r\n";
			}
			else
			{
				receiveMessage += "エラー\r\n";
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Decodes the alarm-extension reply. onOffFlag is false only for the exact bounds 49, 1,
		/// 48, 1; any other bounds count as on. The event's threshold and condition fields are all
		/// zero.
		/// </summary>
		private void setGetAlarmExtensionCommandReceive()
		{
			byte subCode = 0;
			byte sensorNo = 0;
			byte startX = 0;
			byte endX = 0;
			byte startY = 0;
			byte endY = 0;
			bool onOffFlag = false;
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetAlarmExtensionCommandReceive\r\n";
			subCode = receiveBytes[5];
			sensorNo = receiveBytes[6];
			startX = receiveBytes[10];
			endX = receiveBytes[11];
			startY = receiveBytes[12];
			endY = receiveBytes[13];
			if (startX == 49 && endX == 1 && startY == 48 && endY == 1)
			{
				onOffFlag = false;
			}
			else
			{
				onOffFlag = true;
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			AlarmGetDataArgs e2 = new AlarmGetDataArgs(subCode, sensorNo, onOffFlag, startX, endX, startY, endY, 0, 0, false, 0, 0, 0, 0, 0, false);
			OnSetGetAlarmExtensionCommandReceiveEvent(this, e2);
		}

		private void setGetAlarmSamplingCountCommandReceive()
		{
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetAlarmSamplingCountCommandReceive\r\n";
			// Stored for samplingCountCallbackMethod, which reports it as "OK," followed by the
			// value.
			samplingCountValue = receiveBytes[10];
			receiveMessage = receiveMessage + "SamplingCount : " + samplingCountValue + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Builds the configuration frame: command 0x11, length 10 covering bytes 4 to 13, stop
		/// byte at 14, parity at 15, then zeros up to 22 bytes. Like every queued builder, it
		/// replaces sendBytes, optionally pads it to 200 bytes, and replaces the queue with a
		/// single copy, discarding any frames queued earlier.
		/// </summary>
		public void setGetConfigurationModeCommand(byte subcode, byte sensorNo, byte dataOutForm, byte dataOutControl, byte dataOutCycle, byte mode)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 17;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = dataOutForm;
			sendBytes[11] = dataOutControl;
			sendBytes[12] = dataOutCycle;
			sendBytes[13] = mode;
			sendBytes[14] = 128;
			// The parity is the XOR of bytes 0 through the stop byte, which is the rule codeCheck
			// applies on the receiving side.
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			// Padding happens after the parity is computed; the zeros it adds lie outside the
			// length the receiver checks.
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			// The queue holds a copy, so later changes to sendBytes do not alter what is sent.
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The serial number fills from byte 10. Only ten bytes are meaningful: indices 20 and 21
		/// are overwritten afterwards by the stop byte and the parity, and more than twelve bytes
		/// run past the 22-byte array.
		/// </summary>
		public void setGetSerialInformationCommand(byte subcode, byte sensorNo, byte[] serialNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 16;
			sendBytes[4] = 19;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			for (int i = 0; i < serialNo.Length; i++)
			{
				sendBytes[10 + i] = serialNo[i];
			}
			sendBytes[20] = 128;
			checksum = sendBytes[0];
			for (int j = 1; j <= 20; j++)
			{
				checksum ^= sendBytes[j];
			}
			sendBytes[21] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// macAddress must have at least six bytes. The length 12 covers bytes 4 to 15.
		/// </summary>
		public void setGetMACAddressCommand(byte subcode, byte sensorNo, byte[] macAddress)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 12;
			sendBytes[4] = 177;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = macAddress[0];
			sendBytes[11] = macAddress[1];
			sendBytes[12] = macAddress[2];
			sendBytes[13] = macAddress[3];
			sendBytes[14] = macAddress[4];
			sendBytes[15] = macAddress[5];
			sendBytes[16] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 16; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[17] = (byte)checksum;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// For an IPv4 address, GetAddressBytes gives four bytes; for IPv6 it gives sixteen, of
		/// which only the first four are sent. This checksum starts from 0 and folds in byte 0
		/// inside the loop, which gives the same XOR as the other builders.
		/// </summary>
		public void setGetIPAddressCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			byte[] addressBytes = inIPAddress.GetAddressBytes();
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 193;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = addressBytes[0];
			sendBytes[11] = addressBytes[1];
			sendBytes[12] = addressBytes[2];
			sendBytes[13] = addressBytes[3];
			sendBytes[14] = 128;
			for (int i = 0; i < 15; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Same layout as the IP builder, with command 0xD1.
		/// </summary>
		public void setGetSUBNETMASKCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			byte[] addressBytes = inIPAddress.GetAddressBytes();
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 209;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = addressBytes[0];
			sendBytes[11] = addressBytes[1];
			sendBytes[12] = addressBytes[2];
			sendBytes[13] = addressBytes[3];
			sendBytes[14] = 128;
			for (int i = 0; i < 15; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Same layout as the IP builder, with command 0xE1.
		/// </summary>
		public void setGetGatewayAddressCommand(byte subcode, byte sensorNo, IPAddress inIPAddress)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			byte[] addressBytes = inIPAddress.GetAddressBytes();
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 225;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = addressBytes[0];
			sendBytes[11] = addressBytes[1];
			sendBytes[12] = addressBytes[2];
			sendBytes[13] = addressBytes[3];
			sendBytes[14] = 128;
			for (int i = 0; i < 15; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Length 8 covers bytes 4 to 11; byte 10 carries the sensor number to set.
		/// </summary>
		public void setGetCAMERAInformationCommand(byte subcode, byte sensorNo, byte setSensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 8;
			sendBytes[4] = 161;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = setSensorNo;
			sendBytes[11] = 0;
			sendBytes[12] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[13] = (byte)checksum;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Each int is sent as its low 16 bits, high byte first: -5 becomes 0xFF, 0xFB, and 70000
		/// becomes 0x11, 0x70. The reply to this command comes back as code 0x80, two below the
		/// 0x82 sent.
		/// </summary>
		public void setGetParameterCommand(byte subcode, byte sensorNo, bool eraceFlag, int offset, byte ampGain, int thermistorDA, int ampADA, int ampBDA)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 16;
			sendBytes[4] = 130;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			if (eraceFlag)
			{
				sendBytes[8] = 69;
				sendBytes[9] = 82;
			}
			else
			{
				sendBytes[8] = 0;
				sendBytes[9] = 0;
			}
			sendBytes[10] = (byte)((offset & 0xFF00) >> 8);
			sendBytes[11] = (byte)(offset & 0xFF);
			sendBytes[12] = 0;
			sendBytes[13] = ampGain;
			sendBytes[14] = (byte)((thermistorDA & 0xFF00) >> 8);
			sendBytes[15] = (byte)(thermistorDA & 0xFF);
			sendBytes[16] = (byte)((ampADA & 0xFF00) >> 8);
			sendBytes[17] = (byte)(ampADA & 0xFF);
			sendBytes[18] = (byte)((ampBDA & 0xFF00) >> 8);
			sendBytes[19] = (byte)(ampBDA & 0xFF);
			sendBytes[20] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 20; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[21] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Length 20 covers bytes 4 to 23, and thresholds go out as 16 bits, high byte first.
		/// alarmOutFlag does not enter the frame: byte 18 is 1 when either output condition is
		/// nonzero and 0 otherwise.
		/// </summary>
		public void setGetALARMInformationCommand(byte subcode, byte sensorNo, bool eraseFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, int alarm1Set, int alarm2Set, bool alarmOutFlag, byte alarmCondition, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition, byte alarm2Condition, bool x10Flag)
		{
			int checksum = 0;
			sendBytes = new byte[26];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 20;
			sendBytes[4] = 241;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			if (x10Flag)
			{
				sendBytes[7] = 1;
			}
			else
			{
				sendBytes[7] = 0;
			}
			if (eraseFlag)
			{
				sendBytes[8] = 69;
				sendBytes[9] = 82;
			}
			else
			{
				sendBytes[8] = 0;
				sendBytes[9] = 0;
			}
			sendBytes[10] = alarmStartX;
			sendBytes[11] = alarmEndX;
			sendBytes[12] = alarmStartY;
			sendBytes[13] = alarmEndY;
			sendBytes[14] = (byte)((alarm1Set & 0xFF00) >> 8);
			sendBytes[15] = (byte)(alarm1Set & 0xFF);
			sendBytes[16] = (byte)((alarm2Set & 0xFF00) >> 8);
			sendBytes[17] = (byte)(alarm2Set & 0xFF);
			sendBytes[19] = alarmCondition;
			sendBytes[20] = alarmOutStyle;
			sendBytes[21] = alarmImageSaveFlag;
			sendBytes[22] = alarm1Condition;
			sendBytes[23] = alarm2Condition;
			if (alarm1Condition == 0 && alarm2Condition == 0)
			{
				sendBytes[18] = 0;
			}
			else
			{
				sendBytes[18] = 1;
			}
			sendBytes[24] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 24; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[25] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds the 66-byte extended alarm frame, with length 60 and code 0xF3. Byte 10 is always
		/// 17, bytes 11 and 12 carry the analog settings, and the region bounds alarmStartX to
		/// alarmEndY are not sent. The eight rectangles follow from byte 32, four bytes each in
		/// left, right, top, bottom order, the order setGetALARMInformationCommandReceive2 reads
		/// them back in.
		/// </summary>
		public void setGetALARMInformationCommand2(byte subcode, byte sensorNo, bool eraseFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, int alarm1Set, int alarm2Set, bool alarmOutFlag, byte alarmCondition, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition, byte alarm2Condition, bool x10Flag, RECT AlarmArea1_A, RECT AlarmArea1_B, RECT AlarmArea1_C, RECT AlarmArea1_D, RECT AlarmArea2_A, RECT AlarmArea2_B, RECT AlarmArea2_C, RECT AlarmArea2_D, byte AlarmAreaOnOffFlg, byte ChangeRateAlarmOutPut1, byte ChangeRateAlarmOutPut2, int ChangeRateFrameTime, byte PluralsAreaOnOffFlg, byte AlarmAreaMaskCondition1, byte AlarmAreaMaskCondition2, byte AnalogOnOff, byte AnalogOutputValue)
		{
			int checksum = 0;
			sendBytes = new byte[66];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 60;
			sendBytes[4] = 243;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			if (x10Flag)
			{
				sendBytes[7] = 1;
			}
			else
			{
				sendBytes[7] = 0;
			}
			if (eraseFlag)
			{
				sendBytes[8] = 69;
				sendBytes[9] = 82;
			}
			else
			{
				sendBytes[8] = 0;
				sendBytes[9] = 0;
			}
			sendBytes[10] = 17;
			sendBytes[11] = AnalogOnOff;
			sendBytes[12] = AnalogOutputValue;
			sendBytes[13] = 0;
			sendBytes[14] = (byte)((alarm1Set & 0xFF00) >> 8);
			sendBytes[15] = (byte)(alarm1Set & 0xFF);
			sendBytes[16] = (byte)((alarm2Set & 0xFF00) >> 8);
			sendBytes[17] = (byte)(alarm2Set & 0xFF);
			sendBytes[19] = alarmCondition;
			sendBytes[20] = alarmOutStyle;
			sendBytes[21] = alarmImageSaveFlag;
			sendBytes[22] = alarm1Condition;
			sendBytes[23] = alarm2Condition;
			sendBytes[24] = ChangeRateAlarmOutPut1;
			sendBytes[25] = ChangeRateAlarmOutPut2;
			sendBytes[26] = (byte)((ChangeRateFrameTime & 0xFF00) >> 8);
			sendBytes[27] = (byte)(ChangeRateFrameTime & 0xFF);
			if (alarm1Condition == 0 && alarm2Condition == 0)
			{
				sendBytes[18] = 0;
			}
			else
			{
				sendBytes[18] = 1;
			}
			sendBytes[28] = PluralsAreaOnOffFlg;
			sendBytes[29] = AlarmAreaMaskCondition1;
			sendBytes[30] = AlarmAreaMaskCondition2;
			sendBytes[31] = 0;
			// Each bound is cut to its low byte, so 300 is sent as 44.
			sendBytes[32] = (byte)AlarmArea1_A.left;
			sendBytes[33] = (byte)AlarmArea1_A.right;
			sendBytes[34] = (byte)AlarmArea1_A.top;
			sendBytes[35] = (byte)AlarmArea1_A.bottom;
			sendBytes[36] = (byte)AlarmArea1_B.left;
			sendBytes[37] = (byte)AlarmArea1_B.right;
			sendBytes[38] = (byte)AlarmArea1_B.top;
			sendBytes[39] = (byte)AlarmArea1_B.bottom;
			sendBytes[40] = (byte)AlarmArea1_C.left;
			sendBytes[41] = (byte)AlarmArea1_C.right;
			sendBytes[42] = (byte)AlarmArea1_C.top;
			sendBytes[43] = (byte)AlarmArea1_C.bottom;
			sendBytes[44] = (byte)AlarmArea1_D.left;
			sendBytes[45] = (byte)AlarmArea1_D.right;
			sendBytes[46] = (byte)AlarmArea1_D.top;
			sendBytes[47] = (byte)AlarmArea1_D.bottom;
			sendBytes[48] = (byte)AlarmArea2_A.left;
			sendBytes[49] = (byte)AlarmArea2_A.right;
			sendBytes[50] = (byte)AlarmArea2_A.top;
			sendBytes[51] = (byte)AlarmArea2_A.bottom;
			sendBytes[52] = (byte)AlarmArea2_B.left;
			sendBytes[53] = (byte)AlarmArea2_B.right;
			sendBytes[54] = (byte)AlarmArea2_B.top;
			sendBytes[55] = (byte)AlarmArea2_B.bottom;
			sendBytes[56] = (byte)AlarmArea2_C.left;
			sendBytes[57] = (byte)AlarmArea2_C.right;
			sendBytes[58] = (byte)AlarmArea2_C.top;
			sendBytes[59] = (byte)AlarmArea2_C.bottom;
			sendBytes[60] = (byte)AlarmArea2_D.left;
			sendBytes[61] = (byte)AlarmArea2_D.right;
			sendBytes[62] = (byte)AlarmArea2_D.top;
			sendBytes[63] = (byte)AlarmArea2_D.bottom;
			sendBytes[64] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 64; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[65] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds one chunk of a defect table. The frame is 16 header bytes plus the data, the stop
		/// byte and the parity, and the length field is 12 plus the data length; 40 data bytes give
		/// length 52 and a 58-byte frame. Chunk number 0 clears the queue and later chunks append,
		/// so chunks are built in order before one send. With serialFlag set, a frame over 200
		/// bytes makes CopyTo throw.
		/// </summary>
		public void setDefectTableCommand(byte defectCode, byte sensorNo, bool eraseFlag, int defectTotalCount, int defectNo, int defectCount, byte[] defectData)
		{
			int checksum = 0;
			int dataLength = 12 + defectData.Length;
			sendBytes = new byte[4 + dataLength + 2];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = (byte)((dataLength & 0xFF00) >> 8);
			sendBytes[3] = (byte)(dataLength & 0xFF);
			sendBytes[4] = 33;
			sendBytes[5] = defectCode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			if (eraseFlag)
			{
				sendBytes[8] = 69;
				sendBytes[9] = 82;
			}
			else
			{
				sendBytes[8] = 0;
				sendBytes[9] = 0;
			}
			sendBytes[10] = (byte)((defectTotalCount & 0xFF00) >> 8);
			sendBytes[11] = (byte)(defectTotalCount & 0xFF);
			sendBytes[12] = (byte)((defectNo & 0xFF00) >> 8);
			sendBytes[13] = (byte)(defectNo & 0xFF);
			sendBytes[14] = (byte)((defectCount & 0xFF00) >> 8);
			sendBytes[15] = (byte)(defectCount & 0xFF);
			for (int i = 0; i < defectData.Length; i++)
			{
				sendBytes[16 + i] = defectData[i];
			}
			sendBytes[4 + dataLength] = 128;
			checksum = sendBytes[0];
			for (int j = 1; j <= 4 + dataLength; j++)
			{
				checksum ^= sendBytes[j];
			}
			sendBytes[4 + dataLength + 1] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			if (defectNo == 0)
			{
				byteDataArrayList.Clear();
			}
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds the request for one defect-table page. getDefectTableCommandReceive also calls it
		/// with the next page number and the remaining count.
		/// </summary>
		public void getDefectTableCommand(byte sensorNo, byte defectCode, int defectTotalCount, int controlNumber, int defectCount)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 12;
			sendBytes[4] = 49;
			sendBytes[5] = defectCode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = (byte)((defectTotalCount & 0xFF00) >> 8);
			sendBytes[11] = (byte)(defectTotalCount & 0xFF);
			sendBytes[12] = (byte)((controlNumber & 0xFF00) >> 8);
			sendBytes[13] = (byte)(controlNumber & 0xFF);
			sendBytes[14] = (byte)((defectCount & 0xFF00) >> 8);
			sendBytes[15] = (byte)(defectCount & 0xFF);
			sendBytes[16] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 16; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[17] = (byte)checksum;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Length 10 with an all-zero payload; only the sensor number varies.
		/// </summary>
		public void writeTableEnable(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 119;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds one chunk of a table write, with the same sizing and queueing rules as
		/// setDefectTableCommand. The checksum loop also covers the parity position, which is still
		/// 0 at that point, so the result follows the usual rule.
		/// </summary>
		public void setTableCommand(byte sensorNo, byte tableCode, byte[] inTable, bool eraseFlag, int tableMaxCount, int controlNumber, int sendDataCount)
		{
			int checksum = 0;
			int dataLength = 12 + inTable.Length;
			sendBytes = new byte[4 + dataLength + 2];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = (byte)((dataLength & 0xFF00) >> 8);
			sendBytes[3] = (byte)(dataLength & 0xFF);
			sendBytes[4] = 65;
			sendBytes[5] = tableCode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			if (eraseFlag)
			{
				sendBytes[8] = 69;
				sendBytes[9] = 82;
			}
			else
			{
				sendBytes[8] = 0;
				sendBytes[9] = 0;
			}
			sendBytes[10] = (byte)((tableMaxCount & 0xFF00) >> 8);
			sendBytes[11] = (byte)(tableMaxCount & 0xFF);
			sendBytes[12] = (byte)((controlNumber & 0xFF00) >> 8);
			sendBytes[13] = (byte)(controlNumber & 0xFF);
			sendBytes[14] = (byte)((sendDataCount & 0xFF00) >> 8);
			sendBytes[15] = (byte)(sendDataCount & 0xFF);
			for (int i = 0; i < inTable.Length; i++)
			{
				sendBytes[16 + i] = inTable[i];
			}
			sendBytes[4 + dataLength] = 128;
			checksum = sendBytes[0];
			for (int j = 1; j <= 4 + dataLength + 1; j++)
			{
				checksum ^= sendBytes[j];
			}
			sendBytes[4 + dataLength + 1] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			if (controlNumber == 0)
			{
				byteDataArrayList.Clear();
			}
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Only chunk number 0 clears the queue, so requests for several chunks can be queued and
		/// sent as one chain.
		/// </summary>
		public void getTableCommand(byte sensorNo, byte tableCode, int tableMaxCount, int controlNumber, int sendDataCount)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 12;
			sendBytes[4] = 81;
			sendBytes[5] = tableCode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = (byte)((tableMaxCount & 0xFF00) >> 8);
			sendBytes[11] = (byte)(tableMaxCount & 0xFF);
			sendBytes[12] = (byte)((controlNumber & 0xFF00) >> 8);
			sendBytes[13] = (byte)(controlNumber & 0xFF);
			sendBytes[14] = (byte)((sendDataCount & 0xFF00) >> 8);
			sendBytes[15] = (byte)(sendDataCount & 0xFF);
			sendBytes[16] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 16; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[17] = (byte)checksum;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			if (controlNumber == 0)
			{
				byteDataArrayList.Clear();
			}
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Length 6 covers bytes 4 to 9, which hold only the command, sensor number and zeros.
		/// </summary>
		public void captureCommand(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 6;
			sendBytes[4] = 113;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 10; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[11] = (byte)checksum;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Byte 9 is 0 when the saved image is to be renewed and 128 otherwise. FPAVData is cut to
		/// a signed 16-bit value and sent high byte first. The reply is code 0x60, two below the
		/// 0x62 sent.
		/// </summary>
		public void getCaptureVDataRequestCommand(byte sensorNo, int FPAVData, bool saveImageRenewalFlag)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			IntByte intByte = default(IntByte);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 8;
			sendBytes[4] = (byte)commandCode.getCaptureVDataRequestCommand;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			if (saveImageRenewalFlag)
			{
				sendBytes[9] = 0;
			}
			else
			{
				sendBytes[9] = 128;
			}
			intByte.Int16Data = (short)FPAVData;
			sendBytes[10] = intByte.HByte;
			sendBytes[11] = intByte.LByte;
			sendBytes[12] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[13] = (byte)checksum;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The port is cut to 16 bits unsigned, so 70000 would be sent as 4464.
		/// </summary>
		public void setGetPORTAddressCommand(byte subcode, byte sensorNo, int portAddress)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			IntByte intByte = default(IntByte);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 8;
			sendBytes[4] = 165;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			intByte.UInt16Data = (ushort)portAddress;
			sendBytes[10] = intByte.HByte;
			sendBytes[11] = intByte.LByte;
			sendBytes[12] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[13] = (byte)checksum;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		public void setGetDestinationIPAddressCommand()
		{
		}

		/// <summary>
		/// Byte 5 is 1 to enable and 0 to disable, and the reply is code 0x8A.
		/// </summary>
		public void dataRequestEnableDisableCommand(bool dataRequestFlag, byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 139;
			if (dataRequestFlag)
			{
				sendBytes[5] = 1;
			}
			else
			{
				sendBytes[5] = 0;
			}
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		public void getSensorStatusCommand(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 31;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Fills a test frame with a random payload. The frame is 1000 bytes normally and 200 when
		/// serialFlag is set, so the length field is 994 or 194. Random.Next(255) gives values 0 to
		/// 254. The seed is the low 32 bits of the current tick count, so two packets built within
		/// the same tick share a payload.
		/// </summary>
		public void testPacketCommand(byte sensorNo, bool dataFlag)
		{
			int checksum = 0;
			IntByte intByte = default(IntByte);
			Random random = new Random((int)DateTime.Now.Ticks);
			sendBytes = ((!serialFlag) ? new byte[1000] : new byte[200]);
			intByte.Int16Data = (short)(sendBytes.Length - 4 - 2);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = intByte.HByte;
			sendBytes[3] = intByte.LByte;
			sendBytes[4] = byte.MaxValue;
			// Sub-code 0 asks for a direct echo and 255 for an inverted one;
			// testPacketCommandReceive applies the matching comparison based on the reply's byte
			// 5.
			if (dataFlag)
			{
				sendBytes[5] = 0;
			}
			else
			{
				sendBytes[5] = byte.MaxValue;
			}
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			for (int i = 10; i < sendBytes.Length - 2; i++)
			{
				sendBytes[i] = (byte)random.Next(255);
			}
			sendBytes[sendBytes.Length - 2] = 128;
			checksum = sendBytes[0];
			for (int j = 1; j <= sendBytes.Length - 2; j++)
			{
				checksum ^= sendBytes[j];
			}
			sendBytes[sendBytes.Length - 1] = (byte)checksum;
			// For serial the frame is already 200 bytes, so this copy leaves its content
			// unchanged.
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			// The kept copy includes the header, so payload comparisons can use the same indices
			// as the reply.
			randomData = new byte[sendBytes.Length];
			sendBytes.CopyTo(randomData, 0);
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Sends command 1; the reply comes back as code 0 and fills FirmWareVer.
		/// </summary>
		public void getFairmwareRevision(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 1;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		public void testModeEntryCommand(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 15;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		public void eepromMemoryTestCommand(byte memoryTestCode, byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 13;
			sendBytes[5] = memoryTestCode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// accessSize goes in byte 9. Address and data are sent as 32-bit values, most significant
		/// byte first, and length 14 covers bytes 4 to 17.
		/// </summary>
		public void registerWriteReadCommand(byte subcode, byte sensorNo, byte accessSize, uint address, uint data)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			FloatByte floatByte = default(FloatByte);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 14;
			sendBytes[4] = 11;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = accessSize;
			floatByte.UInt32Data = address;
			sendBytes[10] = floatByte.HHByte;
			sendBytes[11] = floatByte.HLByte;
			sendBytes[12] = floatByte.LHByte;
			sendBytes[13] = floatByte.LLByte;
			floatByte.UInt32Data = data;
			sendBytes[14] = floatByte.HHByte;
			sendBytes[15] = floatByte.HLByte;
			sendBytes[16] = floatByte.LHByte;
			sendBytes[17] = floatByte.LLByte;
			sendBytes[18] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 18; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[19] = (byte)checksum;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The frame is 16 header bytes plus the data, the stop byte and the parity, but never
		/// shorter than 22 bytes. With 2 data bytes, for example, the frame would be 20 bytes, so
		/// it is grown to 22 and bytes 20 and 21 stay 0. The length field is 12 plus the data
		/// length, and byteLength is cut to 16 bits.
		/// </summary>
		public void eepromWriteReadCommand(byte subcode, byte sensorNo, byte[] dataByte, uint address, uint byteLength)
		{
			int checksum = 0;
			sendBytes = new byte[16 + dataByte.Length + 2];
			if (16 + dataByte.Length + 2 < 22)
			{
				sendBytes = new byte[22];
			}
			FloatByte floatByte = default(FloatByte);
			IntByte intByte = default(IntByte);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			intByte.UInt16Data = (ushort)(12 + dataByte.Length);
			sendBytes[2] = intByte.HByte;
			sendBytes[3] = intByte.LByte;
			sendBytes[4] = 9;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			floatByte.UInt32Data = address;
			sendBytes[10] = floatByte.HHByte;
			sendBytes[11] = floatByte.HLByte;
			sendBytes[12] = floatByte.LHByte;
			sendBytes[13] = floatByte.LLByte;
			intByte.UInt16Data = (ushort)byteLength;
			sendBytes[14] = intByte.HByte;
			sendBytes[15] = intByte.LByte;
			for (int i = 16; i < 16 + dataByte.Length; i++)
			{
				sendBytes[i] = dataByte[i - 16];
			}
			sendBytes[16 + dataByte.Length] = 128;
			checksum = sendBytes[0];
			for (int j = 1; j <= 16 + dataByte.Length; j++)
			{
				checksum ^= sendBytes[j];
			}
			sendBytes[16 + dataByte.Length + 1] = (byte)checksum;
			if (16 + dataByte.Length + 2 < 22)
			{
				for (int k = 16 + dataByte.Length + 2; k < 22; k++)
				{
					sendBytes[k] = 0;
				}
			}
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Byte 10 is 1 when the alarm image is to be cleared, and byte 12 carries the alarm-output
		/// bits that the reset reply echoes.
		/// </summary>
		public void alarmResetCommand(byte subcode, byte sensorNo, bool alarmImage, byte alarmOutput)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 12;
			sendBytes[4] = 7;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			if (alarmImage)
			{
				sendBytes[10] = 1;
			}
			else
			{
				sendBytes[10] = 0;
			}
			sendBytes[11] = 0;
			sendBytes[12] = alarmOutput;
			sendBytes[13] = 0;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 16; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[17] = (byte)checksum;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		public void lancRegisterWriteReadTestCommand(byte sensorNo)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 5;
			sendBytes[5] = 0;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = 0;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds the frame-data request (code 0x65) into its own buffer and does not touch the
		/// queue; frameDataRequestSendMethod sends it.
		/// </summary>
		public void getFrameDataRequestCommand(byte sensorNo)
		{
			int checksum = 0;
			frameDataRequestSendBytes = new byte[22];
			frameDataRequestSendBytes[0] = 127;
			frameDataRequestSendBytes[1] = 99;
			frameDataRequestSendBytes[2] = 0;
			frameDataRequestSendBytes[3] = 8;
			frameDataRequestSendBytes[4] = 101;
			frameDataRequestSendBytes[5] = 0;
			frameDataRequestSendBytes[6] = sensorNo;
			frameDataRequestSendBytes[7] = 0;
			frameDataRequestSendBytes[8] = 0;
			frameDataRequestSendBytes[9] = 0;
			frameDataRequestSendBytes[10] = 0;
			frameDataRequestSendBytes[11] = 0;
			frameDataRequestSendBytes[12] = 128;
			checksum = frameDataRequestSendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= frameDataRequestSendBytes[i];
			}
			frameDataRequestSendBytes[13] = (byte)checksum;
			frameDataRequestSendBytes[14] = 0;
			frameDataRequestSendBytes[15] = 0;
			frameDataRequestSendBytes[16] = 0;
			frameDataRequestSendBytes[17] = 0;
			frameDataRequestSendBytes[18] = 0;
			frameDataRequestSendBytes[19] = 0;
			frameDataRequestSendBytes[20] = 0;
			frameDataRequestSendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = frameDataRequestSendBytes;
				frameDataRequestSendBytes = new byte[200];
				packet.CopyTo(frameDataRequestSendBytes, 0);
			}
		}

		/// <summary>
		/// The double is narrowed to float before its four bytes are sent, most significant first.
		/// </summary>
		public void setGetExyDataCommand(byte subcode, byte sensorNo, double EData)
		{
			int checksum = 0;
			FloatByte floatByte = default(FloatByte);
			sendBytes = new byte[22];
			floatByte.floatData = (float)EData;
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 151;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = floatByte.HHByte;
			sendBytes[11] = floatByte.HLByte;
			sendBytes[12] = floatByte.LHByte;
			sendBytes[13] = floatByte.LLByte;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The value is cut to a signed 16-bit number and sent high byte first; the reply handler
		/// shows it back unscaled.
		/// </summary>
		public void setGetRefrectOffsetCommand(byte subcode, byte sensorNo, int x10Temp)
		{
			int checksum = 0;
			IntByte intByte = default(IntByte);
			sendBytes = new byte[22];
			intByte.Int16Data = (short)x10Temp;
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 8;
			sendBytes[4] = 159;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = intByte.HByte;
			sendBytes[11] = intByte.LByte;
			sendBytes[12] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[13] = (byte)checksum;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// true is sent as 0 and false as 128, the two values the reply handler recognises.
		/// </summary>
		public void setGetDataRequestControlCommand(byte subcode, byte sensorNo, bool inBool)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 8;
			sendBytes[4] = 24;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			if (inBool)
			{
				sendBytes[10] = 0;
			}
			else
			{
				sendBytes[10] = 128;
			}
			sendBytes[11] = 0;
			sendBytes[12] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 12; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[13] = (byte)checksum;
			sendBytes[14] = 0;
			sendBytes[15] = 0;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Byte 9 is 128 when the extension is on and 0 when it is off; the bounds follow in bytes
		/// 10 to 13.
		/// </summary>
		public void setGetALARMextensionCommand(byte subcode, byte sensorNo, bool onOffFlag, byte startX, byte endX, byte startY, byte endY)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 247;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			if (!onOffFlag)
			{
				sendBytes[9] = 0;
			}
			else
			{
				sendBytes[9] = 128;
			}
			sendBytes[10] = startX;
			sendBytes[11] = endX;
			sendBytes[12] = startY;
			sendBytes[13] = endY;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The offset is multiplied by 10 and truncated toward zero, so 1.25 is sent as 12 and
		/// -1.25 as -12. Byte 7 carries inUserFactoryFlag.
		/// </summary>
		public void setGetMeasureTemperatureOffsetCommand(byte subcode, byte sensorNo, double offsetData, byte inUserFactoryFlag)
		{
			int checksum = 0;
			FloatByte floatByte = default(FloatByte);
			sendBytes = new byte[22];
			floatByte.Int32Data = (int)(offsetData * 10.0);
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 145;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = inUserFactoryFlag;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = floatByte.HHByte;
			sendBytes[11] = floatByte.HLByte;
			sendBytes[12] = floatByte.LHByte;
			sendBytes[13] = floatByte.LLByte;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// The sampling count is one byte at position 10; the reply is code 2.
		/// </summary>
		public void setGetAlarmSamplingCountCommand(byte subcode, byte sensorNo, byte samplingCountData)
		{
			int checksum = 0;
			sendBytes = new byte[22];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 3;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			sendBytes[10] = samplingCountData;
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			sendBytes[16] = 0;
			sendBytes[17] = 0;
			sendBytes[18] = 0;
			sendBytes[19] = 0;
			sendBytes[20] = 0;
			sendBytes[21] = 0;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Writes the collected defect list to a CSV file in tableSaveFolder. The name comes from
		/// the current time in the current culture with colons, dots and spaces replaced, so
		/// 14:05:09 gives 14_05_09defectTable.csv. Two saves within the same second use the same
		/// name, and StreamWriter then overwrites the earlier file.
		/// </summary>
		private void defectTableSave(int code)
		{
			DefectTableClass defectTableClass = null;
			string line = null;
			StreamWriter streamWriter = new StreamWriter(tableSaveFolder + "\\" + DateTime.Now.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "") + "defectTable.csv");
			streamWriter.WriteLine("defectTable,,,");
			switch (code)
			{
			case 170:
				streamWriter.WriteLine("black,,,");
				break;
			case 187:
				streamWriter.WriteLine("primary,,,");
				break;
			case 204:
				streamWriter.WriteLine("secondary,,,");
				break;
			default:
				streamWriter.WriteLine("不明,,,");
				break;
			}
			streamWriter.WriteLine("x,y,x,y");
			for (int i = 0; i < defectDataList.Count; i++)
			{
				defectTableClass = (DefectTableClass)defectDataList[i];
				line = defectTableClass.DefectX + "," + defectTableClass.DefectY + "," + defectTableClass.ProxyX + "," + defectTableClass.ProxyY;
				streamWriter.WriteLine(line);
			}
			streamWriter.Close();
		}

		/// <summary>
		/// Writes the whole reassembled table to a CSV file named like the defect file. Each float
		/// is rebuilt from four bytes, high byte first, and CCSxy rows are signed 16-bit values.
		/// Code 7 and unknown codes produce a file with no lines.
		/// </summary>
		private void tableSave(int code)
		{
			IntByte intByte = default(IntByte);
			FloatByte floatByte = default(FloatByte);
			int rowCount = 0;
			string line = null;
			StreamWriter streamWriter = new StreamWriter(tableSaveFolder + "\\" + DateTime.Now.ToLongTimeString().Replace(":", "_").Replace(".", "_").Replace(" ", "") + "table.csv");
			switch (code)
			{
			case 1:
			{
				streamWriter.WriteLine("alphaTable,");
				streamWriter.WriteLine("a,b");
				rowCount = tableData.Length / 8;
				for (int n = 0; n < rowCount; n++)
				{
					line = "";
					floatByte.HHByte = tableData[8 * n];
					floatByte.HLByte = tableData[8 * n + 1];
					floatByte.LHByte = tableData[8 * n + 2];
					floatByte.LLByte = tableData[8 * n + 3];
					line = line + floatByte.floatData + ",";
					floatByte.HHByte = tableData[8 * n + 4];
					floatByte.HLByte = tableData[8 * n + 5];
					floatByte.LHByte = tableData[8 * n + 6];
					floatByte.LLByte = tableData[8 * n + 7];
					line = string.Concat(line, floatByte.floatData);
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 2:
			{
				streamWriter.WriteLine("betaTable,");
				streamWriter.WriteLine("a,b");
				rowCount = tableData.Length / 8;
				for (int j = 0; j < rowCount; j++)
				{
					line = "";
					floatByte.HHByte = tableData[8 * j];
					floatByte.HLByte = tableData[8 * j + 1];
					floatByte.LHByte = tableData[8 * j + 2];
					floatByte.LLByte = tableData[8 * j + 3];
					line = line + floatByte.floatData + ",";
					floatByte.HHByte = tableData[8 * j + 4];
					floatByte.HLByte = tableData[8 * j + 5];
					floatByte.LHByte = tableData[8 * j + 6];
					floatByte.LLByte = tableData[8 * j + 7];
					line = string.Concat(line, floatByte.floatData);
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 3:
			{
				streamWriter.WriteLine("sensitivityTable");
				streamWriter.WriteLine("Data,");
				rowCount = tableData.Length / 4;
				for (int m = 0; m < rowCount; m++)
				{
					line = "";
					floatByte.HHByte = tableData[4 * m];
					floatByte.HLByte = tableData[4 * m + 1];
					floatByte.LHByte = tableData[4 * m + 2];
					floatByte.LLByte = tableData[4 * m + 3];
					line = string.Concat(line, floatByte.floatData);
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 4:
			{
				streamWriter.WriteLine("Axy");
				streamWriter.WriteLine("Data,");
				rowCount = tableData.Length / 4;
				for (int k = 0; k < rowCount; k++)
				{
					line = "";
					floatByte.HHByte = tableData[4 * k];
					floatByte.HLByte = tableData[4 * k + 1];
					floatByte.LHByte = tableData[4 * k + 2];
					floatByte.LLByte = tableData[4 * k + 3];
					line = string.Concat(line, floatByte.floatData);
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 5:
			{
				streamWriter.WriteLine("CCSxy");
				streamWriter.WriteLine("Data,");
				rowCount = tableData.Length / 2;
				for (int l = 0; l < rowCount; l++)
				{
					line = "";
					intByte.HByte = tableData[2 * l];
					intByte.LByte = tableData[2 * l + 1];
					line += intByte.Int16Data;
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 6:
			{
				streamWriter.WriteLine("emissivity");
				streamWriter.WriteLine("Data,");
				rowCount = tableData.Length / 4;
				for (int i = 0; i < rowCount; i++)
				{
					line = "";
					floatByte.HHByte = tableData[4 * i];
					floatByte.HLByte = tableData[4 * i + 1];
					floatByte.LHByte = tableData[4 * i + 2];
					floatByte.LLByte = tableData[4 * i + 3];
					line = string.Concat(line, floatByte.floatData);
					streamWriter.WriteLine(line);
				}
				break;
			}
			case 7:
				break;
			}
			streamWriter.Close();
		}

		/// <summary>
		/// Starts a chain over the queued frames with callbackMethod; an empty queue shows a
		/// message box instead. The chains share partitionCount, partitionMax and
		/// currentSendCommandNo, so starting a second chain before the first ends resets the
		/// counters the first one is using.
		/// </summary>
		public void sendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(callbackMethod, this);
			}
		}

		/// <summary>
		/// Sends the first queued frame at once, with no reply wait. An empty queue makes the index
		/// throw.
		/// </summary>
		public void dataRequestSendMethod()
		{
			byte[] packet = (byte[])((byte[])byteDataArrayList[0]).Clone();
			communicationInterfaceC.InIPAddress = sendIPAddress;
			communicationInterfaceC.send((byte[])packet.Clone());
		}

		/// <summary>
		/// Sends the frame built by getFrameDataRequestCommand and returns the interface's send
		/// result; that builder must have run first.
		/// </summary>
		public bool frameDataRequestSendMethod()
		{
			byte[] bytes = frameDataRequestSendBytes;
			communicationInterfaceC.InIPAddress = sendIPAddress;
			return communicationInterfaceC.send((byte[])bytes.Clone());
		}

		/// <summary>
		/// Sends one queued frame by index, with no reply wait.
		/// </summary>
		public void lanSetSendMethod(int sendIndex)
		{
			byte[] bytes = (byte[])byteDataArrayList[sendIndex];
			communicationInterfaceC.InIPAddress = sendIPAddress;
			communicationInterfaceC.send((byte[])bytes.Clone());
		}

		/// <summary>
		/// Same start as sendMethod, but completion goes to alarmCallbackMethod.
		/// </summary>
		public void alarmSendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(alarmCallbackMethod, this);
			}
		}

		/// <summary>
		/// Same start as sendMethod, but completion goes to alarmCallbackMethod2.
		/// </summary>
		public void alarmSendMethod2()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(alarmCallbackMethod2, this);
			}
		}

		/// <summary>
		/// Same start as sendMethod, but completion goes to exyCallbackMethod.
		/// </summary>
		public void exySendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(exyCallbackMethod, this);
			}
		}

		/// <summary>
		/// Same start as sendMethod, but completion goes to offsetCallbackMethod.
		/// </summary>
		public void offsetSendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(offsetCallbackMethod, this);
			}
		}

		/// <summary>
		/// Sends queued frame number partitionCount and advances the counter. It stores the frame's
		/// command byte in currentSendCommandNo before sending, so the callback that runs
		/// afterwards knows which reply to wait for. The send is also reported through
		/// receiveCommandEvent.
		/// </summary>
		private void sendDlgMethod()
		{
			byte[] packet = (byte[])((byte[])byteDataArrayList[partitionCount]).Clone();
			sendMessage = "";
			sendMessage = "Command" + packet[4] + " : HOST -> SENSOR : " + partitionCount + "\r\n";
			currentSendCommandNo = packet[4];
			ReceiveEventArgs e = new ReceiveEventArgs(sendMessage);
			OnReceiveCommandEvent(this, e);
			partitionCount++;
			communicationInterfaceC.InIPAddress = sendIPAddress;
			communicationInterfaceC.send(packet);
		}

		/// <summary>
		/// Waits for the reply code derived from the sent command: the command minus 1, or minus 2
		/// for 130 and 0x62, so 0x11 waits for 0x10 and 130 waits for 128. It polls every 500 ms,
		/// and after ten polls (about 5 s) asks the user whether to retry; Retry restarts the
		/// count. On a reply with frames left, it sends the next frame with itself as the callback;
		/// otherwise it resets the counters and clears the flag.
		/// </summary>
		private void callbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.None;
			int replyCode = 0;
			bool received = false;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					received = true;
					break;
				}
				if (waitCount < 10)
				{
					System.Threading.Thread.Sleep(500);
					waitCount++;
					continue;
				}
				// The dialog blocks this pool thread until the user answers.
				dialogResult = System.Windows.Forms.MessageBox.Show("TimeOut!ループをぬける？", "確認", System.Windows.Forms.MessageBoxButtons.RetryCancel);
				if (dialogResult != System.Windows.Forms.DialogResult.Retry)
				{
					break;
				}
				waitCount = 0;
			}
			if (received && partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(callbackMethod, this);
				return;
			}
			partitionCount = 0;
			partitionMax = 0;
			receiveFlag[replyCode] = false;
		}

		/// <summary>
		/// Waits up to 25 polls of 700 ms (about 17.5 s), raising alarmReceiveCommandEvent each
		/// time with the waiting text plus one more dot. It sends no further queued frames; the
		/// first reply ends the chain. The form's button is re-enabled on every path except a
		/// success whose reply code is 0x60, and formCloseFlg closes the form only after a success.
		/// </summary>
		private void alarmCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK";
					e = new ReceiveEventArgs(message);
					OnAlarmReceiveCommandEvent(this, e);
					ReReceiveflg = true;
					break;
				}
				if (waitCount >= 25)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnAlarmReceiveCommandEvent(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					workAlarmSetF.setButtunBool(inBool: true);
					formCloseFlg = false;
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnAlarmReceiveCommandEvent(this, progressArgs);
				waitCount++;
				message += ".";
				System.Threading.Thread.Sleep(700);
			}
			partitionCount = 0;
			partitionMax = 0;
			receiveFlag[replyCode] = false;
			// A reply code of 0x60 comes from a sent 0x62 capture request, so for that command the
			// button is left as it is.
			if (replyCode != (byte)commandCode.captureVDataOutputCommand)
			{
				workAlarmSetF.setButtunBool(inBool: true);
			}
			if (formCloseFlg)
			{
				formCloseFlg = false;
				workAlarmSetF.formClose();
			}
		}

		/// <summary>
		/// Works like alarmCallbackMethod, but reports on alarmReceiveCommandEvent2, gives up after
		/// 10 polls (about 7 s), and does not set ReReceiveflg.
		/// </summary>
		private void alarmCallbackMethod2(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK";
					e = new ReceiveEventArgs(message);
					OnAlarmReceiveCommandEvent2(this, e);
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnAlarmReceiveCommandEvent2(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					workAlarmSetF.setButtunBool(inBool: true);
					formCloseFlg = false;
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnAlarmReceiveCommandEvent2(this, progressArgs);
				waitCount++;
				message += ".";
				System.Threading.Thread.Sleep(700);
			}
			partitionCount = 0;
			partitionMax = 0;
			receiveFlag[replyCode] = false;
			if (replyCode != (byte)commandCode.captureVDataOutputCommand)
			{
				workAlarmSetF.setButtunBool(inBool: true);
			}
			if (formCloseFlg)
			{
				formCloseFlg = false;
				workAlarmSetF.formClose();
			}
		}

		/// <summary>
		/// Polls every 500 ms, up to 10 times. On success it reports "OK," plus the value that
		/// setGetExyDataCommandReceive stored before the flag was set, so the value belongs to this
		/// reply. It sends any remaining queued frames before re-enabling the emissivity form's
		/// button.
		/// </summary>
		private void exyCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK," + exyValue;
					e = new ReceiveEventArgs(message);
					OnExyReceiveCommandEvent(this, e);
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnExyReceiveCommandEvent(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					WorkEmiSetF.setButtonBool(inBool: true);
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnExyReceiveCommandEvent(this, progressArgs);
				System.Threading.Thread.Sleep(500);
				waitCount++;
				message += ".";
			}
			if (partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(exyCallbackMethod, this);
			}
			else
			{
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
				WorkEmiSetF.setButtonBool(inBool: true);
			}
		}

		/// <summary>
		/// Works like exyCallbackMethod for the temperature offset. Whether it ends in success or
		/// timeout, the form's button is re-enabled unless sc_alarmSettingOffsetFlg is set, in
		/// which case the flag is cleared instead.
		/// </summary>
		private void offsetCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK," + offsetValue;
					e = new ReceiveEventArgs(message);
					OnOffsetReceiveCommandEvent(this, e);
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnOffsetReceiveCommandEvent(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					if (!sc_alarmSettingOffsetFlg)
					{
						WorkOffsetF.setButtonBool(inBool: true);
					}
					else
					{
						sc_alarmSettingOffsetFlg = false;
					}
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnOffsetReceiveCommandEvent(this, progressArgs);
				System.Threading.Thread.Sleep(500);
				waitCount++;
				message += ".";
			}
			if (partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(offsetCallbackMethod, this);
				return;
			}
			partitionCount = 0;
			partitionMax = 0;
			receiveFlag[replyCode] = false;
			if (!sc_alarmSettingOffsetFlg)
			{
				WorkOffsetF.setButtonBool(inBool: true);
			}
			else
			{
				sc_alarmSettingOffsetFlg = false;
			}
		}

		public SelfResetControl WorkSelfResetF
		{
			get
			{
				return workSelfResetF;
			}
			set
			{
				workSelfResetF = value;
			}
		}

		/// <summary>
		/// Builds a 16-byte frame with no padding to 22 bytes. Byte 10 is 2 for on and 0 for off,
		/// and selfresetonoff is updated here, before any reply arrives.
		/// </summary>
		public void SetGetSelfResetParameterCommand(byte subcode, byte sensorNo, bool SelfReset_Control)
		{
			int checksum = 0;
			sendBytes = new byte[16];
			sendBytes[0] = 127;
			sendBytes[1] = 99;
			sendBytes[2] = 0;
			sendBytes[3] = 10;
			sendBytes[4] = 105;
			sendBytes[5] = subcode;
			sendBytes[6] = sensorNo;
			sendBytes[7] = 0;
			sendBytes[8] = 0;
			sendBytes[9] = 0;
			if (!SelfReset_Control)
			{
				sendBytes[10] = 0;
				selfresetonoff = false;
			}
			else
			{
				sendBytes[10] = 2;
				selfresetonoff = true;
			}
			sendBytes[11] = 0;
			sendBytes[12] = 0;
			sendBytes[13] = 0;
			sendBytes[14] = 128;
			checksum = sendBytes[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= sendBytes[i];
			}
			sendBytes[15] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = sendBytes;
				sendBytes = new byte[200];
				packet.CopyTo(sendBytes, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(sendBytes.Clone());
		}

		/// <summary>
		/// Builds the 16-byte watchdog-cancel frame into its own buffer. It is sent only by
		/// WDTResetCancelCommandSendMethod.
		/// </summary>
		public void WDTResetCancelCommand(byte subcode, byte sensorNo)
		{
			int checksum = 0;
			WDTResetCancelCommandByteData = new byte[16];
			WDTResetCancelCommandByteData[0] = 127;
			WDTResetCancelCommandByteData[1] = 99;
			WDTResetCancelCommandByteData[2] = 0;
			WDTResetCancelCommandByteData[3] = 10;
			WDTResetCancelCommandByteData[4] = 107;
			WDTResetCancelCommandByteData[5] = subcode;
			WDTResetCancelCommandByteData[6] = sensorNo;
			WDTResetCancelCommandByteData[7] = 0;
			WDTResetCancelCommandByteData[8] = 0;
			WDTResetCancelCommandByteData[9] = 0;
			WDTResetCancelCommandByteData[10] = 0;
			WDTResetCancelCommandByteData[11] = 0;
			WDTResetCancelCommandByteData[12] = 0;
			WDTResetCancelCommandByteData[13] = 0;
			WDTResetCancelCommandByteData[14] = 128;
			checksum = WDTResetCancelCommandByteData[0];
			for (int i = 1; i <= 14; i++)
			{
				checksum ^= WDTResetCancelCommandByteData[i];
			}
			WDTResetCancelCommandByteData[15] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = WDTResetCancelCommandByteData;
				WDTResetCancelCommandByteData = new byte[200];
				packet.CopyTo(WDTResetCancelCommandByteData, 0);
			}
		}

		/// <summary>
		/// Sends the first queued frame synchronously on the caller's thread, with no callback and
		/// no reply wait. It does not send the frame built by WDTResetCancelCommand.
		/// </summary>
		public void WDTResetCancelCommandReceiveSendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				sendDlgMethod();
			}
		}

		/// <summary>
		/// Clears ReReceiveflg first, so a caller polling it sees true only after this chain's
		/// reply.
		/// </summary>
		public void SelfResetParameterSendMethod()
		{
			ReReceiveflg = false;
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(SetGetSelfResetParameterCallbackMethod, this);
			}
		}

		public event CommandReceiveEventHandler SelfResetParameterReceiveCommandEvent;

		private event CommandReceiveEventHandler ResetCancelReceiveCommandEvent;

		private void OnSelfResetParameterReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (SelfResetParameterReceiveCommandEvent != null)
			{
				SelfResetParameterReceiveCommandEvent(obj, e);
			}
		}

		private void OnResetCancelReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (ResetCancelReceiveCommandEvent != null)
			{
				ResetCancelReceiveCommandEvent(obj, e);
			}
		}

		/// <summary>
		/// Polls every 500 ms, up to 10 times, and sends any remaining queued frames. When the
		/// chain ends, setControl passes the form the selfresetonoff value last written by the
		/// builder or the reply handler.
		/// </summary>
		private void SetGetSelfResetParameterCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK";
					e = new ReceiveEventArgs(message);
					OnSelfResetParameterReceiveCommandEvent(this, e);
					ReReceiveflg = true;
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnSelfResetParameterReceiveCommandEvent(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					WorkSelfResetF.setButtonBool(inBool: true);
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnSelfResetParameterReceiveCommandEvent(this, progressArgs);
				System.Threading.Thread.Sleep(500);
				waitCount++;
				message += ".";
			}
			if (partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(SetGetSelfResetParameterCallbackMethod, this);
				return;
			}
			partitionCount = 0;
			partitionMax = 0;
			receiveFlag[replyCode] = false;
			WorkSelfResetF.setButtonBool(inBool: true);
			WorkSelfResetF.setControl(selfresetonoff);
		}

		/// <summary>
		/// Decodes the self-reset reply. The text shows the float whose highest byte is byte 10 and
		/// whose other bytes are zero. selfresetonoff becomes false for 0 and true for 2; any other
		/// value leaves it unchanged.
		/// </summary>
		private void setGetSelfResetParameterCommandReceive()
		{
			FloatByte floatByte = default(FloatByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetSelfResetParameterCommandReceive\r\n";
			floatByte.HHByte = receiveBytes[10];
			receiveMessage = receiveMessage + floatByte.floatData + "\r\n";
			if (receiveBytes[10] == 0)
			{
				selfresetonoff = false;
			}
			else if (receiveBytes[10] == 2)
			{
				selfresetonoff = true;
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Appends 0, the float value of a default FloatByte, since no reply byte is read.
		/// </summary>
		private void WDTResetCancelCommandReceive()
		{
			FloatByte floatByte = default(FloatByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "WDTResetCancelCommandReceive\r\n";
			receiveMessage = receiveMessage + floatByte.floatData + "\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		public event CommandReceiveEventHandler FirmWareReceiveCommandEvent;

		private void OnFirmWareReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (FirmWareReceiveCommandEvent != null)
			{
				FirmWareReceiveCommandEvent(obj, e);
			}
		}

		/// <summary>
		/// Same start as SelfResetParameterSendMethod, with GetFirmWareCallbackMethod as the
		/// callback.
		/// </summary>
		public void GetFirmWareSendMethod()
		{
			ReReceiveflg = false;
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(GetFirmWareCallbackMethod, this);
			}
		}

		/// <summary>
		/// Polls only three times at 100 ms, so after about 0.3 s it gives up without an event or
		/// dialog. On success it sets ReReceiveflg and leaves the reply flag set until the chain
		/// ends, clearing it only in the final branch.
		/// </summary>
		private void GetFirmWareCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					ReReceiveflg = true;
					break;
				}
				if (waitCount >= 3)
				{
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					return;
				}
				System.Threading.Thread.Sleep(100);
				waitCount++;
			}
			if (partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(GetFirmWareCallbackMethod, this);
			}
			else
			{
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
			}
		}

		/// <summary>
		/// Sends the watchdog-cancel frame directly and returns the interface's result;
		/// WDTResetCancelCommand must have built it first.
		/// </summary>
		public bool WDTResetCancelCommandSendMethod()
		{
			byte[] bytes = WDTResetCancelCommandByteData;
			communicationInterfaceC.InIPAddress = sendIPAddress;
			return communicationInterfaceC.send((byte[])bytes.Clone());
		}

		public event CommandReceiveEventHandler ScreeningParameterReceiveCommandEvent;

		/// <summary>
		/// Builds a 32-byte frame with length 26 and code 0xAF. Temperatures and cut values go out
		/// as 16-bit raw counts, high byte first. The settings in bytes 16 to 25 follow the order
		/// setGetScreeningParameterCommandReceive reads, including start X, start Y, end X, end Y
		/// at bytes 22 to 25.
		/// </summary>
		public void SetGetScreeningParameterCommand(byte subcode, byte sensorNo, byte ScreeningFlg, byte sc_ave_frequency, int sc_WarningTemp, int sc_StandardTemp, byte sc_Algorithm, byte sc_FramedataOutputFrequency, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, byte sc_MedianTable, byte sc_TableSave, int sc_H_Cut_Val, int sc_L_Cut_Val)
		{
			int checksum = 0;
			int packetLength = 32;
			screeningParameterSetCommandByteData = new byte[packetLength];
			screeningParameterSetCommandByteData[0] = 127;
			screeningParameterSetCommandByteData[1] = 99;
			screeningParameterSetCommandByteData[2] = 0;
			screeningParameterSetCommandByteData[3] = 26;
			screeningParameterSetCommandByteData[4] = 175;
			screeningParameterSetCommandByteData[5] = subcode;
			screeningParameterSetCommandByteData[6] = sensorNo;
			screeningParameterSetCommandByteData[7] = 0;
			screeningParameterSetCommandByteData[8] = 0;
			screeningParameterSetCommandByteData[9] = 0;
			screeningParameterSetCommandByteData[10] = ScreeningFlg;
			screeningParameterSetCommandByteData[11] = sc_ave_frequency;
			screeningParameterSetCommandByteData[12] = (byte)((sc_WarningTemp & 0xFF00) >> 8);
			screeningParameterSetCommandByteData[13] = (byte)(sc_WarningTemp & 0xFF);
			screeningParameterSetCommandByteData[14] = (byte)((sc_StandardTemp & 0xFF00) >> 8);
			screeningParameterSetCommandByteData[15] = (byte)(sc_StandardTemp & 0xFF);
			screeningParameterSetCommandByteData[16] = sc_MedianTable;
			screeningParameterSetCommandByteData[17] = sc_Algorithm;
			screeningParameterSetCommandByteData[18] = sc_FramedataOutputFrequency;
			screeningParameterSetCommandByteData[19] = sc_TableSave;
			screeningParameterSetCommandByteData[20] = alarmOutStyle;
			screeningParameterSetCommandByteData[21] = alarmImageSaveFlag;
			screeningParameterSetCommandByteData[22] = alarmStartX;
			screeningParameterSetCommandByteData[23] = alarmStartY;
			screeningParameterSetCommandByteData[24] = alarmEndX;
			screeningParameterSetCommandByteData[25] = alarmEndY;
			screeningParameterSetCommandByteData[26] = (byte)((sc_H_Cut_Val & 0xFF00) >> 8);
			screeningParameterSetCommandByteData[27] = (byte)(sc_H_Cut_Val & 0xFF);
			screeningParameterSetCommandByteData[28] = (byte)((sc_L_Cut_Val & 0xFF00) >> 8);
			screeningParameterSetCommandByteData[29] = (byte)(sc_L_Cut_Val & 0xFF);
			screeningParameterSetCommandByteData[30] = 128;
			checksum = screeningParameterSetCommandByteData[0];
			// The loop also covers index 31, which is still 0 here, so the parity follows the
			// usual rule.
			for (int i = 1; i <= packetLength - 1; i++)
			{
				checksum ^= screeningParameterSetCommandByteData[i];
			}
			screeningParameterSetCommandByteData[31] = (byte)checksum;
			if (serialFlag)
			{
				byte[] packet = screeningParameterSetCommandByteData;
				screeningParameterSetCommandByteData = new byte[200];
				packet.CopyTo(screeningParameterSetCommandByteData, 0);
			}
			byteDataArrayList.Clear();
			byteDataArrayList.Add(screeningParameterSetCommandByteData.Clone());
		}

		/// <summary>
		/// With an empty queue this also clears formCloseFlg, so no later success closes the form
		/// unexpectedly.
		/// </summary>
		public void SetGetScreeningParameterCommandSendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				if (formCloseFlg)
				{
					formCloseFlg = false;
				}
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(SetGetScreeningParameterCallbackMethod, this);
			}
		}

		/// <summary>
		/// Waits up to 10 polls of 500 ms for the screening reply. A timeout is reported on the
		/// alarm event when sc_alarmChangeFlg is set and on the screening event otherwise, and the
		/// matching form's button is re-enabled. After a success, the two change flags choose the
		/// next step.
		/// </summary>
		private void SetGetScreeningParameterCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK";
					e = new ReceiveEventArgs(message);
					OnScreeningParameterReceiveCommandEvent(this, e);
					ReReceiveflg = true;
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					partitionCount = 0;
					partitionMax = 0;
					formCloseFlg = false;
					receiveFlag[replyCode] = false;
					ReceiveEventArgs errorArgs;
					if (!sc_alarmChangeFlg)
					{
						errorArgs = new ReceiveEventArgs(message);
						OnScreeningParameterReceiveCommandEvent(this, errorArgs);
						workScreeningSetF.setButtunBool(inBool: true);
					}
					else
					{
						sc_alarmChangeFlg = false;
						sc_alarmChangeReadFlg = false;
						ReceiveEventArgs alarmErrorArgs = new ReceiveEventArgs(message);
						OnAlarmReceiveCommandEvent(this, alarmErrorArgs);
						workAlarmSetF.setButtunBool(inBool: true);
					}
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnScreeningParameterReceiveCommandEvent(this, progressArgs);
				System.Threading.Thread.Sleep(500);
				waitCount++;
				message += ".";
			}
			// With both flags set, as after a screening read, the settings just received are
			// written back with screening turned off, and the read flag is cleared. That write's
			// success lands in the middle branch, which clears sc_alarmChangeFlg and sends the
			// stored alarm settings. Without sc_alarmChangeFlg the chain simply ends.
			if (sc_alarmChangeFlg && sc_alarmChangeReadFlg)
			{
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
				sc_alarmChangeReadFlg = false;
				int i_scWarningTEMP = sc_Parameter.i_scWarningTEMP;
				int i_scStandardTEMP = sc_Parameter.i_scStandardTEMP;
				int i_scHCutVal = sc_Parameter.i_scHCutVal;
				int i_scLCutVal = sc_Parameter.i_scLCutVal;
				// The settings come from sc_Parameter as filled by the reply just handled, with
				// the on/off byte forced to 0.
				SetGetScreeningParameterCommand(sc_SecondC_ALARMINFO.subCode, sc_SecondC_ALARMINFO.sensorNo, 0, sc_Parameter.b_scMoveAverage, i_scWarningTEMP, i_scStandardTEMP, sc_Parameter.b_Algorithm, sc_Parameter.b_scFrameOut, sc_Parameter.b_scAlarmOut, sc_Parameter.b_scAlarmImage, sc_Parameter.b_scArea_Xs, sc_Parameter.b_scArea_Xe, sc_Parameter.b_scArea_Ys, sc_Parameter.b_scArea_Ye, sc_Parameter.b_scMedian, sc_Parameter.b_scTableSaveOnOff, i_scHCutVal, i_scLCutVal);
				// The chain waits 500 ms before starting the next send.
				System.Threading.Thread.Sleep(500);
				new sendDeligate(sendDlgMethod).BeginInvoke(SetGetScreeningParameterCallbackMethod, this);
			}
			else if (sc_alarmChangeFlg && !sc_alarmChangeReadFlg)
			{
				sc_alarmChangeFlg = false;
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
				// Sends the alarm settings stored by setSecondCommand and hands over to
				// alarmCallbackMethod, which ends the chain.
				setGetALARMInformationCommand(sc_SecondC_ALARMINFO.subCode, sc_SecondC_ALARMINFO.sensorNo, sc_SecondC_ALARMINFO.eraceFlag, sc_SecondC_ALARMINFO.alarmStartX, sc_SecondC_ALARMINFO.alarmEndX, sc_SecondC_ALARMINFO.alarmStartY, sc_SecondC_ALARMINFO.alarmEndY, sc_SecondC_ALARMINFO.alarm1Set, sc_SecondC_ALARMINFO.alarm2Set, sc_SecondC_ALARMINFO.alarmOutFlg, sc_SecondC_ALARMINFO.alarmCondition, sc_SecondC_ALARMINFO.alarmOutStyle, sc_SecondC_ALARMINFO.alarmImageSaveFlag, sc_SecondC_ALARMINFO.alarm1Condition, sc_SecondC_ALARMINFO.alarm2Condition, sc_SecondC_ALARMINFO.x10Flag);
				System.Threading.Thread.Sleep(500);
				new sendDeligate(sendDlgMethod).BeginInvoke(alarmCallbackMethod, this);
			}
			else
			{
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
				// setControl receives a copy of sc_Parameter, because the struct is passed by
				// value.
				workScreeningSetF.setButtunBool(inBool: true);
				workScreeningSetF.setControl(sc_Parameter);
				if (formCloseFlg)
				{
					formCloseFlg = false;
					workScreeningSetF.formClose();
				}
			}
		}

		private void OnScreeningParameterReceiveCommandEvent(object obj, ReceiveEventArgs e)
		{
			if (ScreeningParameterReceiveCommandEvent != null)
			{
				ScreeningParameterReceiveCommandEvent(obj, e);
			}
		}

		/// <summary>
		/// Decodes the screening reply into sc_Parameter and copies four of its values into every
		/// sensor whose number matches byte 6.
		/// </summary>
		private void setGetScreeningParameterCommandReceive()
		{
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetScreeningParameterCommandReceive\r\n";
			sc_Parameter.b_scOnOff = receiveBytes[10];
			sc_Parameter.b_scMoveAverage = receiveBytes[11];
			intByte.HByte = receiveBytes[12];
			intByte.LByte = receiveBytes[13];
			// Temperatures are read as unsigned raw counts, and the d_ copies divide by 10, so 365
			// gives 36.5.
			sc_Parameter.i_scWarningTEMP = intByte.UInt16Data;
			sc_Parameter.d_scWarningTEMP = intByte.UInt16Data / 10.0;
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			sc_Parameter.i_scStandardTEMP = intByte.UInt16Data;
			sc_Parameter.d_scStandardTEMP = intByte.UInt16Data / 10.0;
			sc_Parameter.b_scMedian = receiveBytes[16];
			sc_Parameter.b_Algorithm = receiveBytes[17];
			sc_Parameter.b_scFrameOut = receiveBytes[18];
			sc_Parameter.b_scTableSaveOnOff = receiveBytes[19];
			sc_Parameter.b_scAlarmOut = receiveBytes[20];
			sc_Parameter.b_scAlarmImage = receiveBytes[21];
			sc_Parameter.b_scArea_Xs = receiveBytes[22];
			sc_Parameter.b_scArea_Ys = receiveBytes[23];
			sc_Parameter.b_scArea_Xe = receiveBytes[24];
			sc_Parameter.b_scArea_Ye = receiveBytes[25];
			intByte.HByte = receiveBytes[26];
			intByte.LByte = receiveBytes[27];
			sc_Parameter.i_scHCutVal = intByte.UInt16Data;
			sc_Parameter.d_scHCutVal = intByte.UInt16Data / 10.0;
			intByte.HByte = receiveBytes[28];
			intByte.LByte = receiveBytes[29];
			sc_Parameter.i_scLCutVal = intByte.UInt16Data;
			sc_Parameter.d_scLCutVal = intByte.UInt16Data / 10.0;
			// Every matching sensor is updated, not only the first; a missing list makes the
			// foreach throw.
			foreach (SensorDataClass sensor in ref_SensorList)
			{
				if (sensor.SensorNo == receiveBytes[6])
				{
					sensor.sc_ONOFFflg = sc_Parameter.b_scOnOff;
					sensor.sc_MovingAverageFrequency = sc_Parameter.b_scMoveAverage;
					sensor.sc_MedianTableValue = sc_Parameter.b_scMedian;
					sensor.sc_FrameDataOutPutFrequency = sc_Parameter.b_scFrameOut;
				}
			}
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
		}

		/// <summary>
		/// Decodes the extended alarm reply into text and an AlarmGetDataArgs2. The raw values are
		/// stored even when their labels are unknown.
		/// </summary>
		private void setGetALARMInformationCommandReceive2()
		{
			byte subCode = 0;
			byte sensorNo = 0;
			bool eraceFlag = false;
			byte alarmStartX = 0;
			byte alarmEndX = 0;
			byte alarmStartY = 0;
			byte alarmEndY = 0;
			int alarm1Set = 0;
			int alarm2Set = 0;
			bool alarmOutFlg = false;
			byte alarmCondition = 0;
			byte alarmOutStyle = 0;
			byte alarmImageSaveFlag = 0;
			byte alarm1Condition = 0;
			byte alarm2Condition = 0;
			byte AlarmAreaOnOffFlg = 0;
			byte ChangeRateAlarmOutPut = 0;
			byte ChangeRateAlarmOutPut2 = 0;
			int ChangeRateFrameTime = 0;
			byte PluralsAreaOnOffFlg = 0;
			byte AlarmAreaMaskCondition1 = 0;
			byte AlarmAreaMaskCondition2 = 0;
			RECT AlarmArea1_A = default(RECT);
			RECT AlarmArea1_B = default(RECT);
			RECT AlarmArea1_C = default(RECT);
			RECT AlarmArea1_D = default(RECT);
			RECT AlarmArea2_A = default(RECT);
			RECT AlarmArea2_B = default(RECT);
			RECT AlarmArea2_C = default(RECT);
			RECT AlarmArea2_D = default(RECT);
			bool x10Flag = false;
			byte AnalogOnOff = 0;
			byte AnalogOutputValue = 0;
			IntByte intByte = default(IntByte);
			receiveMessage += "\r\n\r\n";
			receiveMessage += "setGetALARMInformationCommand2 Receive\r\n";
			subCode = receiveBytes[5];
			sensorNo = receiveBytes[6];
			if (receiveBytes[7] == 0)
			{
				x10Flag = false;
			}
			else
			{
				x10Flag = true;
			}
			if (receiveBytes[8] == 69 && receiveBytes[9] == 82)
			{
				eraceFlag = true;
				receiveMessage += "消去...true\r\n";
			}
			else
			{
				eraceFlag = false;
				receiveMessage += "消去...false\r\n";
			}
			// Bytes 10 to 13 carry the area flag and analog settings here, so alarmStartX to
			// alarmEndY keep their zero starting values.
			receiveMessage += "警報検知領域\u3000： ";
			receiveMessage = receiveMessage + receiveBytes[10] + "\r\n";
			AlarmAreaOnOffFlg = receiveBytes[10];
			receiveMessage += "アナログ出力フラグ   :  ";
			if (receiveBytes[11] == 0)
			{
				receiveMessage += "OFF\r\n";
			}
			else
			{
				receiveMessage += "ON\r\n";
			}
			AnalogOnOff = receiveBytes[11];
			receiveMessage += "アナログ出力値　：　";
			switch (receiveBytes[12])
			{
			case 0:
				receiveMessage += "最大値\r\n";
				break;
			case 1:
				receiveMessage += "最小値\r\n";
				break;
			case 2:
				receiveMessage += "平均値\r\n";
				break;
			default:
				receiveMessage += "不明な値\r\n";
				break;
			}
			AnalogOutputValue = receiveBytes[12];
			receiveMessage += "警報１閾値 : ";
			intByte.HByte = receiveBytes[14];
			intByte.LByte = receiveBytes[15];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			alarm1Set = intByte.Int16Data;
			receiveMessage += "警報２閾値 : ";
			intByte.HByte = receiveBytes[16];
			intByte.LByte = receiveBytes[17];
			receiveMessage = receiveMessage + intByte.Int16Data + "\r\n";
			alarm2Set = intByte.Int16Data;
			switch (receiveBytes[18])
			{
			case 0:
				receiveMessage += "警報検知 : 無効\r\n";
				alarmOutFlg = false;
				break;
			case 1:
				receiveMessage += "警報検知 : 有効\r\n";
				alarmOutFlg = true;
				break;
			default:
				receiveMessage += "警報検知 : 不明\r\n";
				alarmOutFlg = false;
				break;
			}
			switch (receiveBytes[19])
			{
			case 1:
				receiveMessage += "発報設定 : 自動復帰\r\n";
				break;
			case 2:
				receiveMessage += "発報設定 : 自己保持\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			alarmCondition = receiveBytes[19];
			switch (receiveBytes[20])
			{
			case 5:
				receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ａ接\r\n";
				break;
			case 6:
				receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ａ接\r\n";
				break;
			case 9:
				receiveMessage += "接点構成 : 警報１:Ａ接　警報２:Ｂ接\r\n";
				break;
			case 10:
				receiveMessage += "接点構成 : 警報１:Ｂ接　警報２:Ｂ接\r\n";
				break;
			default:
				receiveMessage += "接点構成 : 不明\r\n";
				break;
			}
			alarmOutStyle = receiveBytes[20];
			switch (receiveBytes[21])
			{
			case 0:
				receiveMessage += "警報画像保存 : 保存なし\r\n";
				break;
			case 1:
				receiveMessage += "警報画像保存 : 警報１で保存\r\n";
				break;
			case 2:
				receiveMessage += "警報画像保存 : 警報２で保存\r\n";
				break;
			case 3:
				receiveMessage += "警報画像保存 : 警報１，２の条件変化で保存\r\n";
				break;
			default:
				receiveMessage += "警報画像保存 : 不明\r\n";
				break;
			}
			alarmImageSaveFlag = receiveBytes[21];
			switch (receiveBytes[22])
			{
			case 0:
				receiveMessage += "警報１出力 : 出力なし\r\n";
				break;
			case 85:
				receiveMessage += "機器異常出力\r\n";
				break;
			case 128:
				receiveMessage += "警報１閾値以下で発報\r\n";
				break;
			case 255:
				receiveMessage += "警報１閾値以上で発報\r\n";
				break;
			case 102:
				receiveMessage += "警報１変化率警報上限設定\r\n";
				break;
			case 119:
				receiveMessage += "警報１変化率警報下限設定\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			alarm1Condition = receiveBytes[22];
			switch (receiveBytes[23])
			{
			case 0:
				receiveMessage += "警報２出力 : 出力なし\r\n";
				break;
			case 85:
				receiveMessage += "機器異常出力\r\n";
				break;
			case 128:
				receiveMessage += "警報２閾値以下で発報\r\n";
				break;
			case 255:
				receiveMessage += "警報２閾値以上で発報\r\n";
				break;
			case 102:
				receiveMessage += "警報２変化率警報上限設定\r\n";
				break;
			case 119:
				receiveMessage += "警報２変化率警報下限設定\r\n";
				break;
			default:
				receiveMessage += "発報設定 : 不明\r\n";
				break;
			}
			alarm2Condition = receiveBytes[23];
			switch (receiveBytes[24])
			{
			case 0:
				receiveMessage += "接点出力１変化率警報参照種別値：最大値参照 \r\n";
				break;
			case 1:
				receiveMessage += "接点出力１変化率警報参照種別値：最小値参照 \r\n";
				break;
			default:
				receiveMessage += "接点出力１変化率警報参照種別値：不明 \r\n";
				break;
			}
			ChangeRateAlarmOutPut = receiveBytes[24];
			switch (receiveBytes[25])
			{
			case 0:
				receiveMessage += "接点出力２変化率警報参照種別値：最大値参照 \r\n";
				break;
			case 1:
				receiveMessage += "接点出力２変化率警報参照種別値：最小値参照 \r\n";
				break;
			default:
				receiveMessage += "接点出力２変化率警報参照種別値：不明 \r\n";
				break;
			}
			ChangeRateAlarmOutPut2 = receiveBytes[25];
			intByte.HByte = receiveBytes[26];
			intByte.LByte = receiveBytes[27];
			// Read as signed, high byte first; ToString("000") pads it, so 5 shows as 005.
			ChangeRateFrameTime = intByte.Int16Data;
			receiveMessage = receiveMessage + "変化率検出時間： " + intByte.Int16Data.ToString("000") + "フレーム\r\n";
			switch (receiveBytes[28])
			{
			case 0:
				receiveMessage += "複数領域検知フラグ：無効 \r\n";
				break;
			case 1:
				receiveMessage += "複数領域検知フラグ：有効 \r\n";
				break;
			default:
				receiveMessage += "複数領域検知フラグ：不明 \r\n";
				break;
			}
			PluralsAreaOnOffFlg = receiveBytes[28];
			// Bits 7 to 4 are the AND masks for D, C, B, A and bits 3 to 0 the OR masks; 0x21, for
			// example, enables AND for B and OR for A.
			byte area1Mask = receiveBytes[29];
			if ((area1Mask & 0x80) == 128)
			{
				receiveMessage += "領域１D検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１D検知ANDマスク：無効 \r\n";
			}
			if ((area1Mask & 0x40) == 64)
			{
				receiveMessage += "領域１C検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１C検知ANDマスク：無効 \r\n";
			}
			if ((area1Mask & 0x20) == 32)
			{
				receiveMessage += "領域１B検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１B検知ANDマスク：無効 \r\n";
			}
			if ((area1Mask & 0x10) == 16)
			{
				receiveMessage += "領域１A検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１A検知ANDマスク：無効 \r\n";
			}
			if ((area1Mask & 8) == 8)
			{
				receiveMessage += "領域１D検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１D検知ORマスク：無効 \r\n";
			}
			if ((area1Mask & 4) == 4)
			{
				receiveMessage += "領域１C検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１C検知ORマスク：無効 \r\n";
			}
			if ((area1Mask & 2) == 2)
			{
				receiveMessage += "領域１B検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１B検知ORマスク：無効 \r\n";
			}
			if ((area1Mask & 1) == 1)
			{
				receiveMessage += "領域１A検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域１A検知ORマスク：無効 \r\n";
			}
			byte area2Mask = receiveBytes[30];
			if ((area2Mask & 0x80) == 128)
			{
				receiveMessage += "領域２D検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２D検知ANDマスク：無効 \r\n";
			}
			if ((area2Mask & 0x40) == 64)
			{
				receiveMessage += "領域２C検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２C検知ANDマスク：無効 \r\n";
			}
			if ((area2Mask & 0x20) == 32)
			{
				receiveMessage += "領域２B検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２B検知ANDマスク：無効 \r\n";
			}
			if ((area2Mask & 0x10) == 16)
			{
				receiveMessage += "領域２A検知ANDマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２A検知ANDマスク：無効 \r\n";
			}
			if ((area2Mask & 8) == 8)
			{
				receiveMessage += "領域２D検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２D検知ORマスク：無効 \r\n";
			}
			if ((area2Mask & 4) == 4)
			{
				receiveMessage += "領域２C検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２C検知ORマスク：無効 \r\n";
			}
			if ((area2Mask & 2) == 2)
			{
				receiveMessage += "領域２B検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２B検知ORマスク：無効 \r\n";
			}
			if ((area2Mask & 1) == 1)
			{
				receiveMessage += "領域２A検知ORマスク：有効 \r\n";
			}
			else
			{
				receiveMessage += "領域２A検知ORマスク：無効 \r\n";
			}
			AlarmAreaMaskCondition1 = receiveBytes[29];
			AlarmAreaMaskCondition2 = receiveBytes[30];
			// Each rectangle reads left, right, top, bottom from consecutive bytes, the order
			// setGetALARMInformationCommand2 writes.
			AlarmArea1_A.left = receiveBytes[32];
			AlarmArea1_A.right = receiveBytes[33];
			AlarmArea1_A.top = receiveBytes[34];
			AlarmArea1_A.bottom = receiveBytes[35];
			receiveMessage += "警報１検知領域A \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea1_A.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea1_A.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea1_A.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea1_A.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea1_B.left = receiveBytes[36];
			AlarmArea1_B.right = receiveBytes[37];
			AlarmArea1_B.top = receiveBytes[38];
			AlarmArea1_B.bottom = receiveBytes[39];
			receiveMessage += "警報１検知領域B \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea1_B.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea1_B.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea1_B.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea1_B.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea1_C.left = receiveBytes[40];
			AlarmArea1_C.right = receiveBytes[41];
			AlarmArea1_C.top = receiveBytes[42];
			AlarmArea1_C.bottom = receiveBytes[43];
			receiveMessage += "警報１検知領域C \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea1_C.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea1_C.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea1_C.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea1_C.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea1_D.left = receiveBytes[44];
			AlarmArea1_D.right = receiveBytes[45];
			AlarmArea1_D.top = receiveBytes[46];
			AlarmArea1_D.bottom = receiveBytes[47];
			receiveMessage += "警報１検知領域D \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea1_D.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea1_D.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea1_D.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea1_D.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea2_A.left = receiveBytes[48];
			AlarmArea2_A.right = receiveBytes[49];
			AlarmArea2_A.top = receiveBytes[50];
			AlarmArea2_A.bottom = receiveBytes[51];
			receiveMessage += "警報２検知領域A \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea2_A.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea2_A.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea2_A.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea2_A.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea2_B.left = receiveBytes[52];
			AlarmArea2_B.right = receiveBytes[53];
			AlarmArea2_B.top = receiveBytes[54];
			AlarmArea2_B.bottom = receiveBytes[55];
			receiveMessage += "警報２検知領域B \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea2_B.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea2_B.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea2_B.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea2_B.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea2_C.left = receiveBytes[56];
			AlarmArea2_C.right = receiveBytes[57];
			AlarmArea2_C.top = receiveBytes[58];
			AlarmArea2_C.bottom = receiveBytes[59];
			receiveMessage += "警報２検知領域C \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea2_C.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea2_C.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea2_C.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea2_C.bottom.ToString("00") + "\r\n\r\n";
			AlarmArea2_D.left = receiveBytes[60];
			AlarmArea2_D.right = receiveBytes[61];
			AlarmArea2_D.top = receiveBytes[62];
			AlarmArea2_D.bottom = receiveBytes[63];
			receiveMessage += "警報２検知領域D \r\n";
			receiveMessage = receiveMessage + "左：" + AlarmArea2_D.left.ToString("00") + "  ";
			receiveMessage = receiveMessage + "右：" + AlarmArea2_D.right.ToString("00") + "  ";
			receiveMessage = receiveMessage + "上：" + AlarmArea2_D.top.ToString("00") + "  ";
			receiveMessage = receiveMessage + "下：" + AlarmArea2_D.bottom.ToString("00") + "\r\n\r\n";
			ReceiveEventArgs e = new ReceiveEventArgs(receiveMessage);
			OnReceiveCommandEvent(this, e);
			// Raised after receiveCommandEvent, so the text is logged before subscribers act on
			// the values.
			AlarmGetDataArgs2 alarmArgs = new AlarmGetDataArgs2(subCode, sensorNo, eraceFlag, alarmStartX, alarmEndX, alarmStartY, alarmEndY, alarm1Set, alarm2Set, alarmOutFlg, alarmCondition, alarmOutStyle, alarmImageSaveFlag, alarm1Condition, alarm2Condition, x10Flag, AlarmArea1_A, AlarmArea1_B, AlarmArea1_C, AlarmArea1_D, AlarmArea2_A, AlarmArea2_B, AlarmArea2_C, AlarmArea2_D, AlarmAreaOnOffFlg, ChangeRateAlarmOutPut, ChangeRateAlarmOutPut2, ChangeRateFrameTime, PluralsAreaOnOffFlg, AlarmAreaMaskCondition1, AlarmAreaMaskCondition2, AnalogOnOff, AnalogOutputValue);
			OnAlarmGetDataReceiveEvent2(this, alarmArgs);
		}

		/// <summary>
		/// Only stores the values; nothing is built or sent until the screening chain reaches its
		/// alarm step.
		/// </summary>
		public void setSecondCommand(byte subCode, byte sensorNo, bool eraceFlag, byte alarmStartX, byte alarmEndX, byte alarmStartY, byte alarmEndY, int alarm1Set, int alarm2Set, bool alarmOutFlg, byte alarmCondition, byte alarmOutStyle, byte alarmImageSaveFlag, byte alarm1Condition, byte alarm2Condition, bool x10Flag)
		{
			sc_SecondC_ALARMINFO.subCode = subCode;
			sc_SecondC_ALARMINFO.sensorNo = sensorNo;
			sc_SecondC_ALARMINFO.eraceFlag = eraceFlag;
			sc_SecondC_ALARMINFO.alarmStartX = alarmStartX;
			sc_SecondC_ALARMINFO.alarmEndX = alarmEndX;
			sc_SecondC_ALARMINFO.alarmStartY = alarmStartY;
			sc_SecondC_ALARMINFO.alarmEndY = alarmEndY;
			sc_SecondC_ALARMINFO.alarm1Set = alarm1Set;
			sc_SecondC_ALARMINFO.alarm2Set = alarm2Set;
			sc_SecondC_ALARMINFO.alarmOutFlg = alarmOutFlg;
			sc_SecondC_ALARMINFO.alarmCondition = alarmCondition;
			sc_SecondC_ALARMINFO.alarmOutStyle = alarmOutStyle;
			sc_SecondC_ALARMINFO.alarmImageSaveFlag = alarmImageSaveFlag;
			sc_SecondC_ALARMINFO.alarm1Condition = alarm1Condition;
			sc_SecondC_ALARMINFO.alarm2Condition = alarm2Condition;
			sc_SecondC_ALARMINFO.x10Flag = x10Flag;
		}

		/// <summary>
		/// Same start as sendMethod, with samplingCountCallbackMethod as the callback.
		/// </summary>
		public void samplingCountSendMethod()
		{
			partitionCount = 0;
			partitionMax = byteDataArrayList.Count;
			if (partitionMax == 0)
			{
				System.Windows.Forms.MessageBox.Show("No Command Data!");
			}
			else
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(samplingCountCallbackMethod, this);
			}
		}

		/// <summary>
		/// Polls every 500 ms, up to 10 times, and reports "OK," plus the count stored by the reply
		/// handler. It sends any remaining queued frames, then re-enables the sampling-count form's
		/// button when the chain ends or times out.
		/// </summary>
		private void samplingCountCallbackMethod(IAsyncResult ar)
		{
			int waitCount = 0;
			int replyCode = 0;
			string message = StringClass.SENDSETDATAMESSAGE;
			replyCode = ((currentSendCommandNo != 130 && currentSendCommandNo != (byte)commandCode.getCaptureVDataRequestCommand) ? (currentSendCommandNo - 1) : (currentSendCommandNo - 2));
			ReceiveEventArgs e;
			while (true)
			{
				if (receiveFlag[replyCode])
				{
					receiveFlag[replyCode] = false;
					message = "OK," + samplingCountValue;
					e = new ReceiveEventArgs(message);
					OnAlarmSamplingCountReceiveCommandEvent(this, e);
					break;
				}
				if (waitCount >= 10)
				{
					message = StringClass.SENDERROR;
					e = new ReceiveEventArgs(message);
					OnAlarmSamplingCountReceiveCommandEvent(this, e);
					partitionCount = 0;
					partitionMax = 0;
					receiveFlag[replyCode] = false;
					workSetSamplingCountF.setButtonBool(inBool: true);
					return;
				}
				ReceiveEventArgs progressArgs = new ReceiveEventArgs(message);
				OnAlarmSamplingCountReceiveCommandEvent(this, progressArgs);
				System.Threading.Thread.Sleep(500);
				waitCount++;
				message += ".";
			}
			if (partitionCount != partitionMax)
			{
				new sendDeligate(sendDlgMethod).BeginInvoke(samplingCountCallbackMethod, this);
			}
			else
			{
				partitionCount = 0;
				partitionMax = 0;
				receiveFlag[replyCode] = false;
				workSetSamplingCountF.setButtonBool(inBool: true);
			}
		}
	}
}
