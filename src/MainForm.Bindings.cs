/*
 * Binds the window's controls to the two controller mappings at the start of the native
 * JoystickManagement block: the left one at offset 0 and the right one at
 * sizeof(ControllerMapping), which is 212. The constructor creates that block and a timer. OnOpen
 * fills the controls, writes their defaults into both mappings and only then starts the timer.
 * Each tick sends the controller state to the joysticks. UpdateBindings copies control changes
 * into the controller that is selected, and the save and load buttons go through UseFile.
 * mInitialized keeps UpdateBindings from running until OnOpen has finished.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace My05HydraReading
{
    public partial class MainForm
    {
        public unsafe MainForm()
        {
            InitializeComponent();
            mJoystickManagement = Module1.CreateJoystickManagement();
            // Created with the form's components container, so the timer is disposed along with
            // the form's other components.
            mTimer = new Timer(components);
            // 16 ms gives about 60 updates per second.
            mTimer.Interval = 16;
            mTimer.Tick += new EventHandler(OnTimerTick);
        }

        private unsafe void OnOpen(object sender, EventArgs e)
        {
            InitComboBoxes();
            // Both controllers start from the same default selections in the combo boxes.
            WriteBindings((ControllerMapping*)mJoystickManagement);
            WriteBindings((ControllerMapping*)((byte*)mJoystickManagement + sizeof(ControllerMapping)));
            ApplySettings();
            // Set only after both writes and ApplySettings have run. Control events raised during
            // that setup therefore leave the mappings alone in UpdateBindings.
            mInitialized = true;
            mTimer.Start();
        }

        private void OnClose(object sender, FormClosingEventArgs e)
        {
            // Stopping here means no tick reaches the native block while the form closes.
            mTimer.Stop();
        }

        private unsafe void OnTimerTick(object sender, EventArgs e)
        {
            // The selected controller is passed as the origin side only while the set-origin
            // window is open; otherwise -1 means no origin can be taken. The result is -1 while
            // the controllers are not identified, 1 when an origin was taken, and 0 otherwise.
            int result = Module1.UpdateJoystickManagement(mJoystickManagement, (mSetOriginForm != null) ? mControllerChoice.SelectedIndex : -1);
            DisplayBaseMessage(result < 0);
            if (result > 0)
            {
                // A result of 1 needs an origin side of 0 or more, so mSetOriginForm is never null
                // here.
                mSetOriginForm.Close();
            }
        }

        private unsafe void UpdateBindings(object sender, EventArgs e)
        {
            if (mIgnoreBindingChanges || !mInitialized)
            {
                return;
            }
            // Selected index 0 addresses the left mapping at offset 0, and index 1 the right one
            // at offset 212.
            WriteBindings((ControllerMapping*)((byte*)mJoystickManagement + sizeof(ControllerMapping) * mControllerChoice.SelectedIndex));
            ProcessRadioButtons();
        }

        // The mirror of ApplySettings: the window's bindings into a controller's mapping.
        private unsafe void WriteBindings(ControllerMapping* controller)
        {
            // Joystick combo boxes start with a "none" entry, so subtracting 1 maps "none" to -1
            // and joystick 1 to 0. Button and axis boxes have no such entry: "Button 3" is index 2
            // and is stored as 2.
            controller->Button1Joystick = mButton1Joy.SelectedIndex - 1;
            controller->Button1Button = mButton1Button.SelectedIndex;
            controller->Button2Joystick = mButton2Joy.SelectedIndex - 1;
            controller->Button2Button = mButton2Button.SelectedIndex;
            controller->Button3Joystick = mButton3Joy.SelectedIndex - 1;
            controller->Button3Button = mButton3Button.SelectedIndex;
            controller->Button4Joystick = mButton4Joy.SelectedIndex - 1;
            controller->Button4Button = mButton4Button.SelectedIndex;
            controller->JoystickButtonJoystick = mButtonJoystickJoy.SelectedIndex - 1;
            controller->JoystickButtonButton = mButtonJoystickButton.SelectedIndex;
            controller->StartButtonJoystick = mButtonStartJoy.SelectedIndex - 1;
            controller->StartButtonButton = mButtonStartButton.SelectedIndex;
            controller->BumperButtonJoystick = mButtonBumperJoy.SelectedIndex - 1;
            controller->BumperButtonButton = mButtonBumperButton.SelectedIndex;
            controller->AxisXJoystick = mAxisXJoy.SelectedIndex - 1;
            controller->AxisXAxis = mAxisXAxis.SelectedIndex;
            // The numeric value is cast to int, which drops any fraction.
            controller->AxisXRange = (int)mAxisXRange.Value;
            controller->AxisXInvert = mAxisXInvert.Checked;
            controller->AxisYJoystick = mAxisYJoy.SelectedIndex - 1;
            controller->AxisYAxis = mAxisYAxis.SelectedIndex;
            controller->AxisYRange = (int)mAxisYRange.Value;
            controller->AxisYInvert = mAxisYInvert.Checked;
            controller->AxisZJoystick = mAxisZJoy.SelectedIndex - 1;
            controller->AxisZAxis = mAxisZAxis.SelectedIndex;
            controller->AxisZRange = (int)mAxisZRange.Value;
            controller->AxisZInvert = mAxisZInvert.Checked;
            controller->AxisPitchJoystick = mAxisPitchJoy.SelectedIndex - 1;
            controller->AxisPitchAxis = mAxisPitchAxis.SelectedIndex;
            controller->AxisPitchRange = (int)mAxisPitchRange.Value;
            controller->AxisPitchInvert = mAxisPitchInvert.Checked;
            controller->AxisYawJoystick = mAxisYawJoy.SelectedIndex - 1;
            controller->AxisYawAxis = mAxisYawAxis.SelectedIndex;
            controller->AxisYawRange = (int)mAxisYawRange.Value;
            controller->AxisYawInvert = mAxisYawInvert.Checked;
            controller->AxisRollJoystick = mAxisRollJoy.SelectedIndex - 1;
            controller->AxisRollAxis = mAxisRollAxis.SelectedIndex;
            controller->AxisRollRange = (int)mAxisRollRange.Value;
            controller->AxisRollInvert = mAxisRollInvert.Checked;
            // Type 1 means an axis and type 0 means a min and a max button. In axis mode the Max
            // fields keep whatever values they held before.
            controller->JoystickXType = (byte)(mJoystickXTypeAxis.Checked ? 1 : 0);
            if (mJoystickXTypeAxis.Checked)
            {
                controller->JoystickXJoystick = mJoystickXAxisJoy.SelectedIndex - 1;
                controller->JoystickXAxis = mJoystickXAxisAxis.SelectedIndex;
            }
            else
            {
                // The min button goes into the first slot, which ApplyStick reads as a
                // ButtonMapping. It then reads the max button from the ButtonMapping right after
                // it.
                controller->JoystickXJoystick = mJoystickXButtonMinJoy.SelectedIndex - 1;
                controller->JoystickXAxis = mJoystickXButtonMinButton.SelectedIndex;
                controller->JoystickXMaxJoystick = mJoystickXButtonMaxJoy.SelectedIndex - 1;
                controller->JoystickXMaxButton = mJoystickXButtonMaxButton.SelectedIndex;
            }
            controller->JoystickYType = (byte)(mJoystickYTypeAxis.Checked ? 1 : 0);
            if (mJoystickYTypeAxis.Checked)
            {
                controller->JoystickYJoystick = mJoystickYAxisJoy.SelectedIndex - 1;
                controller->JoystickYAxis = mJoystickYAxisAxis.SelectedIndex;
            }
            else
            {
                controller->JoystickYJoystick = mJoystickYButtonMinJoy.SelectedIndex - 1;
                controller->JoystickYAxis = mJoystickYButtonMinButton.SelectedIndex;
                controller->JoystickYMaxJoystick = mJoystickYButtonMaxJoy.SelectedIndex - 1;
                controller->JoystickYMaxButton = mJoystickYButtonMaxButton.SelectedIndex;
            }
            controller->TriggerType = (byte)(mTriggerTypeAxis.Checked ? 1 : 0);
            // The joystick is written in both modes, while the invert and full-axis flags are
            // written only in axis mode.
            controller->TriggerJoystick = mTriggerJoy.SelectedIndex - 1;
            if (mTriggerTypeAxis.Checked)
            {
                controller->TriggerAxis = mTriggerAxis.SelectedIndex;
                controller->TriggerAxisInvert = mTriggerAxisInvert.Checked;
                controller->TriggerFullAxis = mTriggerFullAxis.Checked;
            }
            else
            {
                // In button mode TriggerAxis holds the button index, which is read as a
                // ButtonMapping's Button.
                controller->TriggerAxis = mTriggerButton.SelectedIndex;
            }
        }

        private void mSaveButton_Click(object sender, EventArgs e)
        {
            UseFile(new SaveFileDialog(), true, "The bindings could not be saved to {0}.");
        }

        private void mLoadButton_Click(object sender, EventArgs e)
        {
            UseFile(new OpenFileDialog(), false, "{0} is not a controller mapping: the bindings stay as they are.");
        }

        // Asks for a file, saves the current controller's bindings to it or loads them from it, and says so when that fails.
        private unsafe void UseFile(FileDialog dialog, bool save, string failure)
        {
            using (dialog)
            {
                // Cancelling changes nothing, and the using block still disposes the dialog.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                std.basic_string filename;
                // The ANSI copy is freed as soon as ConstructString returns. The native string is
                // destroyed after the save or load, whether or not it succeeded.
                IntPtr name = Marshal.StringToHGlobalAnsi(dialog.FileName);
                Module1.ConstructString(&filename, (sbyte*)name);
                Marshal.FreeHGlobal(name);
                bool done = save ? SaveSettings(&filename) : LoadSettings(&filename);
                Module1.DestroyString(&filename);
                if (!done)
                {
                    // The message's {0} is replaced with the chosen file's path.
                    MessageBox.Show(this, string.Format(failure, dialog.FileName), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private unsafe bool LoadSettings(std.basic_string* filename)
        {
            // The mapping loaded into is the selected controller's. On a read error or a file
            // whose size is not 212 bytes, the mapping is left as it was and the window is not
            // refreshed.
            if (!Module1.LoadControllerMapping((ControllerMapping*)((byte*)mJoystickManagement + sizeof(ControllerMapping) * mControllerChoice.SelectedIndex), filename))
            {
                return false;
            }
            // Updates the controls from the loaded mapping.
            ApplySettings();
            return true;
        }
    }
}
