/*
 * Drives the program's main window through its private controls, then checks the per-controller
 * mapping records, the timer and the About dialog that those controls drive. The mapping records
 * are read directly through pointers. Each test opens a fresh Window on its own temporary folder,
 * and disposing it closes the form and deletes the folder. Settings files are saved and loaded
 * through the form's own handlers with a native string, and the tests check the true or false
 * result they return.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using My05HydraReading;
using Xunit;

// The window's controls: bindings, switching controller, update interval, save and load, About.
public unsafe class WindowTests
{
    [Fact]
    public void BindingsAreWrittenPerControllerAndShownBackOnSwitching()
    {
        using (Window w = new Window())
        {
            // The joystick combos store one less than their index in the mapping: index 3 here is
            // read back as 2, and index 5 later as 4.
            w.Select("mButton1Joy", 3);
            w.Select("mButton1Button", 7);
            w.Get<NumericUpDown>("mAxisYRange").Value = 250;
            w.Get<CheckBox>("mAxisPitchInvert").CheckState = CheckState.Checked;
            w.Get<RadioButton>("mJoystickXTypeButtons").Checked = true;
            w.Select("mJoystickXButtonMaxJoy", 2);
            w.Get<RadioButton>("mTriggerTypeButton").Checked = true;
            // With the trigger set to a button, the chosen button index is stored in the
            // TriggerAxis field and read back as 5.
            w.Select("mTriggerButton", 5);
            // The pointer stays valid for the whole test, so it can be read again after the other
            // controller is edited.
            ControllerMapping* left = w.Mapping(0);
            Assert.Equal(2, left->Button1Joystick);
            Assert.Equal(7, left->Button1Button);
            Assert.Equal(250, left->AxisYRange);
            Assert.True(left->AxisPitchInvert);
            Assert.Equal(0, left->JoystickXType);
            Assert.Equal(1, left->JoystickXMaxJoystick);
            Assert.Equal(0, left->TriggerType);
            Assert.Equal(5, left->TriggerAxis);

            // Controller 1 has not been touched, so switching to it shows the default bindings:
            // index 0, range 100, no inversion and axis type.
            w.Select("mControllerChoice", 1);
            Assert.Equal(0, w.Get<ComboBox>("mButton1Joy").SelectedIndex);
            Assert.Equal(100, w.Get<NumericUpDown>("mAxisYRange").Value);
            Assert.False(w.Get<CheckBox>("mAxisPitchInvert").Checked);
            Assert.True(w.Get<RadioButton>("mJoystickXTypeAxis").Checked);
            Assert.True(w.Get<ComboBox>("mTriggerAxis").Enabled);
            w.Select("mButton1Joy", 5);
            Assert.Equal(4, w.Mapping(1)->Button1Joystick);
            // Editing controller 1 writes only its own record, so controller 0 keeps 2.
            Assert.Equal(2, left->Button1Joystick);

            // Switching back reloads the controls from controller 0's record, and the trigger axis
            // combo is disabled again because the trigger type is button.
            w.Select("mControllerChoice", 0);
            Assert.Equal(3, w.Get<ComboBox>("mButton1Joy").SelectedIndex);
            Assert.Equal(250, w.Get<NumericUpDown>("mAxisYRange").Value);
            Assert.True(w.Get<RadioButton>("mJoystickXTypeButtons").Checked);
            Assert.Equal(2, w.Get<ComboBox>("mJoystickXButtonMaxJoy").SelectedIndex);
            Assert.True(w.Get<RadioButton>("mTriggerTypeButton").Checked);
            Assert.Equal(5, w.Get<ComboBox>("mTriggerButton").SelectedIndex);
            Assert.False(w.Get<ComboBox>("mTriggerAxis").Enabled);
        }
    }

    [Fact]
    public void UpdateIntervalSetsTheTimer()
    {
        using (Window w = new Window())
        {
            // The timer starts at 16 and follows the update interval control as soon as its value
            // changes.
            Assert.Equal(16, w.Get<Timer>("mTimer").Interval);
            w.Get<NumericUpDown>("mUpdateInterval").Value = 40;
            Assert.Equal(40, w.Get<Timer>("mTimer").Interval);
        }
    }

    [Fact]
    public void SavedBindingsLoadIntoTheOtherController()
    {
        using (Window w = new Window())
        {
            // The file name alone is longer than fifteen characters, so the native string cannot
            // hold it in its small inline buffer.
            string file = Path.Combine(w.Folder, "a mapping with a name longer than fifteen characters");
            w.Select("mButton4Joy", 2);
            w.Get<CheckBox>("mTriggerFullAxis").CheckState = CheckState.Checked;
            Assert.True(w.SaveOrLoad("SaveSettings", file));
            // A saved mapping has a fixed length of 212 bytes.
            Assert.Equal(212, new FileInfo(file).Length);

            w.Select("mControllerChoice", 1);
            Assert.Equal(0, w.Get<ComboBox>("mButton4Joy").SelectedIndex);
            // Loading into controller 1 updates both the visible controls and controller 1's
            // record, where index 2 is stored as 1.
            Assert.True(w.SaveOrLoad("LoadSettings", file));
            Assert.Equal(2, w.Get<ComboBox>("mButton4Joy").SelectedIndex);
            Assert.True(w.Get<CheckBox>("mTriggerFullAxis").Checked);
            Assert.Equal(1, w.Mapping(1)->Button4Joystick);
            Assert.True(w.Mapping(1)->TriggerFullAxis);
        }
    }

    [Fact]
    public void AFileThatIsNotAMappingIsRefused()
    {
        using (Window w = new Window())
        {
            string file = Path.Combine(w.Folder, "x");
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            w.Select("mButton2Joy", 4);
            // A three-byte file and a missing file are both refused, and neither one changes the
            // record (index 4 still stored as 3) or the combo.
            Assert.False(w.SaveOrLoad("LoadSettings", file));
            Assert.False(w.SaveOrLoad("LoadSettings", Path.Combine(w.Folder, "missing")));
            Assert.Equal(3, w.Mapping(0)->Button2Joystick);
            Assert.Equal(4, w.Get<ComboBox>("mButton2Joy").SelectedIndex);
            // Saving into a folder that does not exist reports failure.
            Assert.False(w.SaveOrLoad("SaveSettings", Path.Combine(w.Folder, "no such folder", "y")));
        }
    }

    [Fact]
    public void AboutIsDisposedOnceClosed()
    {
        using (Window w = new Window())
        {
            AboutForm about = null;
            // Both calls are queued and run in order when the message loop below processes them.
            // The second finds the one open About form, and Single throws if there is none or more
            // than one.
            w.Form.BeginInvoke(new Action(() => w.Call("OnAboutClicked", w.Form, EventArgs.Empty)));
            w.Form.BeginInvoke(new Action(() => (about = Application.OpenForms.OfType<AboutForm>().Single()).Close()));
            Application.DoEvents();
            // Once closed, the About form must already be disposed.
            Assert.True(about.IsDisposed);
        }
    }
}
