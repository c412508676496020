using System;
using System.Runtime.InteropServices;
using Xunit;

// Module1's axis and button writes and the std::string that carries a file name.
public unsafe class RuleTests
{
    private static int Axis(JoystickState* states, int joystick, int axis)
    {
        return states[joystick].Analog[axis];
    }

    private static JoystickState* Centred(JoystickState* states)
    {
        for (int k = 0; k < 8; k++)
        {
            states[0].Analog[k] = 16384;
            states[1].Analog[k] = 16384;
        }
        return states;
    }

    [Fact]
    public void PositionAxesScaleByTheirRangeAreClampedAndInverted()
    {
        JoystickState* states = stackalloc JoystickState[2];
        Centred(states);
        AxisMapping axis = new AxisMapping { Joystick = 1, Axis = 2, Range = 100 };
        Module1.AddRangedAxis(states, &axis, 50f);
        Assert.Equal(24576, Axis(states, 1, 2));
        Assert.Equal(16384, Axis(states, 0, 2));

        Centred(states);
        Module1.AddRangedAxis(states, &axis, 250f);
        Assert.Equal(32767, Axis(states, 1, 2));

        Centred(states);
        Module1.AddRangedAxis(states, &axis, -250f);
        Assert.Equal(1, Axis(states, 1, 2));

        Centred(states);
        axis.Invert = true;
        Module1.AddRangedAxis(states, &axis, 25f);
        Assert.Equal(12288, Axis(states, 1, 2));

        Centred(states);
        axis.Range = 0;
        Module1.AddRangedAxis(states, &axis, 25f);
        Assert.Equal(16384, Axis(states, 1, 2));
    }

    [Fact]
    public void UnitAxesSpanTheWholeAxis()
    {
        JoystickState* states = stackalloc JoystickState[2];
        Centred(states);
        AxisMapping axis = new AxisMapping { Joystick = 0, Axis = 7 };
        Module1.AddUnitAxis(states, &axis, -0.5f);
        Assert.Equal(8192, Axis(states, 0, 7));

        Centred(states);
        Module1.AddUnitAxis(states, &axis, 1f);
        Assert.Equal(32767, Axis(states, 0, 7));
    }

    [Fact]
    public void AButtonBoundToNoJoystickIsLeftAlone()
    {
        JoystickState* states = stackalloc JoystickState[2];
        states[1].Digital[4] = 7;
        ButtonMapping none = new ButtonMapping { Joystick = -1, Button = 4 };
        Module1.SetButton(states, &none, true);
        Assert.Equal(7, states[1].Digital[4]);
        Assert.Equal(0, states[0].Digital[4]);

        ButtonMapping bound = new ButtonMapping { Joystick = 1, Button = 4 };
        Module1.SetButton(states, &bound, true);
        Assert.Equal(1, states[1].Digital[4]);
        Module1.SetButton(states, &bound, false);
        Assert.Equal(0, states[1].Digital[4]);
    }

    [Theory]
    [InlineData("short.map")]
    [InlineData("/home/someone/hydra mappings/left controller for the flight game.map")]
    public void AFileNameIsCarriedWhole(string name)
    {
        std.basic_string s;
        IntPtr ansi = Marshal.StringToHGlobalAnsi(name);
        Module1.ConstructString(&s, (sbyte*)ansi);
        Marshal.FreeHGlobal(ansi);
        uint capacity = *(uint*)((byte*)&s + 20);
        sbyte* text = capacity < 16 ? (sbyte*)&s : *(sbyte**)&s;
        Assert.Equal(name.Length < 16, capacity == 15);
        Assert.True(capacity >= name.Length);
        Assert.Equal((uint)name.Length, Module1.Size(&s));
        Assert.Equal(name, new string(text));

        Module1.Assign(&s, (sbyte*)(text + 2), 3u);
        Assert.Equal(name.Substring(2, 3), new string(capacity < 16 ? (sbyte*)&s : *(sbyte**)&s));
        std.basic_string moved;
        Module1.MoveConstructString(&moved, &s);
        Assert.Equal(name.Substring(2, 3), new string(capacity < 16 ? (sbyte*)&moved : *(sbyte**)&moved));
        Module1.DestroyString(&moved);
        Module1.DestroyString(&s);
    }
}
