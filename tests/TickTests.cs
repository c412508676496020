using System;
using System.Windows.Forms;
using My05HydraReading;
using Xunit;

// Each timer tick reads both controllers through the Sixense stand-in and writes the bound buttons
// and axes into the PPJoy stand-in's joysticks.
public class TickTests
{
    /// <summary>
    /// The right controller, docked, with nothing pressed; tests that leave it alone pass it as the
    /// second line.
    /// </summary>
    private static readonly string Right = Window.Controller(2, docked: true);

    [Fact]
    public void ButtonsPositionAndRotationReachTheirJoysticks()
    {
        using (Window w = new Window(Window.Controller(1, docked: true), Right))
        {
            w.Select("mButton1Joy", 1);
            w.Select("mButton1Button", 2);
            w.Select("mAxisXJoy", 1);
            // Buttons value 32 is what the Button 1 binding reads. Combo index 1 picks joystick 1,
            // read back from PPJoyIOCTL1.
            w.State(Window.Controller(1, x: 50, buttons: 32), Right);
            byte[] joystick = w.Tick(1);
            // The first four bytes hold a fixed header value ahead of the axes and buttons.
            Assert.Equal(0x53544143u, BitConverter.ToUInt32(joystick, 0));
            Assert.Equal(1, joystick[38 + 2]);
            // 16384 is centre; x 50 at the default range of 100 moves half of 16384, so 16384 +
            // 8192 = 24576.
            Assert.Equal(24576, Window.Axis(joystick, 0));

            w.Get<CheckBox>("mAxisXInvert").CheckState = CheckState.Checked;
            // Inverted, the same offset goes the other way: 16384 - 8192.
            Assert.Equal(8192, Window.Axis(w.Tick(1), 0));
            w.State(Window.Controller(1), Right);
            joystick = w.Tick(1);
            // Releasing the button clears its byte, and x 0 puts the axis back at centre.
            Assert.Equal(0, joystick[38 + 2]);
            Assert.Equal(16384, Window.Axis(joystick, 0));

            w.Select("mControllerChoice", 1);
            w.Select("mAxisYawJoy", 2);
            w.Select("mAxisYawAxis", 3);
            // A rotation of 30 degrees about Y (cos 30 = 0.8660254, sin 30 = 0.5) on the right
            // controller, whose bindings the controller choice now edits.
            w.State(Window.Controller(1), Window.Controller(2, rotation: "0.8660254 0 0.5 0 1 0 -0.5 0 0.8660254"));
            // InRange leaves room for float rounding of the angle.
            Assert.InRange(Window.Axis(w.Tick(2), 3), 27305, 27307);
            // Joystick 1 has no yaw binding, so its axis 3 stays at centre.
            Assert.Equal(16384, Window.Axis(w.Tick(1), 3));
        }
    }

    [Fact]
    public void TheStickIsAnAxisOrTwoButtons()
    {
        using (Window w = new Window(Window.Controller(1, docked: true), Right))
        {
            w.Select("mJoystickXAxisJoy", 1);
            w.Select("mJoystickXAxisAxis", 4);
            w.Select("mJoystickYAxisJoy", 1);
            w.Select("mJoystickYAxisAxis", 5);
            w.State(Window.Controller(1, stickX: 0.5f, stickY: 0.5f), Right);
            byte[] joystick = w.Tick(1);
            // The same 0.5 moves X up and Y down from centre, so the Y axis runs the other way.
            Assert.Equal(24576, Window.Axis(joystick, 4));
            Assert.Equal(8192, Window.Axis(joystick, 5));

            w.Get<RadioButton>("mJoystickXTypeButtons").Checked = true;
            w.Select("mJoystickXButtonMinJoy", 1);
            w.Select("mJoystickXButtonMinButton", 6);
            w.Select("mJoystickXButtonMaxJoy", 1);
            w.Select("mJoystickXButtonMaxButton", 7);
            w.Get<RadioButton>("mJoystickYTypeButtons").Checked = true;
            w.Select("mJoystickYButtonMinJoy", 1);
            w.Select("mJoystickYButtonMinButton", 8);
            w.Select("mJoystickYButtonMaxJoy", 1);
            w.Select("mJoystickYButtonMaxButton", 9);
            // -0.8 on X presses the X min button, and 0.8 on Y presses the Y min button because Y
            // runs the other way.
            w.State(Window.Controller(1, stickX: -0.8f, stickY: 0.8f), Right);
            joystick = w.Tick(1);
            Assert.Equal(new byte[] { 1, 0, 1, 0 }, new[] { joystick[38 + 6], joystick[38 + 7], joystick[38 + 8], joystick[38 + 9] });
            // Once the X stick is set to buttons it no longer drives axis 4, which reads centre.
            Assert.Equal(16384, Window.Axis(joystick, 4));
            // 0.3 on X stays short of either button, and -0.8 on Y presses its max button.
            w.State(Window.Controller(1, stickX: 0.3f, stickY: -0.8f), Right);
            joystick = w.Tick(1);
            Assert.Equal(new byte[] { 0, 0, 0, 1 }, new[] { joystick[38 + 6], joystick[38 + 7], joystick[38 + 8], joystick[38 + 9] });
        }
    }

