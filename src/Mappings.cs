using System.Runtime.InteropServices;

// One input bound to a button of a PPJoy joystick (joystick -1 = none).
[StructLayout(LayoutKind.Sequential)]
internal struct ButtonMapping
{
	public int Joystick;
	public int Button;
}

// One input bound to an axis of a PPJoy joystick (joystick -1 = none); range in mm or degrees.
[StructLayout(LayoutKind.Sequential)]
internal struct AxisMapping
{
	public int Joystick;
	public int Axis;
	public int Range;
	public bool Invert;
}

// The bindings of one controller, at the offsets that Module1 (ConstructControllerMapping, SetButton, AddRangedAxis,
// AddUnitAxis) uses.
[StructLayout(LayoutKind.Explicit, Size = 212)]
internal struct ControllerMapping
{
	[FieldOffset(0)] public int Button1Joystick;
	[FieldOffset(4)] public int Button1Button;
	[FieldOffset(8)] public int Button2Joystick;
	[FieldOffset(12)] public int Button2Button;
	[FieldOffset(16)] public int Button3Joystick;
	[FieldOffset(20)] public int Button3Button;
	[FieldOffset(24)] public int Button4Joystick;
	[FieldOffset(28)] public int Button4Button;
	[FieldOffset(32)] public int JoystickButtonJoystick;
	[FieldOffset(36)] public int JoystickButtonButton;
	[FieldOffset(40)] public int StartButtonJoystick;
	[FieldOffset(44)] public int StartButtonButton;
	[FieldOffset(48)] public int BumperButtonJoystick;
	[FieldOffset(52)] public int BumperButtonButton;
	[FieldOffset(56)] public int AxisXJoystick;
	[FieldOffset(60)] public int AxisXAxis;
	[FieldOffset(64)] public int AxisXRange;
	[FieldOffset(68)] public bool AxisXInvert;
	[FieldOffset(72)] public int AxisYJoystick;
	[FieldOffset(76)] public int AxisYAxis;
	[FieldOffset(80)] public int AxisYRange;
	[FieldOffset(84)] public bool AxisYInvert;
	[FieldOffset(88)] public int AxisZJoystick;
	[FieldOffset(92)] public int AxisZAxis;
	[FieldOffset(96)] public int AxisZRange;
	[FieldOffset(100)] public bool AxisZInvert;
	[FieldOffset(104)] public int AxisPitchJoystick;
	[FieldOffset(108)] public int AxisPitchAxis;
	[FieldOffset(112)] public int AxisPitchRange;
	[FieldOffset(116)] public bool AxisPitchInvert;
	[FieldOffset(120)] public int AxisYawJoystick;
	[FieldOffset(124)] public int AxisYawAxis;
	[FieldOffset(128)] public int AxisYawRange;
	[FieldOffset(132)] public bool AxisYawInvert;
	[FieldOffset(136)] public int AxisRollJoystick;
	[FieldOffset(140)] public int AxisRollAxis;
	[FieldOffset(144)] public int AxisRollRange;
	[FieldOffset(148)] public bool AxisRollInvert;
	// Analog stick X: an axis (type 1) or a min and a max button (type 0).
	[FieldOffset(152)] public byte JoystickXType;
	[FieldOffset(156)] public int JoystickXJoystick;
	[FieldOffset(160)] public int JoystickXAxis;
	[FieldOffset(164)] public int JoystickXMaxJoystick;
	[FieldOffset(168)] public int JoystickXMaxButton;
	[FieldOffset(172)] public byte JoystickYType;
	[FieldOffset(176)] public int JoystickYJoystick;
	[FieldOffset(180)] public int JoystickYAxis;
	[FieldOffset(184)] public int JoystickYMaxJoystick;
	[FieldOffset(188)] public int JoystickYMaxButton;
	// Trigger: an axis (type 1) or a button (type 0); TriggerAxis holds the axis or the button.
	[FieldOffset(192)] public byte TriggerType;
	[FieldOffset(193)] public bool TriggerFullAxis;
	[FieldOffset(196)] public int TriggerJoystick;
	[FieldOffset(200)] public int TriggerAxis;
	[FieldOffset(208)] public bool TriggerAxisInvert;
}

// Both controllers' mappings (left at 0, right at 212), their origins, their Sixense indices and the PPJoy handles.
[StructLayout(LayoutKind.Explicit, Size = 584)]
internal unsafe struct JoystickManagement
{
	[FieldOffset(424)] public fixed float Origin[6];
	[FieldOffset(448)] public fixed int ControllerIndex[2];
	[FieldOffset(456)] public fixed long Joystick[16];
}

// PPJoy's JOYSTICK_STATE (version 1), as IOCTL_PPORTJOY_SET_STATE takes it.
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal unsafe struct JoystickState
{
	public uint Signature;
	public byte NumAnalog;
	public fixed int Analog[8];
	public byte NumDigital;
	public fixed byte Digital[16];
}

// One controller as the Sixense SDK's sixenseGetAllNewestData fills it.
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct sixenseControllerData
{
	public fixed float pos[3];
	public fixed float rot_mat[9];
	public float joystick_x;
	public float joystick_y;
	public float trigger;
	public uint buttons;
	public byte sequence_number;
	public fixed float rot_quat[4];
	public ushort firmware_revision;
	public ushort hardware_revision;
	public ushort packet_type;
	public ushort magnetic_frequency;
	public int enabled;
	public int controller_index;
	public byte is_docked;
	public byte which_hand;
	public byte hemi_tracking_enabled;
}
