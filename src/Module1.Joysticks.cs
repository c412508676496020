using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using My05HydraReading;

internal partial class Module1
{
	// Sixense's button bits of Button1, Button2, Button3, Button4, JoystickButton, StartButton and BumperButton, in
	// the order of their ButtonMappings in a ControllerMapping.
	private static readonly uint[] buttonBits = { 1u << 5, 1u << 6, 1u << 3, 1u << 4, 1u << 8, 1u << 0, 1u << 7 };

	[STAThread]
	internal static void Main()
	{
		Application.Run(new MainForm());
	}

	internal static void InitJoystickComboBox(ComboBox box)
	{
		FillComboBox(box, "none", "", 16);
	}

	internal static void InitButtonComboBox(ComboBox box)
	{
		FillComboBox(box, null, "Button ", 16);
	}

	internal static void InitAxisComboBox(ComboBox box)
	{
		FillComboBox(box, null, "Axis ", 8);
	}

	private static void FillComboBox(ComboBox box, string none, string name, int count)
	{
		box.Items.Clear();
		if (none != null)
		{
			box.Items.Add(none);
		}
		for (int i = 1; i <= count; i++)
		{
			box.Items.Add(name + i);
		}
		box.SelectedIndex = 0;
	}

	// The file holds the mapping's bytes as they are.
	internal unsafe static bool SaveControllerMapping(ControllerMapping* mapping, std.basic_string* filename)
	{
		byte[] bytes = new byte[sizeof(ControllerMapping)];
		Marshal.Copy((IntPtr)mapping, bytes, 0, bytes.Length);
		try
		{
			File.WriteAllBytes(FileName(filename), bytes);
			return true;
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			return false;
		}
	}

	// A file of another size than a mapping is not one: the mapping then stays as it is.
	internal unsafe static bool LoadControllerMapping(ControllerMapping* mapping, std.basic_string* filename)
	{
		byte[] bytes;
		try
		{
			bytes = File.ReadAllBytes(FileName(filename));
		}
		catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
		{
			return false;
		}
		if (bytes.Length != sizeof(ControllerMapping))
		{
			return false;
		}
		Marshal.Copy(bytes, 0, (IntPtr)mapping, bytes.Length);
		return true;
	}

	private unsafe static string FileName(std.basic_string* c)
	{
		sbyte* ptr = (16u <= *(uint*)((nint)c + 20L)) ? (*(sbyte**)c) : ((sbyte*)c);
		return Marshal.PtrToStringAnsi((IntPtr)ptr, *(int*)((nint)c + 16L));
	}

	// Makes the JoystickManagement, starts Sixense and opens the PPJoy joysticks 1..16 (one that can't be opened is skipped).
	internal unsafe static JoystickManagement* CreateJoystickManagement()
	{
		JoystickManagement* c = ConstructJoystickManagement((JoystickManagement*)@new((uint)sizeof(JoystickManagement)));
		sixenseInit();
		for (int i = 0; i < 16; i++)
		{
			c->Joystick[i] = (long)CreateFileW("\\\\.\\PPJoyIOCTL" + (i + 1), GENERIC_WRITE, FILE_SHARE_WRITE, IntPtr.Zero, OPEN_EXISTING, 0u, IntPtr.Zero);
		}
		return c;
	}

	internal unsafe static void DestroyJoystickManagement(JoystickManagement* c)
	{
		for (int i = 0; i < 16; i++)
		{
			if (c->Joystick[i] != INVALID_HANDLE_VALUE)
			{
				CloseHandle((IntPtr)c->Joystick[i]);
			}
		}
		sixenseExit();
		DestructJoystickManagement(c);
	}

	// One tick: identifies the left and right controller (enabled, docked, saying their hand); once both are known,
	// takes the position of controller originSide (0 left, 1 right, -1 none) as its origin if one of its buttons is
	// pressed, writes both controllers' bindings into the joystick states and sends each opened joystick its state.
	// Returns -1 while the controllers are not identified, 1 when the origin was taken, else 0.
	internal unsafe static int UpdateJoystickManagement(JoystickManagement* c, int originSide)
	{
		sixenseControllerData* data = stackalloc sixenseControllerData[4];
		sixenseSetActiveBase(0);
		if (sixenseIsBaseConnected(0) == 0 || sixenseGetAllNewestData(data) != 0)
		{
			return -1;
		}
		for (int i = 0; i < 4; i++)
		{
			if (data[i].enabled != 0 && data[i].is_docked != 0 && (data[i].which_hand == 1 || data[i].which_hand == 2))
			{
				c->ControllerIndex[data[i].which_hand - 1] = i;
			}
		}
		if (c->ControllerIndex[0] < 0 || c->ControllerIndex[1] < 0)
		{
			return -1;
		}
		int result = 0;
		if (originSide >= 0 && (data[c->ControllerIndex[originSide]].buttons & anyButton) != 0)
		{
			for (int k = 0; k < 3; k++)
			{
				c->Origin[originSide * 3 + k] = data[c->ControllerIndex[originSide]].pos[k];
			}
			result = 1;
		}
		JoystickState* states = stackalloc JoystickState[16];
		for (int j = 0; j < 16; j++)
		{
			states[j].Signature = 0x53544143u;
			states[j].NumAnalog = 8;
			states[j].NumDigital = 16;
			for (int k = 0; k < 8; k++)
			{
				states[j].Analog[k] = 16384;
			}
			for (int k = 0; k < 16; k++)
			{
				states[j].Digital[k] = 0;
			}
		}
		for (int side = 0; side < 2; side++)
		{
			ApplyController(states, (ControllerMapping*)((byte*)c + sizeof(ControllerMapping) * side), data + c->ControllerIndex[side], c->Origin + side * 3);
		}
		uint returned;
		for (int j = 0; j < 16; j++)
		{
			if (c->Joystick[j] != INVALID_HANDLE_VALUE)
			{
				DeviceIoControl((IntPtr)c->Joystick[j], IOCTL_PPORTJOY_SET_STATE, states + j, (uint)sizeof(JoystickState), null, 0u, &returned, null);
			}
		}
		return result;
	}

