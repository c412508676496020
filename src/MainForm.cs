/*
 * Windows Forms window for mapping one hand controller at a time (left or right) onto virtual
 * joystick buttons and axes. Inputs covered are buttons, analog stick, trigger, position and
 * rotation. The binding settings sit in an unmanaged block reached through mJoystickManagement,
 * which holds one ControllerMapping record per controller. ApplySettings copies the selected
 * record into the controls while mIgnoreBindingChanges is set, and SaveSettings writes the same
 * record out through Module1. Change events from nearly every binding control go to
 * UpdateBindings, and the controller choice goes to SelectedControllerChanged, which only reloads
 * once mInitialized is true.
 */
using System.Drawing;
using System.Windows.Forms;

namespace My05HydraReading
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Its Interval, in milliseconds, is set from mUpdateInterval by OnUpdateIntervalChanged.
        /// </summary>
        private Timer mTimer;
        private System.ComponentModel.IContainer components;
        private Label mLabelBase;
        private ComboBox mControllerChoice;
        private NumericUpDown mUpdateInterval;
        private Label mUpdateIntervalLabel;
        private ComboBox mButton1Joy;
        private ComboBox mButton1Button;
        private ComboBox mButton2Joy;
        private ComboBox mButton2Button;
        private ComboBox mButton3Joy;
        private ComboBox mButton3Button;
        private ComboBox mButton4Joy;
        private ComboBox mButton4Button;
        private ComboBox mButtonJoystickJoy;
        private ComboBox mButtonJoystickButton;
        private ComboBox mButtonStartJoy;
        private ComboBox mButtonStartButton;
        private ComboBox mButtonBumperJoy;
        private ComboBox mButtonBumperButton;
        private RadioButton mJoystickXTypeAxis;
        private RadioButton mJoystickXTypeButtons;
        private ComboBox mJoystickXAxisJoy;
        private ComboBox mJoystickXAxisAxis;
        private ComboBox mJoystickXButtonMinJoy;
        private ComboBox mJoystickXButtonMinButton;
        private ComboBox mJoystickXButtonMaxJoy;
        private ComboBox mJoystickXButtonMaxButton;
        private RadioButton mJoystickYTypeAxis;
        private RadioButton mJoystickYTypeButtons;
        private ComboBox mJoystickYAxisJoy;
        private ComboBox mJoystickYAxisAxis;
        private ComboBox mJoystickYButtonMaxJoy;
        private ComboBox mJoystickYButtonMaxButton;
        private ComboBox mJoystickYButtonMinJoy;
        private ComboBox mJoystickYButtonMinButton;
        private RadioButton mTriggerTypeAxis;
        private RadioButton mTriggerTypeButton;
        private ComboBox mTriggerJoy;
        private ComboBox mTriggerAxis;
        private ComboBox mTriggerButton;
        private CheckBox mTriggerAxisInvert;
        private CheckBox mTriggerFullAxis;
        private ComboBox mAxisXJoy;
        private ComboBox mAxisXAxis;
        private NumericUpDown mAxisXRange;
        private CheckBox mAxisXInvert;
        private ComboBox mAxisYJoy;
        private ComboBox mAxisYAxis;
        private NumericUpDown mAxisYRange;
        private CheckBox mAxisYInvert;
        private ComboBox mAxisZJoy;
        private ComboBox mAxisZAxis;
        private NumericUpDown mAxisZRange;
        private CheckBox mAxisZInvert;
        private ComboBox mAxisPitchJoy;
        private ComboBox mAxisPitchAxis;
        private NumericUpDown mAxisPitchRange;
        private CheckBox mAxisPitchInvert;
        private ComboBox mAxisYawJoy;
        private ComboBox mAxisYawAxis;
        private NumericUpDown mAxisYawRange;
        private CheckBox mAxisYawInvert;
        private ComboBox mAxisRollJoy;
        private ComboBox mAxisRollAxis;
        private NumericUpDown mAxisRollRange;
        private CheckBox mAxisRollInvert;
        private GroupBox mPositionGroup;
        private GroupBox mButtonsGroup;
        private GroupBox mJoystickGroup;
        private GroupBox mControlGroup;
        private GroupBox mRotationGroup;
        private GroupBox mTriggerGroup;
        /// <summary>
        /// Stays false until the form is set up, so SelectedControllerChanged ignores the selection
        /// events raised while the combo boxes are filled.
        /// </summary>
        private bool mInitialized;
        /// <summary>
        /// Held true while ApplySettings writes into the controls, because every one of those
        /// writes raises an UpdateBindings event.
        /// </summary>
        private bool mIgnoreBindingChanges;
        /// <summary>
        /// Refers to the open origin dialog only while it is shown; OnSetOriginClosed sets it back
        /// to null.
        /// </summary>
        private SetOriginForm mSetOriginForm;
        /// <summary>
        /// Points at the unmanaged block whose start holds the ControllerMapping records. The
        /// record for controller index i sits sizeof(ControllerMapping) * i bytes from the start.
        /// </summary>
        private unsafe JoystickManagement* mJoystickManagement;

        /// <summary>
        /// Disposes the designer container, which also owns the tooltip component. It then hands
        /// the unmanaged block to Module1.DestroyJoystickManagement and Module1.delete. Nulling the
        /// pointer afterwards makes a second call skip the unmanaged release.
        /// </summary>
        private unsafe void mPreDestructor()
        {
            JoystickManagement* tmp;
            if (components != null)
            {
                components.Dispose();
            }
            tmp = mJoystickManagement;
            if (tmp != null)
            {
                Module1.DestroyJoystickManagement(tmp);
                Module1.delete(tmp);
                mJoystickManagement = null;
            }
        }

        /// <summary>
        /// The finally block makes the base Form cleanup run even if releasing the unmanaged block
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                mPreDestructor();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds all controls. Position ranges default to 100 mm with a maximum of 1000, rotation
        /// ranges to 45 degrees with a maximum of 180, and the update interval to 16 ms within 1 to
        /// 1000. Each Axis radio button starts checked and each button-mode combo box starts
        /// disabled. Only the Axis radio of each pair is wired to UpdateBindings, since checking
        /// its partner unchecks it and still raises CheckedChanged. The form also wires Shown to
        /// OnOpen and FormClosing to OnClose.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mJoystickXTypeAxis = new System.Windows.Forms.RadioButton();
            this.mJoystickXTypeButtons = new System.Windows.Forms.RadioButton();
            this.mJoystickXAxisAxis = new System.Windows.Forms.ComboBox();
            this.mJoystickXAxisJoy = new System.Windows.Forms.ComboBox();
            this.mJoystickXButtonMinButton = new System.Windows.Forms.ComboBox();
            this.mJoystickXButtonMaxButton = new System.Windows.Forms.ComboBox();
            this.mJoystickXButtonMinJoy = new System.Windows.Forms.ComboBox();
            this.mJoystickXButtonMaxJoy = new System.Windows.Forms.ComboBox();
            this.mControllerChoice = new System.Windows.Forms.ComboBox();
            this.mButton1Joy = new System.Windows.Forms.ComboBox();
            this.mButton2Joy = new System.Windows.Forms.ComboBox();
            this.mButton3Joy = new System.Windows.Forms.ComboBox();
            this.mButton4Joy = new System.Windows.Forms.ComboBox();
            this.mButtonJoystickJoy = new System.Windows.Forms.ComboBox();
            this.mButtonStartJoy = new System.Windows.Forms.ComboBox();
            this.mButtonBumperJoy = new System.Windows.Forms.ComboBox();
            this.mAxisZJoy = new System.Windows.Forms.ComboBox();
            this.mAxisYJoy = new System.Windows.Forms.ComboBox();
            this.mAxisZAxis = new System.Windows.Forms.ComboBox();
            this.mAxisXJoy = new System.Windows.Forms.ComboBox();
            this.mAxisYAxis = new System.Windows.Forms.ComboBox();
            this.mAxisXAxis = new System.Windows.Forms.ComboBox();
            this.mAxisRollJoy = new System.Windows.Forms.ComboBox();
            this.mAxisPitchJoy = new System.Windows.Forms.ComboBox();
            this.mAxisRollAxis = new System.Windows.Forms.ComboBox();
            this.mAxisYawJoy = new System.Windows.Forms.ComboBox();
            this.mAxisPitchAxis = new System.Windows.Forms.ComboBox();
            this.mAxisYawAxis = new System.Windows.Forms.ComboBox();
            this.mAxisZRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisYRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisXRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisRollRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisPitchRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisYawRange = new System.Windows.Forms.NumericUpDown();
            this.mAxisZInvert = new System.Windows.Forms.CheckBox();
            this.mAxisYInvert = new System.Windows.Forms.CheckBox();
            this.mAxisXInvert = new System.Windows.Forms.CheckBox();
            this.mAxisRollInvert = new System.Windows.Forms.CheckBox();
            this.mAxisPitchInvert = new System.Windows.Forms.CheckBox();
            this.mAxisYawInvert = new System.Windows.Forms.CheckBox();
            this.mJoystickYAxisAxis = new System.Windows.Forms.ComboBox();
            this.mTriggerButton = new System.Windows.Forms.ComboBox();
            this.mUpdateIntervalLabel = new System.Windows.Forms.Label();
            this.mUpdateInterval = new System.Windows.Forms.NumericUpDown();
            this.mJoystickYTypeAxis = new System.Windows.Forms.RadioButton();
            this.mJoystickYTypeButtons = new System.Windows.Forms.RadioButton();
            this.mJoystickYAxisJoy = new System.Windows.Forms.ComboBox();
            this.mJoystickYButtonMinButton = new System.Windows.Forms.ComboBox();
            this.mJoystickYButtonMaxButton = new System.Windows.Forms.ComboBox();
            this.mJoystickYButtonMinJoy = new System.Windows.Forms.ComboBox();
            this.mJoystickYButtonMaxJoy = new System.Windows.Forms.ComboBox();
            this.mTriggerTypeButton = new System.Windows.Forms.RadioButton();
            this.mLabelBase = new System.Windows.Forms.Label();
            this.mButton1Button = new System.Windows.Forms.ComboBox();
            this.mButton2Button = new System.Windows.Forms.ComboBox();
            this.mButton3Button = new System.Windows.Forms.ComboBox();
            this.mButton4Button = new System.Windows.Forms.ComboBox();
            this.mButtonJoystickButton = new System.Windows.Forms.ComboBox();
            this.mButtonStartButton = new System.Windows.Forms.ComboBox();
            this.mButtonBumperButton = new System.Windows.Forms.ComboBox();
            this.mPositionGroup = new System.Windows.Forms.GroupBox();
            this.mButtonsGroup = new System.Windows.Forms.GroupBox();
            this.mJoystickGroup = new System.Windows.Forms.GroupBox();
            this.mControlGroup = new System.Windows.Forms.GroupBox();
            this.mRotationGroup = new System.Windows.Forms.GroupBox();
            this.mTriggerGroup = new System.Windows.Forms.GroupBox();
            this.mTriggerAxisInvert = new System.Windows.Forms.CheckBox();
            this.mTriggerTypeAxis = new System.Windows.Forms.RadioButton();
            this.mTriggerAxis = new System.Windows.Forms.ComboBox();
            this.mTriggerJoy = new System.Windows.Forms.ComboBox();
            this.mTriggerFullAxis = new System.Windows.Forms.CheckBox();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Button mSaveButton = new Button();
            Button mLoadButton = new Button();
            Button mOriginButton = new Button();
            Button mAboutButton = new Button();
            PictureBox mButton1Image = new PictureBox();
            PictureBox mButton2Image = new PictureBox();
            PictureBox mButton3Image = new PictureBox();
            PictureBox mButtonBumperImage = new PictureBox();
            PictureBox mButtonJoystickImage = new PictureBox();
            PictureBox mButtonStartImage = new PictureBox();
            Label mButton1Label = new Label();
            Label mButton2Label = new Label();
            Label mButton3Label = new Label();
            Label mButton4Label = new Label();
            Label mButtonJoystickLabel = new Label();
            Label mButtonStartLabel = new Label();
            Label mButtonBumperLabel = new Label();
            PictureBox mJoystickXImage = new PictureBox();
            GroupBox mJoystickXGroup = new GroupBox();
            Label mJoystickXRightLabel = new Label();
            Label mJoystickXLeftLabel = new Label();
            PictureBox mButton4Image = new PictureBox();
            PictureBox mAxisXImage = new PictureBox();
            Label mAxisXLabel = new Label();
            Label mAxisXRangeLabel = new Label();
            Label mAxisYLabel = new Label();
            Label mAxisYRangeLabel = new Label();
            PictureBox mAxisYImage = new PictureBox();
            Label mAxisZLabel = new Label();
            Label mAxisZRangeLabel = new Label();
            PictureBox mAxisZImage = new PictureBox();
            PictureBox mAxisRollImage = new PictureBox();
            PictureBox mAxisPitchImage = new PictureBox();
            Label mAxisRollRangeLabel = new Label();
            Label mAxisPitchRangeLabel = new Label();
            Label mAxisRollLabel = new Label();
            PictureBox mAxisYawImage = new PictureBox();
            Label mAxisPitchLabel = new Label();
            Label mAxisYawRangeLabel = new Label();
            Label mAxisYawLabel = new Label();
            ToolTip toolTip = new ToolTip(this.components);
            GroupBox mJoystickYGroup = new GroupBox();
            PictureBox mJoystickYImage = new PictureBox();
            Label mJoystickYDownLabel = new Label();
            Label mJoystickYUpLabel = new Label();
            PictureBox mTriggerImage = new PictureBox();

            ((System.ComponentModel.ISupportInitialize)(mButton1Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mButton2Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mButton3Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonBumperImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonJoystickImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonStartImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mJoystickXImage)).BeginInit();
            mJoystickXGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mButton4Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisXImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisYImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisZImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisRollImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisPitchImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisYawImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisZRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisYRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisXRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisRollRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisPitchRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisYawRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdateInterval)).BeginInit();
            mJoystickYGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mJoystickYImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTriggerImage)).BeginInit();
            this.mPositionGroup.SuspendLayout();
            this.mButtonsGroup.SuspendLayout();
            this.mJoystickGroup.SuspendLayout();
            this.mControlGroup.SuspendLayout();
            this.mRotationGroup.SuspendLayout();
            this.mTriggerGroup.SuspendLayout();
            this.SuspendLayout();

            // Set the mSaveButton...
            mSaveButton.Location = new System.Drawing.Point(139, 19);
            mSaveButton.Name = "mSaveButton";
            mSaveButton.Size = new System.Drawing.Size(50, 23);
            mSaveButton.TabIndex = 1;
            mSaveButton.Text = "Save";
            toolTip.SetToolTip(mSaveButton, "Saves the layout of the current controller (not both!) to a file.");
            mSaveButton.UseVisualStyleBackColor = true;
            mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // Set the mLoadButton...
            mLoadButton.Location = new System.Drawing.Point(195, 19);
            mLoadButton.Name = "mLoadButton";
            mLoadButton.Size = new System.Drawing.Size(50, 23);
            mLoadButton.TabIndex = 2;
            mLoadButton.Text = "Load";
            toolTip.SetToolTip(mLoadButton, "Loads the layout of the current controller (not both!) from a file.");
            mLoadButton.UseVisualStyleBackColor = true;
            mLoadButton.Click += new System.EventHandler(this.mLoadButton_Click);
            // Set the mOriginButton...
            mOriginButton.Location = new System.Drawing.Point(251, 19);
            mOriginButton.Name = "mOriginButton";
            mOriginButton.Size = new System.Drawing.Size(75, 23);
            mOriginButton.TabIndex = 3;
            mOriginButton.Text = "Set Origin";
            toolTip.SetToolTip(mOriginButton, "Sets the origin of the current controller, i.e. the point at which the position axes are in the middle position.");
            mOriginButton.UseVisualStyleBackColor = true;
            mOriginButton.Click += new System.EventHandler(this.OnSetOriginClicked);
            // Set the mAboutButton...
            mAboutButton.Location = new System.Drawing.Point(519, 19);
            mAboutButton.Name = "mAboutButton";
            mAboutButton.Size = new System.Drawing.Size(46, 23);
            mAboutButton.TabIndex = 4;
            mAboutButton.Text = "About";
            mAboutButton.UseVisualStyleBackColor = true;
            mAboutButton.Click += new System.EventHandler(this.OnAboutClicked);
            // Set the mButton1Image...
            mButton1Image.Image = ((Image)(resources.GetObject("mButton1Image.Image")));
            mButton1Image.Location = new System.Drawing.Point(6, 19);
            mButton1Image.Name = "mButton1Image";
            mButton1Image.Size = new System.Drawing.Size(40, 50);
            mButton1Image.TabIndex = 10;
            mButton1Image.TabStop = false;
            // Set the mButton2Image...
            mButton2Image.Image = ((Image)(resources.GetObject("mButton2Image.Image")));
            mButton2Image.Location = new System.Drawing.Point(6, 75);
            mButton2Image.Name = "mButton2Image";
            mButton2Image.Size = new System.Drawing.Size(40, 50);
            mButton2Image.TabIndex = 11;
            mButton2Image.TabStop = false;
            // Set the mButton3Image...
            mButton3Image.Image = ((Image)(resources.GetObject("mButton3Image.Image")));
            mButton3Image.Location = new System.Drawing.Point(6, 131);
            mButton3Image.Name = "mButton3Image";
            mButton3Image.Size = new System.Drawing.Size(40, 50);
            mButton3Image.TabIndex = 12;
            mButton3Image.TabStop = false;
            // Set the mButtonBumperImage...
            mButtonBumperImage.Image = ((Image)(resources.GetObject("mButtonBumperImage.Image")));
            mButtonBumperImage.Location = new System.Drawing.Point(6, 355);
            mButtonBumperImage.Name = "mButtonBumperImage";
            mButtonBumperImage.Size = new System.Drawing.Size(40, 50);
            mButtonBumperImage.TabIndex = 14;
            mButtonBumperImage.TabStop = false;
            // Set the mButtonJoystickImage...
            mButtonJoystickImage.Image = ((Image)(resources.GetObject("mButtonJoystickImage.Image")));
            mButtonJoystickImage.Location = new System.Drawing.Point(6, 243);
            mButtonJoystickImage.Name = "mButtonJoystickImage";
            mButtonJoystickImage.Size = new System.Drawing.Size(40, 50);
            mButtonJoystickImage.TabIndex = 15;
            mButtonJoystickImage.TabStop = false;
            // Set the mButtonStartImage...
            mButtonStartImage.Image = ((Image)(resources.GetObject("mButtonStartImage.Image")));
            mButtonStartImage.Location = new System.Drawing.Point(6, 299);
            mButtonStartImage.Name = "mButtonStartImage";
            mButtonStartImage.Size = new System.Drawing.Size(40, 50);
            mButtonStartImage.TabIndex = 16;
            mButtonStartImage.TabStop = false;
            // Set the mButton1Label...
            mButton1Label.AutoSize = true;
            mButton1Label.Location = new System.Drawing.Point(52, 19);
            mButton1Label.Name = "mButton1Label";
            mButton1Label.Size = new System.Drawing.Size(47, 13);
            mButton1Label.TabIndex = 17;
            mButton1Label.Text = "Button 1";
            // Set the mButton2Label...
            mButton2Label.AutoSize = true;
            mButton2Label.Location = new System.Drawing.Point(52, 75);
            mButton2Label.Name = "mButton2Label";
            mButton2Label.Size = new System.Drawing.Size(47, 13);
            mButton2Label.TabIndex = 18;
            mButton2Label.Text = "Button 2";
            // Set the mButton3Label...
            mButton3Label.AutoSize = true;
            mButton3Label.Location = new System.Drawing.Point(52, 131);
            mButton3Label.Name = "mButton3Label";
            mButton3Label.Size = new System.Drawing.Size(47, 13);
            mButton3Label.TabIndex = 19;
            mButton3Label.Text = "Button 3";
            // Set the mButton4Label...
            mButton4Label.AutoSize = true;
            mButton4Label.Location = new System.Drawing.Point(52, 187);
            mButton4Label.Name = "mButton4Label";
            mButton4Label.Size = new System.Drawing.Size(47, 13);
            mButton4Label.TabIndex = 20;
            mButton4Label.Text = "Button 4";
            // Set the mButtonJoystickLabel...
            mButtonJoystickLabel.AutoSize = true;
            mButtonJoystickLabel.Location = new System.Drawing.Point(52, 243);
            mButtonJoystickLabel.Name = "mButtonJoystickLabel";
            mButtonJoystickLabel.Size = new System.Drawing.Size(101, 13);
            mButtonJoystickLabel.TabIndex = 21;
            mButtonJoystickLabel.Text = "Analog Stick Button";
            // Set the mButtonStartLabel...
            mButtonStartLabel.AutoSize = true;
            mButtonStartLabel.Location = new System.Drawing.Point(52, 299);
            mButtonStartLabel.Name = "mButtonStartLabel";
            mButtonStartLabel.Size = new System.Drawing.Size(63, 13);
            mButtonStartLabel.TabIndex = 22;
            mButtonStartLabel.Text = "Start Button";
            // Set the mButtonBumperLabel...
            mButtonBumperLabel.AutoSize = true;
            mButtonBumperLabel.Location = new System.Drawing.Point(52, 355);
            mButtonBumperLabel.Name = "mButtonBumperLabel";
            mButtonBumperLabel.Size = new System.Drawing.Size(70, 13);
            mButtonBumperLabel.TabIndex = 23;
            mButtonBumperLabel.Text = "Front Bumper";
            // Set the mJoystickXImage...
            mJoystickXImage.Image = ((Image)(resources.GetObject("mJoystickXImage.Image")));
            mJoystickXImage.Location = new System.Drawing.Point(6, 19);
            mJoystickXImage.Name = "mJoystickXImage";
            mJoystickXImage.Size = new System.Drawing.Size(40, 50);
            mJoystickXImage.TabIndex = 40;
            mJoystickXImage.TabStop = false;
            toolTip.SetToolTip(mJoystickXImage, "Moving the Analog Stick to the left/right.");
            // Set the mJoystickXGroup...
            mJoystickXGroup.Controls.Add(this.mJoystickXTypeAxis);
            mJoystickXGroup.Controls.Add(this.mJoystickXTypeButtons);
            mJoystickXGroup.Controls.Add(this.mJoystickXAxisAxis);
            mJoystickXGroup.Controls.Add(this.mJoystickXAxisJoy);
            mJoystickXGroup.Controls.Add(this.mJoystickXButtonMinButton);
            mJoystickXGroup.Controls.Add(this.mJoystickXButtonMaxButton);
            mJoystickXGroup.Controls.Add(this.mJoystickXButtonMinJoy);
            mJoystickXGroup.Controls.Add(this.mJoystickXButtonMaxJoy);
            mJoystickXGroup.Controls.Add(mJoystickXImage);
            mJoystickXGroup.Controls.Add(mJoystickXRightLabel);
            mJoystickXGroup.Controls.Add(mJoystickXLeftLabel);
            mJoystickXGroup.Location = new System.Drawing.Point(6, 19);
            mJoystickXGroup.Name = "mJoystickXGroup";
            mJoystickXGroup.Size = new System.Drawing.Size(180, 143);
            mJoystickXGroup.TabIndex = 24;
            mJoystickXGroup.TabStop = false;
            mJoystickXGroup.Text = "X Axis";
            // Set the contents of the joystick X group...
            this.mJoystickXTypeAxis.AutoSize = true;
            this.mJoystickXTypeAxis.Checked = true;
            this.mJoystickXTypeAxis.Location = new System.Drawing.Point(52, 19);
            this.mJoystickXTypeAxis.Name = "mJoystickXTypeAxis";
            this.mJoystickXTypeAxis.Size = new System.Drawing.Size(44, 17);
            this.mJoystickXTypeAxis.TabIndex = 24;
            this.mJoystickXTypeAxis.TabStop = true;
            this.mJoystickXTypeAxis.Text = "Axis";
            this.mJoystickXTypeAxis.UseVisualStyleBackColor = true;
            this.mJoystickXTypeAxis.CheckedChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXTypeButtons.AutoSize = true;
            this.mJoystickXTypeButtons.Location = new System.Drawing.Point(102, 19);
            this.mJoystickXTypeButtons.Name = "mJoystickXTypeButtons";
            this.mJoystickXTypeButtons.Size = new System.Drawing.Size(61, 17);
            this.mJoystickXTypeButtons.TabIndex = 25;
            this.mJoystickXTypeButtons.Text = "Buttons";
            this.mJoystickXTypeButtons.UseVisualStyleBackColor = true;
            this.mJoystickXAxisAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXAxisAxis.FormattingEnabled = true;
            this.mJoystickXAxisAxis.Location = new System.Drawing.Point(104, 58);
            this.mJoystickXAxisAxis.Name = "mJoystickXAxisAxis";
            this.mJoystickXAxisAxis.Size = new System.Drawing.Size(70, 21);
            this.mJoystickXAxisAxis.TabIndex = 27;
            toolTip.SetToolTip(this.mJoystickXAxisAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mJoystickXAxisAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXAxisJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXAxisJoy.FormattingEnabled = true;
            this.mJoystickXAxisJoy.Location = new System.Drawing.Point(48, 58);
            this.mJoystickXAxisJoy.Name = "mJoystickXAxisJoy";
            this.mJoystickXAxisJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickXAxisJoy.TabIndex = 26;
            this.mJoystickXAxisJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXButtonMinButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXButtonMinButton.Enabled = false;
            this.mJoystickXButtonMinButton.FormattingEnabled = true;
            this.mJoystickXButtonMinButton.Location = new System.Drawing.Point(104, 85);
            this.mJoystickXButtonMinButton.Name = "mJoystickXButtonMinButton";
            this.mJoystickXButtonMinButton.Size = new System.Drawing.Size(70, 21);
            this.mJoystickXButtonMinButton.TabIndex = 29;
            this.mJoystickXButtonMinButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXButtonMaxButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXButtonMaxButton.Enabled = false;
            this.mJoystickXButtonMaxButton.FormattingEnabled = true;
            this.mJoystickXButtonMaxButton.Location = new System.Drawing.Point(104, 112);
            this.mJoystickXButtonMaxButton.Name = "mJoystickXButtonMaxButton";
            this.mJoystickXButtonMaxButton.Size = new System.Drawing.Size(70, 21);
            this.mJoystickXButtonMaxButton.TabIndex = 31;
            this.mJoystickXButtonMaxButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXButtonMinJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXButtonMinJoy.Enabled = false;
            this.mJoystickXButtonMinJoy.FormattingEnabled = true;
            this.mJoystickXButtonMinJoy.Location = new System.Drawing.Point(48, 85);
            this.mJoystickXButtonMinJoy.Name = "mJoystickXButtonMinJoy";
            this.mJoystickXButtonMinJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickXButtonMinJoy.TabIndex = 28;
            this.mJoystickXButtonMinJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickXButtonMaxJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickXButtonMaxJoy.Enabled = false;
            this.mJoystickXButtonMaxJoy.FormattingEnabled = true;
            this.mJoystickXButtonMaxJoy.Location = new System.Drawing.Point(48, 112);
            this.mJoystickXButtonMaxJoy.Name = "mJoystickXButtonMaxJoy";
            this.mJoystickXButtonMaxJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickXButtonMaxJoy.TabIndex = 30;
            this.mJoystickXButtonMaxJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mJoystickXRightLabel...
            mJoystickXRightLabel.AutoSize = true;
            mJoystickXRightLabel.Location = new System.Drawing.Point(6, 115);
            mJoystickXRightLabel.Name = "label14";
            mJoystickXRightLabel.Size = new System.Drawing.Size(32, 13);
            mJoystickXRightLabel.TabIndex = 20;
            mJoystickXRightLabel.Text = "Right";
            // Set the mJoystickXLeftLabel...
            mJoystickXLeftLabel.AutoSize = true;
            mJoystickXLeftLabel.Location = new System.Drawing.Point(6, 88);
            mJoystickXLeftLabel.Name = "label13";
            mJoystickXLeftLabel.Size = new System.Drawing.Size(25, 13);
            mJoystickXLeftLabel.TabIndex = 20;
            mJoystickXLeftLabel.Text = "Left";
            // Set the mButton4Image...
            mButton4Image.Image = ((Image)(resources.GetObject("mButton4Image.Image")));
            mButton4Image.Location = new System.Drawing.Point(6, 187);
            mButton4Image.Name = "mButton4Image";
            mButton4Image.Size = new System.Drawing.Size(40, 50);
            mButton4Image.TabIndex = 13;
            mButton4Image.TabStop = false;
            // Set the mAxisXImage...
            mAxisXImage.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            mAxisXImage.Location = new System.Drawing.Point(6, 19);
            mAxisXImage.Name = "pictureBox1";
            mAxisXImage.Size = new System.Drawing.Size(40, 50);
            mAxisXImage.TabIndex = 38;
            mAxisXImage.TabStop = false;
            toolTip.SetToolTip(mAxisXImage, "Left/Right position of the controller.");
            // Set the mAxisXLabel...
            mAxisXLabel.AutoSize = true;
            mAxisXLabel.Location = new System.Drawing.Point(52, 19);
            mAxisXLabel.Name = "label1";
            mAxisXLabel.Size = new System.Drawing.Size(67, 13);
            mAxisXLabel.TabIndex = 17;
            mAxisXLabel.Text = "left(-)/right(+)";
            toolTip.SetToolTip(mAxisXLabel, "Left/Right position of the controller.");
            // Set the mAxisXRangeLabel...
            mAxisXRangeLabel.AutoSize = true;
            mAxisXRangeLabel.Location = new System.Drawing.Point(52, 71);
            mAxisXRangeLabel.Name = "label2";
            mAxisXRangeLabel.Size = new System.Drawing.Size(59, 13);
            mAxisXRangeLabel.TabIndex = 17;
            mAxisXRangeLabel.Text = "range (mm)";
            toolTip.SetToolTip(mAxisXRangeLabel, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            // Set the mAxisYLabel...
            mAxisYLabel.AutoSize = true;
            mAxisYLabel.Location = new System.Drawing.Point(52, 95);
            mAxisYLabel.Name = "label3";
            mAxisYLabel.Size = new System.Drawing.Size(71, 13);
            mAxisYLabel.TabIndex = 17;
            mAxisYLabel.Text = "up(+)/down(-)";
            toolTip.SetToolTip(mAxisYLabel, "Up/down position of the controller.");
            // Set the mAxisYRangeLabel...
            mAxisYRangeLabel.AutoSize = true;
            mAxisYRangeLabel.Location = new System.Drawing.Point(52, 147);
            mAxisYRangeLabel.Name = "label4";
            mAxisYRangeLabel.Size = new System.Drawing.Size(59, 13);
            mAxisYRangeLabel.TabIndex = 17;
            mAxisYRangeLabel.Text = "range (mm)";
            toolTip.SetToolTip(mAxisYRangeLabel, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            // Set the mAxisYImage...
            mAxisYImage.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            mAxisYImage.Location = new System.Drawing.Point(6, 95);
            mAxisYImage.Name = "pictureBox2";
            mAxisYImage.Size = new System.Drawing.Size(40, 50);
            mAxisYImage.TabIndex = 38;
            mAxisYImage.TabStop = false;
            toolTip.SetToolTip(mAxisYImage, "Up/down position of the controller.");
            // Set the mAxisZLabel...
            mAxisZLabel.AutoSize = true;
            mAxisZLabel.Location = new System.Drawing.Point(52, 171);
            mAxisZLabel.Name = "label5";
            mAxisZLabel.Size = new System.Drawing.Size(78, 13);
            mAxisZLabel.TabIndex = 17;
            mAxisZLabel.Text = "front(-)/back(+)";
            toolTip.SetToolTip(mAxisZLabel, "Front/back position of the controller.");
            // Set the mAxisZRangeLabel...
            mAxisZRangeLabel.AutoSize = true;
            mAxisZRangeLabel.Location = new System.Drawing.Point(52, 223);
            mAxisZRangeLabel.Name = "label6";
            mAxisZRangeLabel.Size = new System.Drawing.Size(59, 13);
            mAxisZRangeLabel.TabIndex = 17;
            mAxisZRangeLabel.Text = "range (mm)";
            toolTip.SetToolTip(mAxisZRangeLabel, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            // Set the mAxisZImage...
            mAxisZImage.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            mAxisZImage.Location = new System.Drawing.Point(6, 171);
            mAxisZImage.Name = "pictureBox3";
            mAxisZImage.Size = new System.Drawing.Size(40, 50);
            mAxisZImage.TabIndex = 38;
            mAxisZImage.TabStop = false;
            toolTip.SetToolTip(mAxisZImage, "Front/back position of the controller.");
            // Set the mAxisRollImage...
            mAxisRollImage.Image = ((Image)(resources.GetObject("pictureBox4.Image")));
            mAxisRollImage.Location = new System.Drawing.Point(6, 171);
            mAxisRollImage.Name = "pictureBox4";
            mAxisRollImage.Size = new System.Drawing.Size(40, 50);
            mAxisRollImage.TabIndex = 38;
            mAxisRollImage.TabStop = false;
            toolTip.SetToolTip(mAxisRollImage, "Rotation around the front/back axis.");
            // Set the mAxisPitchImage...
            mAxisPitchImage.Image = ((Image)(resources.GetObject("pictureBox5.Image")));
            mAxisPitchImage.Location = new System.Drawing.Point(6, 95);
            mAxisPitchImage.Name = "pictureBox5";
            mAxisPitchImage.Size = new System.Drawing.Size(40, 50);
            mAxisPitchImage.TabIndex = 38;
            mAxisPitchImage.TabStop = false;
            toolTip.SetToolTip(mAxisPitchImage, "Rotation around the left/right axis.");
            // Set the mAxisRollRangeLabel...
            mAxisRollRangeLabel.AutoSize = true;
            mAxisRollRangeLabel.Location = new System.Drawing.Point(52, 223);
            mAxisRollRangeLabel.Name = "label7";
            mAxisRollRangeLabel.Size = new System.Drawing.Size(81, 13);
            mAxisRollRangeLabel.TabIndex = 17;
            mAxisRollRangeLabel.Text = "range (degrees)";
            toolTip.SetToolTip(mAxisRollRangeLabel, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            // Set the mAxisPitchRangeLabel...
            mAxisPitchRangeLabel.AutoSize = true;
            mAxisPitchRangeLabel.Location = new System.Drawing.Point(52, 147);
            mAxisPitchRangeLabel.Name = "label8";
            mAxisPitchRangeLabel.Size = new System.Drawing.Size(81, 13);
            mAxisPitchRangeLabel.TabIndex = 17;
            mAxisPitchRangeLabel.Text = "range (degrees)";
            toolTip.SetToolTip(mAxisPitchRangeLabel, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            // Set the mAxisRollLabel...
            mAxisRollLabel.AutoSize = true;
            mAxisRollLabel.Location = new System.Drawing.Point(52, 171);
            mAxisRollLabel.Name = "label9";
            mAxisRollLabel.Size = new System.Drawing.Size(20, 13);
            mAxisRollLabel.TabIndex = 17;
            mAxisRollLabel.Text = "roll";
            toolTip.SetToolTip(mAxisRollLabel, "Rotation around the front/back axis.");
            // Set the mAxisYawImage...
            mAxisYawImage.Image = ((Image)(resources.GetObject("pictureBox6.Image")));
            mAxisYawImage.Location = new System.Drawing.Point(6, 19);
            mAxisYawImage.Name = "pictureBox6";
            mAxisYawImage.Size = new System.Drawing.Size(40, 50);
            mAxisYawImage.TabIndex = 38;
            mAxisYawImage.TabStop = false;
            toolTip.SetToolTip(mAxisYawImage, "Rotation around the up/down axis.");
            // Set the mAxisPitchLabel...
            mAxisPitchLabel.AutoSize = true;
            mAxisPitchLabel.Location = new System.Drawing.Point(52, 95);
            mAxisPitchLabel.Name = "label10";
            mAxisPitchLabel.Size = new System.Drawing.Size(82, 13);
            mAxisPitchLabel.TabIndex = 17;
            mAxisPitchLabel.Text = "pitch (up/down)";
            toolTip.SetToolTip(mAxisPitchLabel, "Rotation around the left/right axis.");
            // Set the mAxisYawRangeLabel...
            mAxisYawRangeLabel.AutoSize = true;
            mAxisYawRangeLabel.Location = new System.Drawing.Point(52, 71);
            mAxisYawRangeLabel.Name = "label11";
            mAxisYawRangeLabel.Size = new System.Drawing.Size(81, 13);
            mAxisYawRangeLabel.TabIndex = 17;
            mAxisYawRangeLabel.Text = "range (degrees)";
            toolTip.SetToolTip(mAxisYawRangeLabel, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            // Set the mAxisYawLabel...
            mAxisYawLabel.AutoSize = true;
            mAxisYawLabel.Location = new System.Drawing.Point(52, 19);
            mAxisYawLabel.Name = "label12";
            mAxisYawLabel.Size = new System.Drawing.Size(74, 13);
            mAxisYawLabel.TabIndex = 17;
            mAxisYawLabel.Text = "yaw (left/right)";
            toolTip.SetToolTip(mAxisYawLabel, "Rotation around the up/down axis.");
            // Set the mControllerChoice...
            this.mControllerChoice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mControllerChoice.FormattingEnabled = true;
            this.mControllerChoice.Location = new System.Drawing.Point(7, 20);
            this.mControllerChoice.Name = "mControllerChoice";
            this.mControllerChoice.Size = new System.Drawing.Size(126, 21);
            this.mControllerChoice.TabIndex = 0;
            toolTip.SetToolTip(this.mControllerChoice, "Changes the current controller - every other setting is for the current controller.");
            this.mControllerChoice.SelectedIndexChanged += new System.EventHandler(this.SelectedControllerChanged);
            // Set the mButton1Joy...
            this.mButton1Joy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton1Joy.FormattingEnabled = true;
            this.mButton1Joy.Location = new System.Drawing.Point(52, 35);
            this.mButton1Joy.Name = "mButton1Joy";
            this.mButton1Joy.Size = new System.Drawing.Size(50, 21);
            this.mButton1Joy.TabIndex = 5;
            toolTip.SetToolTip(this.mButton1Joy, "The virtual joystick to which this input is mapped.");
            this.mButton1Joy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButton2Joy...
            this.mButton2Joy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton2Joy.FormattingEnabled = true;
            this.mButton2Joy.Location = new System.Drawing.Point(52, 91);
            this.mButton2Joy.Name = "mButton2Joy";
            this.mButton2Joy.Size = new System.Drawing.Size(50, 21);
            this.mButton2Joy.TabIndex = 7;
            toolTip.SetToolTip(this.mButton2Joy, "The virtual joystick to which this input is mapped.");
            this.mButton2Joy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButton3Joy...
            this.mButton3Joy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton3Joy.FormattingEnabled = true;
            this.mButton3Joy.Location = new System.Drawing.Point(52, 147);
            this.mButton3Joy.Name = "mButton3Joy";
            this.mButton3Joy.Size = new System.Drawing.Size(50, 21);
            this.mButton3Joy.TabIndex = 9;
            toolTip.SetToolTip(this.mButton3Joy, "The virtual joystick to which this input is mapped.");
            this.mButton3Joy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButton4Joy...
            this.mButton4Joy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton4Joy.FormattingEnabled = true;
            this.mButton4Joy.Location = new System.Drawing.Point(52, 203);
            this.mButton4Joy.Name = "mButton4Joy";
            this.mButton4Joy.Size = new System.Drawing.Size(50, 21);
            this.mButton4Joy.TabIndex = 11;
            toolTip.SetToolTip(this.mButton4Joy, "The virtual joystick to which this input is mapped.");
            this.mButton4Joy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButtonJoystickJoy...
            this.mButtonJoystickJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonJoystickJoy.FormattingEnabled = true;
            this.mButtonJoystickJoy.Location = new System.Drawing.Point(52, 259);
            this.mButtonJoystickJoy.Name = "mButtonJoystickJoy";
            this.mButtonJoystickJoy.Size = new System.Drawing.Size(50, 21);
            this.mButtonJoystickJoy.TabIndex = 13;
            toolTip.SetToolTip(this.mButtonJoystickJoy, "The virtual joystick to which this input is mapped.");
            this.mButtonJoystickJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButtonStartJoy...
            this.mButtonStartJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonStartJoy.FormattingEnabled = true;
            this.mButtonStartJoy.Location = new System.Drawing.Point(52, 315);
            this.mButtonStartJoy.Name = "mButtonStartJoy";
            this.mButtonStartJoy.Size = new System.Drawing.Size(50, 21);
            this.mButtonStartJoy.TabIndex = 15;
            toolTip.SetToolTip(this.mButtonStartJoy, "The virtual joystick to which this input is mapped.");
            this.mButtonStartJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mButtonBumperJoy...
            this.mButtonBumperJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonBumperJoy.FormattingEnabled = true;
            this.mButtonBumperJoy.Location = new System.Drawing.Point(52, 371);
            this.mButtonBumperJoy.Name = "mButtonBumperJoy";
            this.mButtonBumperJoy.Size = new System.Drawing.Size(50, 21);
            this.mButtonBumperJoy.TabIndex = 17;
            toolTip.SetToolTip(this.mButtonBumperJoy, "The virtual joystick to which this input is mapped.");
            this.mButtonBumperJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisZJoy...
            this.mAxisZJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisZJoy.FormattingEnabled = true;
            this.mAxisZJoy.Location = new System.Drawing.Point(52, 194);
            this.mAxisZJoy.Name = "mAxisZJoy";
            this.mAxisZJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisZJoy.TabIndex = 49;
            toolTip.SetToolTip(this.mAxisZJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisZJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYJoy...
            this.mAxisYJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisYJoy.FormattingEnabled = true;
            this.mAxisYJoy.Location = new System.Drawing.Point(52, 118);
            this.mAxisYJoy.Name = "mAxisYJoy";
            this.mAxisYJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisYJoy.TabIndex = 45;
            toolTip.SetToolTip(this.mAxisYJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisYJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisZAxis...
            this.mAxisZAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisZAxis.FormattingEnabled = true;
            this.mAxisZAxis.Location = new System.Drawing.Point(108, 194);
            this.mAxisZAxis.Name = "mAxisZAxis";
            this.mAxisZAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisZAxis.TabIndex = 50;
            toolTip.SetToolTip(this.mAxisZAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisZAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisXJoy...
            this.mAxisXJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisXJoy.FormattingEnabled = true;
            this.mAxisXJoy.Location = new System.Drawing.Point(52, 42);
            this.mAxisXJoy.Name = "mAxisXJoy";
            this.mAxisXJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisXJoy.TabIndex = 41;
            toolTip.SetToolTip(this.mAxisXJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisXJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYAxis...
            this.mAxisYAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisYAxis.FormattingEnabled = true;
            this.mAxisYAxis.Location = new System.Drawing.Point(108, 118);
            this.mAxisYAxis.Name = "mAxisYAxis";
            this.mAxisYAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisYAxis.TabIndex = 46;
            toolTip.SetToolTip(this.mAxisYAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisYAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisXAxis...
            this.mAxisXAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisXAxis.FormattingEnabled = true;
            this.mAxisXAxis.Location = new System.Drawing.Point(108, 42);
            this.mAxisXAxis.Name = "mAxisXAxis";
            this.mAxisXAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisXAxis.TabIndex = 42;
            toolTip.SetToolTip(this.mAxisXAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisXAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisRollJoy...
            this.mAxisRollJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisRollJoy.FormattingEnabled = true;
            this.mAxisRollJoy.Location = new System.Drawing.Point(52, 194);
            this.mAxisRollJoy.Name = "mAxisRollJoy";
            this.mAxisRollJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisRollJoy.TabIndex = 61;
            toolTip.SetToolTip(this.mAxisRollJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisRollJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisPitchJoy...
            this.mAxisPitchJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisPitchJoy.FormattingEnabled = true;
            this.mAxisPitchJoy.Location = new System.Drawing.Point(52, 118);
            this.mAxisPitchJoy.Name = "mAxisPitchJoy";
            this.mAxisPitchJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisPitchJoy.TabIndex = 57;
            toolTip.SetToolTip(this.mAxisPitchJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisPitchJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisRollAxis...
            this.mAxisRollAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisRollAxis.FormattingEnabled = true;
            this.mAxisRollAxis.Location = new System.Drawing.Point(108, 194);
            this.mAxisRollAxis.Name = "mAxisRollAxis";
            this.mAxisRollAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisRollAxis.TabIndex = 62;
            toolTip.SetToolTip(this.mAxisRollAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisRollAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYawJoy...
            this.mAxisYawJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisYawJoy.FormattingEnabled = true;
            this.mAxisYawJoy.Location = new System.Drawing.Point(52, 42);
            this.mAxisYawJoy.Name = "mAxisYawJoy";
            this.mAxisYawJoy.Size = new System.Drawing.Size(50, 21);
            this.mAxisYawJoy.TabIndex = 53;
            toolTip.SetToolTip(this.mAxisYawJoy, "The virtual joystick to which this input is mapped.");
            this.mAxisYawJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisPitchAxis...
            this.mAxisPitchAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisPitchAxis.FormattingEnabled = true;
            this.mAxisPitchAxis.Location = new System.Drawing.Point(108, 118);
            this.mAxisPitchAxis.Name = "mAxisPitchAxis";
            this.mAxisPitchAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisPitchAxis.TabIndex = 58;
            toolTip.SetToolTip(this.mAxisPitchAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisPitchAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYawAxis...
            this.mAxisYawAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mAxisYawAxis.FormattingEnabled = true;
            this.mAxisYawAxis.Location = new System.Drawing.Point(108, 42);
            this.mAxisYawAxis.Name = "mAxisYawAxis";
            this.mAxisYawAxis.Size = new System.Drawing.Size(70, 21);
            this.mAxisYawAxis.TabIndex = 54;
            toolTip.SetToolTip(this.mAxisYawAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mAxisYawAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisZRange...
            this.mAxisZRange.Location = new System.Drawing.Point(133, 221);
            this.mAxisZRange.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.mAxisZRange.Name = "mAxisZRange";
            this.mAxisZRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisZRange.TabIndex = 51;
            toolTip.SetToolTip(this.mAxisZRange, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            this.mAxisZRange.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mAxisZRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYRange...
            this.mAxisYRange.Location = new System.Drawing.Point(133, 145);
            this.mAxisYRange.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.mAxisYRange.Name = "mAxisYRange";
            this.mAxisYRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisYRange.TabIndex = 47;
            toolTip.SetToolTip(this.mAxisYRange, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            this.mAxisYRange.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mAxisYRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisXRange...
            this.mAxisXRange.Location = new System.Drawing.Point(133, 69);
            this.mAxisXRange.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.mAxisXRange.Name = "mAxisXRange";
            this.mAxisXRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisXRange.TabIndex = 43;
            toolTip.SetToolTip(this.mAxisXRange, "How many millimeters away from the origin the controller has to be for this axis to be at its maximum/minimum.");
            this.mAxisXRange.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mAxisXRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisRollRange...
            this.mAxisRollRange.Location = new System.Drawing.Point(133, 221);
            this.mAxisRollRange.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.mAxisRollRange.Name = "mAxisRollRange";
            this.mAxisRollRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisRollRange.TabIndex = 63;
            toolTip.SetToolTip(this.mAxisRollRange, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            this.mAxisRollRange.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.mAxisRollRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisPitchRange...
            this.mAxisPitchRange.Location = new System.Drawing.Point(133, 145);
            this.mAxisPitchRange.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.mAxisPitchRange.Name = "mAxisPitchRange";
            this.mAxisPitchRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisPitchRange.TabIndex = 59;
            toolTip.SetToolTip(this.mAxisPitchRange, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            this.mAxisPitchRange.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.mAxisPitchRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYawRange...
            this.mAxisYawRange.Location = new System.Drawing.Point(133, 69);
            this.mAxisYawRange.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.mAxisYawRange.Name = "mAxisYawRange";
            this.mAxisYawRange.Size = new System.Drawing.Size(45, 20);
            this.mAxisYawRange.TabIndex = 55;
            toolTip.SetToolTip(this.mAxisYawRange, "How many degrees the controller has to be rotated for this axis to be at its maximum/minimum.");
            this.mAxisYawRange.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.mAxisYawRange.ValueChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisZInvert...
            this.mAxisZInvert.AutoSize = true;
            this.mAxisZInvert.Location = new System.Drawing.Point(128, 171);
            this.mAxisZInvert.Name = "mAxisZInvert";
            this.mAxisZInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisZInvert.TabIndex = 48;
            this.mAxisZInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisZInvert, "Whether or not this axis should be inverted.");
            this.mAxisZInvert.UseVisualStyleBackColor = true;
            this.mAxisZInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYInvert...
            this.mAxisYInvert.AutoSize = true;
            this.mAxisYInvert.Location = new System.Drawing.Point(128, 95);
            this.mAxisYInvert.Name = "mAxisYInvert";
            this.mAxisYInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisYInvert.TabIndex = 44;
            this.mAxisYInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisYInvert, "Whether or not this axis should be inverted.");
            this.mAxisYInvert.UseVisualStyleBackColor = true;
            this.mAxisYInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisXInvert...
            this.mAxisXInvert.AutoSize = true;
            this.mAxisXInvert.Location = new System.Drawing.Point(128, 19);
            this.mAxisXInvert.Name = "mAxisXInvert";
            this.mAxisXInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisXInvert.TabIndex = 40;
            this.mAxisXInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisXInvert, "Whether or not this axis should be inverted.");
            this.mAxisXInvert.UseVisualStyleBackColor = true;
            this.mAxisXInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisRollInvert...
            this.mAxisRollInvert.AutoSize = true;
            this.mAxisRollInvert.Location = new System.Drawing.Point(133, 170);
            this.mAxisRollInvert.Name = "mAxisRollInvert";
            this.mAxisRollInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisRollInvert.TabIndex = 60;
            this.mAxisRollInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisRollInvert, "Whether or not this axis should be inverted.");
            this.mAxisRollInvert.UseVisualStyleBackColor = true;
            this.mAxisRollInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisPitchInvert...
            this.mAxisPitchInvert.AutoSize = true;
            this.mAxisPitchInvert.Location = new System.Drawing.Point(133, 94);
            this.mAxisPitchInvert.Name = "mAxisPitchInvert";
            this.mAxisPitchInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisPitchInvert.TabIndex = 56;
            this.mAxisPitchInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisPitchInvert, "Whether or not this axis should be inverted.");
            this.mAxisPitchInvert.UseVisualStyleBackColor = true;
            this.mAxisPitchInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mAxisYawInvert...
            this.mAxisYawInvert.AutoSize = true;
            this.mAxisYawInvert.Location = new System.Drawing.Point(133, 18);
            this.mAxisYawInvert.Name = "mAxisYawInvert";
            this.mAxisYawInvert.Size = new System.Drawing.Size(52, 17);
            this.mAxisYawInvert.TabIndex = 52;
            this.mAxisYawInvert.Text = "invert";
            toolTip.SetToolTip(this.mAxisYawInvert, "Whether or not this axis should be inverted.");
            this.mAxisYawInvert.UseVisualStyleBackColor = true;
            this.mAxisYawInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mJoystickYAxisAxis...
            this.mJoystickYAxisAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYAxisAxis.FormattingEnabled = true;
            this.mJoystickYAxisAxis.Location = new System.Drawing.Point(104, 58);
            this.mJoystickYAxisAxis.Name = "mJoystickYAxisAxis";
            this.mJoystickYAxisAxis.Size = new System.Drawing.Size(70, 21);
            this.mJoystickYAxisAxis.TabIndex = 35;
            toolTip.SetToolTip(this.mJoystickYAxisAxis, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mJoystickYAxisAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set the mTriggerButton...
            this.mTriggerButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTriggerButton.Enabled = false;
            this.mTriggerButton.FormattingEnabled = true;
            this.mTriggerButton.Location = new System.Drawing.Point(184, 42);
            this.mTriggerButton.Name = "mTriggerButton";
            this.mTriggerButton.Size = new System.Drawing.Size(70, 21);
            this.mTriggerButton.TabIndex = 23;
            toolTip.SetToolTip(this.mTriggerButton, "The desired Axis. Not all games support axes 7 and 8, even less axes 9 and up.");
            this.mTriggerButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            // Set up the mUpdateIntervalLabel...
            this.mUpdateIntervalLabel.AutoSize = true;
            this.mUpdateIntervalLabel.Location = new System.Drawing.Point(427, 547);
            this.mUpdateIntervalLabel.Name = "mUpdateIntervalLabel";
            this.mUpdateIntervalLabel.Size = new System.Drawing.Size(101, 13);
            this.mUpdateIntervalLabel.TabIndex = 53;
            this.mUpdateIntervalLabel.Text = "Update interval (ms)";
            toolTip.SetToolTip(this.mUpdateIntervalLabel, resources.GetString("mUpdateIntervalLabel.ToolTip"));
            // Set the mUpdateInterval related stuff...
            this.mUpdateInterval.Location = new System.Drawing.Point(534, 545);
            this.mUpdateInterval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.mUpdateInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.mUpdateInterval.Name = "mUpdateInterval";
            this.mUpdateInterval.Size = new System.Drawing.Size(49, 20);
            this.mUpdateInterval.TabIndex = 54;
            toolTip.SetToolTip(this.mUpdateInterval, resources.GetString("mUpdateInterval.ToolTip"));
            this.mUpdateInterval.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.mUpdateInterval.ValueChanged += new System.EventHandler(this.OnUpdateIntervalChanged);

            // Set the contents of some of the Y axis stuff...
            mJoystickYGroup.Controls.Add(this.mJoystickYTypeAxis);
            mJoystickYGroup.Controls.Add(this.mJoystickYTypeButtons);
            mJoystickYGroup.Controls.Add(this.mJoystickYAxisAxis);
            mJoystickYGroup.Controls.Add(this.mJoystickYAxisJoy);
            mJoystickYGroup.Controls.Add(this.mJoystickYButtonMinButton);
            mJoystickYGroup.Controls.Add(this.mJoystickYButtonMaxButton);
            mJoystickYGroup.Controls.Add(this.mJoystickYButtonMinJoy);
            mJoystickYGroup.Controls.Add(this.mJoystickYButtonMaxJoy);
            mJoystickYGroup.Controls.Add(mJoystickYImage);
            mJoystickYGroup.Controls.Add(mJoystickYDownLabel);
            mJoystickYGroup.Controls.Add(mJoystickYUpLabel);
            mJoystickYGroup.Location = new System.Drawing.Point(192, 19);
            mJoystickYGroup.Name = "groupBox1";
            mJoystickYGroup.Size = new System.Drawing.Size(182, 143);
            mJoystickYGroup.TabIndex = 32;
            mJoystickYGroup.TabStop = false;
            mJoystickYGroup.Text = "Y Axis";
            this.mJoystickYTypeAxis.AutoSize = true;
            this.mJoystickYTypeAxis.Checked = true;
            this.mJoystickYTypeAxis.Location = new System.Drawing.Point(52, 19);
            this.mJoystickYTypeAxis.Name = "mJoystickYTypeAxis";
            this.mJoystickYTypeAxis.Size = new System.Drawing.Size(44, 17);
            this.mJoystickYTypeAxis.TabIndex = 32;
            this.mJoystickYTypeAxis.TabStop = true;
            this.mJoystickYTypeAxis.Text = "Axis";
            this.mJoystickYTypeAxis.UseVisualStyleBackColor = true;
            this.mJoystickYTypeAxis.CheckedChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickYTypeButtons.AutoSize = true;
            this.mJoystickYTypeButtons.Location = new System.Drawing.Point(102, 19);
            this.mJoystickYTypeButtons.Name = "mJoystickYTypeButtons";
            this.mJoystickYTypeButtons.Size = new System.Drawing.Size(61, 17);
            this.mJoystickYTypeButtons.TabIndex = 33;
            this.mJoystickYTypeButtons.Text = "Buttons";
            this.mJoystickYTypeButtons.UseVisualStyleBackColor = true;
            this.mJoystickYAxisJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYAxisJoy.FormattingEnabled = true;
            this.mJoystickYAxisJoy.Location = new System.Drawing.Point(48, 58);
            this.mJoystickYAxisJoy.Name = "mJoystickYAxisJoy";
            this.mJoystickYAxisJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickYAxisJoy.TabIndex = 34;
            this.mJoystickYAxisJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickYButtonMinButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYButtonMinButton.Enabled = false;
            this.mJoystickYButtonMinButton.FormattingEnabled = true;
            this.mJoystickYButtonMinButton.Location = new System.Drawing.Point(104, 85);
            this.mJoystickYButtonMinButton.Name = "mJoystickYButtonMinButton";
            this.mJoystickYButtonMinButton.Size = new System.Drawing.Size(70, 21);
            this.mJoystickYButtonMinButton.TabIndex = 37;
            this.mJoystickYButtonMinButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickYButtonMaxButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYButtonMaxButton.Enabled = false;
            this.mJoystickYButtonMaxButton.FormattingEnabled = true;
            this.mJoystickYButtonMaxButton.Location = new System.Drawing.Point(104, 112);
            this.mJoystickYButtonMaxButton.Name = "mJoystickYButtonMaxButton";
            this.mJoystickYButtonMaxButton.Size = new System.Drawing.Size(70, 21);
            this.mJoystickYButtonMaxButton.TabIndex = 39;
            this.mJoystickYButtonMaxButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickYButtonMinJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYButtonMinJoy.Enabled = false;
            this.mJoystickYButtonMinJoy.FormattingEnabled = true;
            this.mJoystickYButtonMinJoy.Location = new System.Drawing.Point(48, 85);
            this.mJoystickYButtonMinJoy.Name = "mJoystickYButtonMinJoy";
            this.mJoystickYButtonMinJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickYButtonMinJoy.TabIndex = 36;
            this.mJoystickYButtonMinJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mJoystickYButtonMaxJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mJoystickYButtonMaxJoy.Enabled = false;
            this.mJoystickYButtonMaxJoy.FormattingEnabled = true;
            this.mJoystickYButtonMaxJoy.Location = new System.Drawing.Point(48, 112);
            this.mJoystickYButtonMaxJoy.Name = "mJoystickYButtonMaxJoy";
            this.mJoystickYButtonMaxJoy.Size = new System.Drawing.Size(50, 21);
            this.mJoystickYButtonMaxJoy.TabIndex = 38;
            this.mJoystickYButtonMaxJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            mJoystickYImage.Image = ((Image)(resources.GetObject("pictureBox7.Image")));
            mJoystickYImage.Location = new System.Drawing.Point(6, 19);
            mJoystickYImage.Name = "pictureBox7";
            mJoystickYImage.Size = new System.Drawing.Size(40, 50);
            mJoystickYImage.TabIndex = 40;
            mJoystickYImage.TabStop = false;
            mJoystickYDownLabel.AutoSize = true;
            mJoystickYDownLabel.Location = new System.Drawing.Point(6, 115);
            mJoystickYDownLabel.Name = "label15";
            mJoystickYDownLabel.Size = new System.Drawing.Size(35, 13);
            mJoystickYDownLabel.TabIndex = 20;
            mJoystickYDownLabel.Text = "Down";
            mJoystickYUpLabel.AutoSize = true;
            mJoystickYUpLabel.Location = new System.Drawing.Point(6, 88);
            mJoystickYUpLabel.Name = "label16";
            mJoystickYUpLabel.Size = new System.Drawing.Size(21, 13);
            mJoystickYUpLabel.TabIndex = 20;
            mJoystickYUpLabel.Text = "Up";

            // Set the trigger image...
            mTriggerImage.Image = ((Image)(resources.GetObject("pictureBox8.Image")));
            mTriggerImage.Location = new System.Drawing.Point(6, 19);
            mTriggerImage.Name = "pictureBox8";
            mTriggerImage.Size = new System.Drawing.Size(40, 50);
            mTriggerImage.TabIndex = 14;
            mTriggerImage.TabStop = false;

            this.mTriggerTypeButton.AutoSize = true;
            this.mTriggerTypeButton.Location = new System.Drawing.Point(102, 19);
            this.mTriggerTypeButton.Name = "mTriggerTypeButton";
            this.mTriggerTypeButton.Size = new System.Drawing.Size(56, 17);
            this.mTriggerTypeButton.TabIndex = 20;
            this.mTriggerTypeButton.Text = "Button";
            this.mTriggerTypeButton.UseVisualStyleBackColor = true;

            // Sets the contents of some label stuff...
            this.mLabelBase.AutoSize = true;
            this.mLabelBase.Location = new System.Drawing.Point(12, 9);
            this.mLabelBase.Name = "mLabelBase";
            this.mLabelBase.Size = new System.Drawing.Size(195, 13);
            this.mLabelBase.TabIndex = 0;
            this.mLabelBase.Text = "Please place the controllers in the base.";
            this.mLabelBase.Visible = false;

            // Set the button combo boxes...
            this.mButton1Button.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton1Button.FormattingEnabled = true;
            this.mButton1Button.Location = new System.Drawing.Point(108, 35);
            this.mButton1Button.Name = "mButton1Button";
            this.mButton1Button.Size = new System.Drawing.Size(70, 21);
            this.mButton1Button.TabIndex = 6;
            this.mButton1Button.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButton2Button.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton2Button.FormattingEnabled = true;
            this.mButton2Button.Location = new System.Drawing.Point(108, 91);
            this.mButton2Button.Name = "mButton2Button";
            this.mButton2Button.Size = new System.Drawing.Size(70, 21);
            this.mButton2Button.TabIndex = 8;
            this.mButton2Button.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButton3Button.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton3Button.FormattingEnabled = true;
            this.mButton3Button.Location = new System.Drawing.Point(108, 147);
            this.mButton3Button.Name = "mButton3Button";
            this.mButton3Button.Size = new System.Drawing.Size(70, 21);
            this.mButton3Button.TabIndex = 10;
            this.mButton3Button.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButton4Button.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButton4Button.FormattingEnabled = true;
            this.mButton4Button.Location = new System.Drawing.Point(108, 203);
            this.mButton4Button.Name = "mButton4Button";
            this.mButton4Button.Size = new System.Drawing.Size(70, 21);
            this.mButton4Button.TabIndex = 12;
            this.mButton4Button.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButtonJoystickButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonJoystickButton.FormattingEnabled = true;
            this.mButtonJoystickButton.Location = new System.Drawing.Point(108, 259);
            this.mButtonJoystickButton.Name = "mButtonJoystickButton";
            this.mButtonJoystickButton.Size = new System.Drawing.Size(70, 21);
            this.mButtonJoystickButton.TabIndex = 14;
            this.mButtonJoystickButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButtonStartButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonStartButton.FormattingEnabled = true;
            this.mButtonStartButton.Location = new System.Drawing.Point(108, 315);
            this.mButtonStartButton.Name = "mButtonStartButton";
            this.mButtonStartButton.Size = new System.Drawing.Size(70, 21);
            this.mButtonStartButton.TabIndex = 16;
            this.mButtonStartButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mButtonBumperButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mButtonBumperButton.FormattingEnabled = true;
            this.mButtonBumperButton.Location = new System.Drawing.Point(108, 371);
            this.mButtonBumperButton.Name = "mButtonBumperButton";
            this.mButtonBumperButton.Size = new System.Drawing.Size(70, 21);
            this.mButtonBumperButton.TabIndex = 18;
            this.mButtonBumperButton.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);

            // Containing the group stuff...
            this.mPositionGroup.Controls.Add(this.mAxisZInvert);
            this.mPositionGroup.Controls.Add(this.mAxisZJoy);
            this.mPositionGroup.Controls.Add(this.mAxisYInvert);
            this.mPositionGroup.Controls.Add(this.mAxisYJoy);
            this.mPositionGroup.Controls.Add(this.mAxisZRange);
            this.mPositionGroup.Controls.Add(this.mAxisXInvert);
            this.mPositionGroup.Controls.Add(this.mAxisYRange);
            this.mPositionGroup.Controls.Add(this.mAxisZAxis);
            this.mPositionGroup.Controls.Add(this.mAxisXJoy);
            this.mPositionGroup.Controls.Add(this.mAxisYAxis);
            this.mPositionGroup.Controls.Add(mAxisZImage);
            this.mPositionGroup.Controls.Add(this.mAxisXRange);
            this.mPositionGroup.Controls.Add(mAxisYImage);
            this.mPositionGroup.Controls.Add(mAxisZRangeLabel);
            this.mPositionGroup.Controls.Add(this.mAxisXAxis);
            this.mPositionGroup.Controls.Add(mAxisYRangeLabel);
            this.mPositionGroup.Controls.Add(mAxisZLabel);
            this.mPositionGroup.Controls.Add(mAxisXImage);
            this.mPositionGroup.Controls.Add(mAxisYLabel);
            this.mPositionGroup.Controls.Add(mAxisXRangeLabel);
            this.mPositionGroup.Controls.Add(mAxisXLabel);
            this.mPositionGroup.Location = new System.Drawing.Point(203, 242);
            this.mPositionGroup.Name = "mPositionGroup";
            this.mPositionGroup.Size = new System.Drawing.Size(186, 249);
            this.mPositionGroup.TabIndex = 40;
            this.mPositionGroup.TabStop = false;
            this.mPositionGroup.Text = "Position";
            this.mButtonsGroup.Controls.Add(mButton1Image);
            this.mButtonsGroup.Controls.Add(mButton2Image);
            this.mButtonsGroup.Controls.Add(mButton3Image);
            this.mButtonsGroup.Controls.Add(mButton4Image);
            this.mButtonsGroup.Controls.Add(mButtonBumperImage);
            this.mButtonsGroup.Controls.Add(this.mButtonBumperButton);
            this.mButtonsGroup.Controls.Add(mButtonJoystickImage);
            this.mButtonsGroup.Controls.Add(this.mButtonBumperJoy);
            this.mButtonsGroup.Controls.Add(mButtonStartImage);
            this.mButtonsGroup.Controls.Add(this.mButtonStartButton);
            this.mButtonsGroup.Controls.Add(mButton1Label);
            this.mButtonsGroup.Controls.Add(this.mButtonStartJoy);
            this.mButtonsGroup.Controls.Add(mButton2Label);
            this.mButtonsGroup.Controls.Add(this.mButtonJoystickButton);
            this.mButtonsGroup.Controls.Add(mButton3Label);
            this.mButtonsGroup.Controls.Add(this.mButtonJoystickJoy);
            this.mButtonsGroup.Controls.Add(mButton4Label);
            this.mButtonsGroup.Controls.Add(this.mButton4Button);
            this.mButtonsGroup.Controls.Add(mButtonJoystickLabel);
            this.mButtonsGroup.Controls.Add(this.mButton4Joy);
            this.mButtonsGroup.Controls.Add(mButtonStartLabel);
            this.mButtonsGroup.Controls.Add(this.mButton3Button);
            this.mButtonsGroup.Controls.Add(mButtonBumperLabel);
            this.mButtonsGroup.Controls.Add(this.mButton3Joy);
            this.mButtonsGroup.Controls.Add(this.mButton1Joy);
            this.mButtonsGroup.Controls.Add(this.mButton2Button);
            this.mButtonsGroup.Controls.Add(this.mButton1Button);
            this.mButtonsGroup.Controls.Add(this.mButton2Joy);
            this.mButtonsGroup.Location = new System.Drawing.Point(12, 68);
            this.mButtonsGroup.Name = "mButtonsGroup";
            this.mButtonsGroup.Size = new System.Drawing.Size(185, 412);
            this.mButtonsGroup.TabIndex = 5;
            this.mButtonsGroup.TabStop = false;
            this.mButtonsGroup.Text = "Buttons";
            this.mJoystickGroup.Controls.Add(mJoystickYGroup);
            this.mJoystickGroup.Controls.Add(mJoystickXGroup);
            this.mJoystickGroup.Location = new System.Drawing.Point(203, 68);
            this.mJoystickGroup.Name = "mJoystickGroup";
            this.mJoystickGroup.Size = new System.Drawing.Size(380, 168);
            this.mJoystickGroup.TabIndex = 47;
            this.mJoystickGroup.TabStop = false;
            this.mJoystickGroup.Text = "Analog Stick";
            this.mControlGroup.Controls.Add(this.mControllerChoice);
            this.mControlGroup.Controls.Add(mSaveButton);
            this.mControlGroup.Controls.Add(mLoadButton);
            this.mControlGroup.Controls.Add(mOriginButton);
            this.mControlGroup.Controls.Add(mAboutButton);
            this.mControlGroup.Location = new System.Drawing.Point(12, 12);
            this.mControlGroup.Name = "mControlGroup";
            this.mControlGroup.Size = new System.Drawing.Size(571, 50);
            this.mControlGroup.TabIndex = 1;
            this.mControlGroup.TabStop = false;
            this.mControlGroup.Text = "Control";
            this.mRotationGroup.Controls.Add(this.mAxisRollInvert);
            this.mRotationGroup.Controls.Add(this.mAxisRollJoy);
            this.mRotationGroup.Controls.Add(this.mAxisPitchInvert);
            this.mRotationGroup.Controls.Add(this.mAxisPitchJoy);
            this.mRotationGroup.Controls.Add(this.mAxisRollRange);
            this.mRotationGroup.Controls.Add(this.mAxisYawInvert);
            this.mRotationGroup.Controls.Add(this.mAxisPitchRange);
            this.mRotationGroup.Controls.Add(this.mAxisRollAxis);
            this.mRotationGroup.Controls.Add(this.mAxisYawJoy);
            this.mRotationGroup.Controls.Add(this.mAxisPitchAxis);
            this.mRotationGroup.Controls.Add(mAxisRollImage);
            this.mRotationGroup.Controls.Add(this.mAxisYawRange);
            this.mRotationGroup.Controls.Add(mAxisPitchImage);
            this.mRotationGroup.Controls.Add(mAxisRollRangeLabel);
            this.mRotationGroup.Controls.Add(this.mAxisYawAxis);
            this.mRotationGroup.Controls.Add(mAxisPitchRangeLabel);
            this.mRotationGroup.Controls.Add(mAxisRollLabel);
            this.mRotationGroup.Controls.Add(mAxisYawImage);
            this.mRotationGroup.Controls.Add(mAxisPitchLabel);
            this.mRotationGroup.Controls.Add(mAxisYawRangeLabel);
            this.mRotationGroup.Controls.Add(mAxisYawLabel);
            this.mRotationGroup.Location = new System.Drawing.Point(395, 242);
            this.mRotationGroup.Name = "mRotationGroup";
            this.mRotationGroup.Size = new System.Drawing.Size(188, 249);
            this.mRotationGroup.TabIndex = 52;
            this.mRotationGroup.TabStop = false;
            this.mRotationGroup.Text = "Rotation";
            this.mTriggerGroup.Controls.Add(this.mTriggerFullAxis);
            this.mTriggerGroup.Controls.Add(this.mTriggerAxisInvert);
            this.mTriggerGroup.Controls.Add(this.mTriggerTypeAxis);
            this.mTriggerGroup.Controls.Add(mTriggerImage);
            this.mTriggerGroup.Controls.Add(this.mTriggerAxis);
            this.mTriggerGroup.Controls.Add(this.mTriggerJoy);
            this.mTriggerGroup.Controls.Add(this.mTriggerTypeButton);
            this.mTriggerGroup.Controls.Add(this.mTriggerButton);
            this.mTriggerGroup.Location = new System.Drawing.Point(12, 497);
            this.mTriggerGroup.Name = "mTriggerGroup";
            this.mTriggerGroup.Size = new System.Drawing.Size(283, 74);
            this.mTriggerGroup.TabIndex = 19;
            this.mTriggerGroup.TabStop = false;
            this.mTriggerGroup.Text = "Trigger";
            // Set up the rest of the trigger stuff...
            this.mTriggerAxisInvert.AutoSize = true;
            this.mTriggerAxisInvert.Location = new System.Drawing.Point(164, 19);
            this.mTriggerAxisInvert.Name = "mTriggerAxisInvert";
            this.mTriggerAxisInvert.Size = new System.Drawing.Size(52, 17);
            this.mTriggerAxisInvert.TabIndex = 48;
            this.mTriggerAxisInvert.Text = "invert";
            this.mTriggerAxisInvert.UseVisualStyleBackColor = true;
            this.mTriggerAxisInvert.CheckStateChanged += new System.EventHandler(this.UpdateBindings);
            this.mTriggerTypeAxis.AutoSize = true;
            this.mTriggerTypeAxis.Checked = true;
            this.mTriggerTypeAxis.Location = new System.Drawing.Point(52, 19);
            this.mTriggerTypeAxis.Name = "mTriggerTypeAxis";
            this.mTriggerTypeAxis.Size = new System.Drawing.Size(44, 17);
            this.mTriggerTypeAxis.TabIndex = 19;
            this.mTriggerTypeAxis.TabStop = true;
            this.mTriggerTypeAxis.Text = "Axis";
            this.mTriggerTypeAxis.UseVisualStyleBackColor = true;
            this.mTriggerTypeAxis.CheckedChanged += new System.EventHandler(this.UpdateBindings);
            this.mTriggerAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTriggerAxis.FormattingEnabled = true;
            this.mTriggerAxis.Location = new System.Drawing.Point(108, 42);
            this.mTriggerAxis.Name = "mTriggerAxis";
            this.mTriggerAxis.Size = new System.Drawing.Size(70, 21);
            this.mTriggerAxis.TabIndex = 22;
            this.mTriggerAxis.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mTriggerJoy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mTriggerJoy.FormattingEnabled = true;
            this.mTriggerJoy.Location = new System.Drawing.Point(52, 42);
            this.mTriggerJoy.Name = "mTriggerJoy";
            this.mTriggerJoy.Size = new System.Drawing.Size(50, 21);
            this.mTriggerJoy.TabIndex = 21;
            this.mTriggerJoy.SelectedIndexChanged += new System.EventHandler(this.UpdateBindings);
            this.mTriggerFullAxis.AutoSize = true;
            this.mTriggerFullAxis.Location = new System.Drawing.Point(222, 19);
            this.mTriggerFullAxis.Name = "mTriggerFullAxis";
            this.mTriggerFullAxis.Size = new System.Drawing.Size(60, 17);
            this.mTriggerFullAxis.TabIndex = 49;
            this.mTriggerFullAxis.Text = "full axis";
            this.mTriggerFullAxis.UseVisualStyleBackColor = true;
            this.mTriggerFullAxis.CheckStateChanged += new System.EventHandler(this.UpdateBindings);

            // Set form stuff...
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 577);
            this.Controls.Add(this.mUpdateInterval);
            this.Controls.Add(this.mUpdateIntervalLabel);
            this.Controls.Add(this.mTriggerGroup);
            this.Controls.Add(this.mControlGroup);
            this.Controls.Add(this.mJoystickGroup);
            this.Controls.Add(this.mButtonsGroup);
            this.Controls.Add(this.mRotationGroup);
            this.Controls.Add(this.mPositionGroup);
            this.Controls.Add(this.mLabelBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Razer Hydra PPJoy DirectInput Wrapper";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnClose);
            this.Shown += new System.EventHandler(this.OnOpen);
            ((System.ComponentModel.ISupportInitialize)(mButton1Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mButton2Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mButton3Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonBumperImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonJoystickImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mButtonStartImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mJoystickXImage)).EndInit();
            mJoystickXGroup.ResumeLayout(false);
            mJoystickXGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mButton4Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisXImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisYImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisZImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisRollImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisPitchImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mAxisYawImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisZRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisYRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisXRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisRollRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisPitchRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mAxisYawRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUpdateInterval)).EndInit();
            mJoystickYGroup.ResumeLayout(false);
            mJoystickYGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mJoystickYImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTriggerImage)).EndInit();
            this.mPositionGroup.ResumeLayout(false);
            this.mPositionGroup.PerformLayout();
            this.mButtonsGroup.ResumeLayout(false);
            this.mButtonsGroup.PerformLayout();
            this.mJoystickGroup.ResumeLayout(false);
            this.mControlGroup.ResumeLayout(false);
            this.mRotationGroup.ResumeLayout(false);
            this.mRotationGroup.PerformLayout();
            this.mTriggerGroup.ResumeLayout(false);
            this.mTriggerGroup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnAboutClicked(object sender, System.EventArgs e)
        {
            // The using block disposes the About dialog once ShowDialog returns.
            using (AboutForm about = new AboutForm())
            {
                about.ShowDialog();
            }
        }

        private void SelectedControllerChanged(object sender, System.EventArgs e)
        {
            // Before setup is done, a selection change has nothing to load from, so it is ignored.
            if (mInitialized)
            {
                ApplySettings();
            }
        }

        private void InitComboBoxes()
        {
            // Some control setup...
            mControllerChoice.Items.Clear();
            mControllerChoice.Items.Add("left controller");
            mControllerChoice.Items.Add("right controller");
            // Setting index 0 raises SelectedIndexChanged, which SelectedControllerChanged drops
            // while mInitialized is false.
            mControllerChoice.SelectedIndex = 0;

            // Each binding pairs a joystick list with a button or axis list. The trigger gets both
            // an axis and a button list because it can work either way.
            Module1.InitJoystickComboBox(mButton1Joy);
            Module1.InitButtonComboBox(mButton1Button);
            Module1.InitJoystickComboBox(mButton2Joy);
            Module1.InitButtonComboBox(mButton2Button);
            Module1.InitJoystickComboBox(mButton3Joy);
            Module1.InitButtonComboBox(mButton3Button);
            Module1.InitJoystickComboBox(mButton4Joy);
            Module1.InitButtonComboBox(mButton4Button);
            Module1.InitJoystickComboBox(mButtonJoystickJoy);
            Module1.InitButtonComboBox(mButtonJoystickButton);
            Module1.InitJoystickComboBox(mButtonStartJoy);
            Module1.InitButtonComboBox(mButtonStartButton);
            Module1.InitJoystickComboBox(mButtonBumperJoy);
            Module1.InitButtonComboBox(mButtonBumperButton);
            Module1.InitJoystickComboBox(mAxisXJoy);
            Module1.InitAxisComboBox(mAxisXAxis);
            Module1.InitJoystickComboBox(mAxisYJoy);
            Module1.InitAxisComboBox(mAxisYAxis);
            Module1.InitJoystickComboBox(mAxisZJoy);
            Module1.InitAxisComboBox(mAxisZAxis);
            Module1.InitJoystickComboBox(mAxisPitchJoy);
            Module1.InitAxisComboBox(mAxisPitchAxis);
            Module1.InitJoystickComboBox(mAxisYawJoy);
            Module1.InitAxisComboBox(mAxisYawAxis);
            Module1.InitJoystickComboBox(mAxisRollJoy);
            Module1.InitAxisComboBox(mAxisRollAxis);
            Module1.InitJoystickComboBox(mJoystickXAxisJoy);
            Module1.InitAxisComboBox(mJoystickXAxisAxis);
            Module1.InitJoystickComboBox(mJoystickXButtonMinJoy);
            Module1.InitButtonComboBox(mJoystickXButtonMinButton);
            Module1.InitJoystickComboBox(mJoystickXButtonMaxJoy);
            Module1.InitButtonComboBox(mJoystickXButtonMaxButton);
            Module1.InitJoystickComboBox(mJoystickYAxisJoy);
            Module1.InitAxisComboBox(mJoystickYAxisAxis);
            Module1.InitJoystickComboBox(mJoystickYButtonMinJoy);
            Module1.InitButtonComboBox(mJoystickYButtonMinButton);
            Module1.InitJoystickComboBox(mJoystickYButtonMaxJoy);
            Module1.InitButtonComboBox(mJoystickYButtonMaxButton);
            Module1.InitJoystickComboBox(mTriggerJoy);
            Module1.InitAxisComboBox(mTriggerAxis);
            Module1.InitButtonComboBox(mTriggerButton);
        }

        private bool IsCurrentControllerLeft()
        {
            // Index 0 is the left controller and 1 the right, matching the item order added in
            // InitComboBoxes.
            return (mControllerChoice.SelectedIndex == 0);
        }

        private unsafe void ApplySettings()
        {
            // Set before any control is written so the events fired below are raised while the
            // flag is true.
            mIgnoreBindingChanges = true;
            // Selects the current controller's record, e.g. index 1 (right) lands one
            // ControllerMapping past the start of the block.
            ControllerMapping* controller = (ControllerMapping*)((byte*)mJoystickManagement + sizeof(ControllerMapping) * mControllerChoice.SelectedIndex);
            // Stored joystick numbers are shifted by one to become list indices, so a stored -1
            // selects item 0 and a stored 0 selects item 1. Button and axis numbers are used as
            // indices unchanged.
            mButton1Joy.SelectedIndex = controller->Button1Joystick + 1;
            mButton1Button.SelectedIndex = controller->Button1Button;
            mButton2Joy.SelectedIndex = controller->Button2Joystick + 1;
            mButton2Button.SelectedIndex = controller->Button2Button;
            mButton3Joy.SelectedIndex = controller->Button3Joystick + 1;
            mButton3Button.SelectedIndex = controller->Button3Button;
            mButton4Joy.SelectedIndex = controller->Button4Joystick + 1;
            mButton4Button.SelectedIndex = controller->Button4Button;
            mButtonJoystickJoy.SelectedIndex = controller->JoystickButtonJoystick + 1;
            mButtonJoystickButton.SelectedIndex = controller->JoystickButtonButton;
            mButtonStartJoy.SelectedIndex = controller->StartButtonJoystick + 1;
            mButtonStartButton.SelectedIndex = controller->StartButtonButton;
            mButtonBumperJoy.SelectedIndex = controller->BumperButtonJoystick + 1;
            mButtonBumperButton.SelectedIndex = controller->BumperButtonButton;
            mAxisXJoy.SelectedIndex = controller->AxisXJoystick + 1;
            mAxisXAxis.SelectedIndex = controller->AxisXAxis;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's limits,
            // so stored ranges must lie in 0 to 1000 here and 0 to 180 for the rotation axes.
            mAxisXRange.Value = controller->AxisXRange;
            mAxisXInvert.Checked = controller->AxisXInvert;
            mAxisYJoy.SelectedIndex = controller->AxisYJoystick + 1;
            mAxisYAxis.SelectedIndex = controller->AxisYAxis;
            mAxisYRange.Value = controller->AxisYRange;
            mAxisYInvert.Checked = controller->AxisYInvert;
            mAxisZJoy.SelectedIndex = controller->AxisZJoystick + 1;
            mAxisZAxis.SelectedIndex = controller->AxisZAxis;
            mAxisZRange.Value = controller->AxisZRange;
            mAxisZInvert.Checked = controller->AxisZInvert;
            mAxisPitchJoy.SelectedIndex = controller->AxisPitchJoystick + 1;
            mAxisPitchAxis.SelectedIndex = controller->AxisPitchAxis;
            mAxisPitchRange.Value = controller->AxisPitchRange;
            mAxisPitchInvert.Checked = controller->AxisPitchInvert;
            mAxisYawJoy.SelectedIndex = controller->AxisYawJoystick + 1;
            mAxisYawAxis.SelectedIndex = controller->AxisYawAxis;
            mAxisYawRange.Value = controller->AxisYawRange;
            mAxisYawInvert.Checked = controller->AxisYawInvert;
            mAxisRollJoy.SelectedIndex = controller->AxisRollJoystick + 1;
            mAxisRollAxis.SelectedIndex = controller->AxisRollAxis;
            mAxisRollRange.Value = controller->AxisRollRange;
            mAxisRollInvert.Checked = controller->AxisRollInvert;
            // A nonzero type means axis mode and zero means button mode. Both radio buttons are
            // set explicitly so the pair matches the record.
            mJoystickXTypeAxis.Checked = (controller->JoystickXType != 0);
            mJoystickXTypeButtons.Checked = (controller->JoystickXType == 0);
            if (controller->JoystickXType != 0)
            {
                mJoystickXAxisJoy.SelectedIndex = controller->JoystickXJoystick + 1;
                mJoystickXAxisAxis.SelectedIndex = controller->JoystickXAxis;
            }
            else
            {
                // In button mode the JoystickXJoystick and JoystickXAxis fields hold the joystick
                // and button for the Left (min) direction. The Right (max) direction has its own
                // fields.
                mJoystickXButtonMinJoy.SelectedIndex = controller->JoystickXJoystick + 1;
                mJoystickXButtonMinButton.SelectedIndex = controller->JoystickXAxis;
                mJoystickXButtonMaxJoy.SelectedIndex = controller->JoystickXMaxJoystick + 1;
                mJoystickXButtonMaxButton.SelectedIndex = controller->JoystickXMaxButton;
            }
            mJoystickYTypeAxis.Checked = (controller->JoystickYType != 0);
            mJoystickYTypeButtons.Checked = (controller->JoystickYType == 0);
            if (controller->JoystickYType != 0)
            {
                mJoystickYAxisJoy.SelectedIndex = controller->JoystickYJoystick + 1;
                mJoystickYAxisAxis.SelectedIndex = controller->JoystickYAxis;
            }
            else
            {
                mJoystickYButtonMinJoy.SelectedIndex = controller->JoystickYJoystick + 1;
                mJoystickYButtonMinButton.SelectedIndex = controller->JoystickYAxis;
                mJoystickYButtonMaxJoy.SelectedIndex = controller->JoystickYMaxJoystick + 1;
                mJoystickYButtonMaxButton.SelectedIndex = controller->JoystickYMaxButton;
            }
            mTriggerTypeAxis.Checked = (controller->TriggerType != 0);
            mTriggerTypeButton.Checked = (controller->TriggerType == 0);
            if (controller->TriggerType != 0)
            {
                mTriggerJoy.SelectedIndex = controller->TriggerJoystick + 1;
                mTriggerAxis.SelectedIndex = controller->TriggerAxis;
                mTriggerAxisInvert.Checked = controller->TriggerAxisInvert;
                mTriggerFullAxis.Checked = controller->TriggerFullAxis;
            }
            else
            {
                // Button mode reuses TriggerJoystick and TriggerAxis, and the shared mTriggerJoy
                // list serves both modes.
                mTriggerJoy.SelectedIndex = controller->TriggerJoystick + 1;
                mTriggerButton.SelectedIndex = controller->TriggerAxis;
            }
            // Runs after the radio buttons are set so the enabled controls match the loaded mode.
            ProcessRadioButtons();
            mIgnoreBindingChanges = false;
        }

        /// <summary>
        /// Enables only the controls of the chosen mode for the trigger and each stick axis.
        /// mTriggerJoy is left alone because both trigger modes use it.
        /// </summary>
        private void ProcessRadioButtons()
        {
            mTriggerAxis.Enabled = mTriggerTypeAxis.Checked;
            mTriggerButton.Enabled = !mTriggerTypeAxis.Checked;
            mTriggerAxisInvert.Enabled = mTriggerTypeAxis.Checked;
            mTriggerFullAxis.Enabled = mTriggerTypeAxis.Checked;
            mJoystickXAxisJoy.Enabled = mJoystickXTypeAxis.Checked;
            mJoystickXAxisAxis.Enabled = mJoystickXTypeAxis.Checked;
            mJoystickXButtonMinJoy.Enabled = !mJoystickXTypeAxis.Checked;
            mJoystickXButtonMinButton.Enabled = !mJoystickXTypeAxis.Checked;
            mJoystickXButtonMaxJoy.Enabled = !mJoystickXTypeAxis.Checked;
            mJoystickXButtonMaxButton.Enabled = !mJoystickXTypeAxis.Checked;
            mJoystickYAxisJoy.Enabled = mJoystickYTypeAxis.Checked;
            mJoystickYAxisAxis.Enabled = mJoystickYTypeAxis.Checked;
            mJoystickYButtonMinJoy.Enabled = !mJoystickYTypeAxis.Checked;
            mJoystickYButtonMinButton.Enabled = !mJoystickYTypeAxis.Checked;
            mJoystickYButtonMaxJoy.Enabled = !mJoystickYTypeAxis.Checked;
            mJoystickYButtonMaxButton.Enabled = !mJoystickYTypeAxis.Checked;
        }

        private void OnUpdateIntervalChanged(object sender, System.EventArgs e)
        {
            decimal val = mUpdateInterval.Value;
            // The control allows whole numbers from 1 to 1000, so the conversion gives whole
            // milliseconds, e.g. 16 gives a 16 ms tick.
            mTimer.Interval = System.Convert.ToInt32(val);
        }

        private void OnSetOriginClicked(object sender, System.EventArgs e)
        {
            // The field holds the dialog while it is modal. The using block disposes it after
            // ShowDialog returns.
            using (mSetOriginForm = new SetOriginForm())
            {
                // FormClosed fires before ShowDialog returns, so the field is already null when
                // the using block disposes the dialog.
                mSetOriginForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(OnSetOriginClosed);
                mSetOriginForm.ShowDialog();
            }
        }

        private void OnSetOriginClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            mSetOriginForm = null;
        }

        private void DisplayBaseMessage(bool display)
        {
            // Passing true hides every settings group and the interval controls and shows only the
            // prompt in mLabelBase; false reverses this.
            mControlGroup.Visible = !display;
            mButtonsGroup.Visible = !display;
            mJoystickGroup.Visible = !display;
            mPositionGroup.Visible = !display;
            mRotationGroup.Visible = !display;
            mTriggerGroup.Visible = !display;
            mUpdateIntervalLabel.Visible = !display;
            mUpdateInterval.Visible = !display;
            mLabelBase.Visible = display;
        }

        private unsafe bool SaveSettings(std.basic_string* filename)
        {
            // Uses the same offset as ApplySettings, so only the selected controller's record is
            // written. It returns whatever bool Module1.SaveControllerMapping returns.
            return Module1.SaveControllerMapping((ControllerMapping*)((byte*)mJoystickManagement + sizeof(ControllerMapping) * mControllerChoice.SelectedIndex), filename);
        }
    }
}