    [Fact]
    public void TheTriggerIsAHalfOrFullAxisOrAButton()
    {
        using (Window w = new Window(Window.Controller(1, docked: true), Right))
        {
            w.Select("mTriggerJoy", 3);
            w.Select("mTriggerAxis", 1);
            w.State(Window.Controller(1, trigger: 0.25f), Right);
            // A half axis starts at centre: 16384 + 0.25 × 16384 = 20480.
            Assert.Equal(20480, Window.Axis(w.Tick(3), 1));
            w.Get<CheckBox>("mTriggerFullAxis").CheckState = CheckState.Checked;
            // A full axis spans the whole range: 0.25 × 32768 = 8192.
            Assert.Equal(8192, Window.Axis(w.Tick(3), 1));
            w.Get<CheckBox>("mTriggerAxisInvert").CheckState = CheckState.Checked;
            // Inverted: 32768 - 8192 = 24576.
            Assert.Equal(24576, Window.Axis(w.Tick(3), 1));

            w.Get<RadioButton>("mTriggerTypeButton").Checked = true;
            w.Select("mTriggerButton", 11);
            // 0.25 doesn't press the trigger button; 0.75 does.
            Assert.Equal(0, w.Tick(3)[38 + 11]);
            w.State(Window.Controller(1, trigger: 0.75f), Right);
            byte[] joystick = w.Tick(3);
            Assert.Equal(1, joystick[38 + 11]);
            // As a button, the trigger leaves axis 1 at centre.
            Assert.Equal(16384, Window.Axis(joystick, 1));
        }
    }

    [Fact]
    public void TheBaseMessageShowsUntilBothControllersAreIdentified()
    {
        // With only the left controller present, the base message stays and the bindings stay
        // hidden.
        using (Window w = new Window(Window.Controller(1, docked: true)))
        {
            w.Select("mButtonStartJoy", 1);
            w.Select("mButtonStartButton", 15);
            w.Tick(1);
            Assert.True(w.Get<Label>("mLabelBase").Visible);
            Assert.False(w.Get<GroupBox>("mButtonsGroup").Visible);

            // The right line now comes first and the left controller still reaches Start, so lines
            // are matched by hand, not by order.
            w.State(Right, Window.Controller(1, docked: true, buttons: 1));
            Assert.Equal(1, w.Tick(1)[38 + 15]);
            Assert.False(w.Get<Label>("mLabelBase").Visible);
            Assert.True(w.Get<GroupBox>("mButtonsGroup").Visible);

            // Buttons value 1 on the right controller doesn't reach the left controller's Start
            // binding.
            w.State(Window.Controller(2, buttons: 1), Window.Controller(1));
            Assert.Equal(0, w.Tick(1)[38 + 15]);
        }
    }

    [Fact]
    public void SetOriginTakesThePositionAtAButtonPress()
    {
        using (Window w = new Window(Window.Controller(1, docked: true), Right))
        {
            w.Select("mAxisXJoy", 1);
            w.State(Window.Controller(1, x: 50, buttons: 64), Right);
            SetOriginForm origin = null;
            // Both actions are queued for the message pump that DoEvents runs. The second keeps
            // hold of the origin form so its disposal can still be checked after the field is
            // cleared.
            w.Form.BeginInvoke(new Action(() => w.Call("OnSetOriginClicked", w.Form, EventArgs.Empty)));
            w.Form.BeginInvoke(new Action(() => origin = w.Get<SetOriginForm>("mSetOriginForm")));
            Application.DoEvents();
            Assert.Null(w.Get<SetOriginForm>("mSetOriginForm"));
            Assert.True(origin.IsDisposed);
            w.State(Window.Controller(1, x: 50), Right);
            // x 50 is now the origin and reads as centre; 100 is 50 past it, giving 16384 + 8192.
            Assert.Equal(16384, Window.Axis(w.Tick(1), 0));
            w.State(Window.Controller(1, x: 100), Right);
            Assert.Equal(24576, Window.Axis(w.Tick(1), 0));
        }
    }
}