	// Position in mm from the origin (x right+, y up+, z back+); pitch (up+), yaw (right+) and roll (right+) in degrees
	// from the controller's back axis rot_mat[2] and its x and y axes.
	private unsafe static void ApplyController(JoystickState* states, ControllerMapping* m, sixenseControllerData* d, float* origin)
	{
		const float degrees = (float)(180.0 / Math.PI);
		for (int b = 0; b < buttonBits.Length; b++)
		{
			SetButton(states, (ButtonMapping*)&m->Button1Joystick + b, (d->buttons & buttonBits[b]) != 0);
		}
		for (int k = 0; k < 3; k++)
		{
			AddRangedAxis(states, (AxisMapping*)&m->AxisXJoystick + k, d->pos[k] - origin[k]);
		}
		AddRangedAxis(states, (AxisMapping*)&m->AxisPitchJoystick, asinf(-d->rot_mat[7]) * degrees);
		AddRangedAxis(states, (AxisMapping*)&m->AxisYawJoystick, atan2f(-d->rot_mat[6], d->rot_mat[8]) * degrees);
		AddRangedAxis(states, (AxisMapping*)&m->AxisRollJoystick, atan2f(-d->rot_mat[1], d->rot_mat[4]) * degrees);
		ApplyStick(states, m->JoystickXType, (ButtonMapping*)&m->JoystickXJoystick, d->joystick_x);
		ApplyStick(states, m->JoystickYType, (ButtonMapping*)&m->JoystickYJoystick, -d->joystick_y);
		if (m->TriggerType != 0)
		{
			float value = m->TriggerFullAxis ? (2f * d->trigger - 1f) : d->trigger;
			AddUnitAxis(states, (AxisMapping*)&m->TriggerJoystick, m->TriggerAxisInvert ? (-value) : value);
		}
		else
		{
			SetButton(states, (ButtonMapping*)&m->TriggerJoystick, d->trigger > 0.5f);
		}
	}

	// An analog stick direction, -1 (min) .. 1 (max): an axis, or a min button and the max button after it.
	private unsafe static void ApplyStick(JoystickState* states, byte type, ButtonMapping* min, float value)
	{
		if (type != 0)
		{
			AddUnitAxis(states, (AxisMapping*)min, value);
			return;
		}
		SetButton(states, min, value < -0.5f);
		SetButton(states, min + 1, value > 0.5f);
	}

	// All of buttonBits.
	private const uint anyButton = 0x1F9u;
	private const uint GENERIC_WRITE = 0x40000000u;
	private const uint FILE_SHARE_WRITE = 2u;
	private const uint OPEN_EXISTING = 3u;
	private const long INVALID_HANDLE_VALUE = -1L;
	private const uint IOCTL_PPORTJOY_SET_STATE = 0x00220000u;

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	private unsafe static extern uint GetCurrentDirectoryW(uint nBufferLength, char* lpBuffer);

	[DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
	private static extern IntPtr CreateFileW(string lpFileName, uint dwDesiredAccess, uint dwShareMode, IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

	[DllImport("kernel32.dll")]
	private unsafe static extern int DeviceIoControl(IntPtr hDevice, uint dwIoControlCode, void* lpInBuffer, uint nInBufferSize, void* lpOutBuffer, uint nOutBufferSize, uint* lpBytesReturned, void* lpOverlapped);

	[DllImport("kernel32.dll")]
	private static extern int CloseHandle(IntPtr hObject);

	[DllImport("sixense.dll")]
	private static extern int sixenseInit();

	[DllImport("sixense.dll")]
	private static extern int sixenseExit();

	[DllImport("sixense.dll")]
	private static extern int sixenseSetActiveBase(int i);

	[DllImport("sixense.dll")]
	private static extern int sixenseIsBaseConnected(int i);

	[DllImport("sixense.dll")]
	private unsafe static extern int sixenseGetAllNewestData(sixenseControllerData* data);
}
