using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using My05HydraReading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The program's window, opened as Module1.Main opens it, with the device stand-ins pointed at a folder of the test's.
internal sealed class Window : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), "hydra-tests-" + Guid.NewGuid().ToString("N"));
    public readonly MainForm Form;

    public Window(params string[] controllers)
    {
        Directory.CreateDirectory(Folder);
        Environment.SetEnvironmentVariable("PPJOY_DIR", Folder);
        Environment.SetEnvironmentVariable("SIXENSE_STATE", Path.Combine(Folder, "state"));
        // Written before the form opens, so its first read already finds the controllers.
        State(controllers);
        Form = new MainForm();
        Form.Show();
        // Lets the form handle its show and load messages before the test drives it.
        Application.DoEvents();
    }

    // The SIXENSE_STATE file: a line a controller.
    public void State(params string[] controllers)
    {
        File.WriteAllLines(Path.Combine(Folder, "state"), controllers);
    }

    public T Get<T>(string name)
    {
        // The controls are private fields, so reflection reaches them by name.
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public object Call(string name, params object[] args)
    {
        return typeof(MainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
    }

    public void Select(string combo, int index)
    {
        Get<ComboBox>(combo).SelectedIndex = index;
    }

    // Mono's reflection can't read a pointer field: a method of the form's own reads it.
    public unsafe ControllerMapping* Mapping(int controller)
    {
        // Owned by MainForm with visibility checks skipped, so the method may load the private
        // field.
        DynamicMethod read = new DynamicMethod("Read", typeof(IntPtr), new[] { typeof(MainForm) }, typeof(MainForm), true);
        ILGenerator il = read.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, typeof(MainForm).GetField("mJoystickManagement", BindingFlags.NonPublic | BindingFlags.Instance));
        il.Emit(OpCodes.Ret);
        // The field points at an array of mappings, 0 for left and 1 for right; the returned
        // pointer reads the live structs.
        return (ControllerMapping*)((byte*)(IntPtr)read.Invoke(null, new object[] { Form }) + sizeof(ControllerMapping) * controller);
    }

    private unsafe delegate bool FileMethod(std.basic_string* filename);

    // Saves (or loads) the current controller's bindings through the window, with the name as the program hands it on.
    public unsafe bool SaveOrLoad(string method, string path)
    {
        std.basic_string filename;
        IntPtr name = Marshal.StringToHGlobalAnsi(path);
        Module1.ConstructString(&filename, (sbyte*)name);
        Marshal.FreeHGlobal(name);
        MethodInfo handler = typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
        bool done = ((FileMethod)Delegate.CreateDelegate(typeof(FileMethod), Form, handler))(&filename);
        // Every string built with ConstructString is handed back to DestroyString.
        Module1.DestroyString(&filename);
        return done;
    }

    // One timer tick; then the state that PPJoy joystick n got.
    public byte[] Tick(int joystick)
    {
        // The handler is called directly, so no timer has to fire.
        Call("OnTimerTick", Form, EventArgs.Empty);
        return File.ReadAllBytes(Path.Combine(Folder, "PPJoyIOCTL" + joystick));
    }

    // A line of the state file: enabled controller of hand 1 (left) or 2 (right).
    public static string Controller(int hand, bool docked = false, float x = 0, uint buttons = 0, string rotation = "1 0 0 0 1 0 0 0 1", float stickX = 0, float stickY = 0, float trigger = 0)
    {
        // Invariant formatting keeps the decimal point a dot in any culture. Fields: enabled,
        // docked, hand, x y z, nine rotation values, stick x and y, trigger, buttons.
        return FormattableString.Invariant($"1 {(docked ? 1 : 0)} {hand} {x} 0 0 {rotation} {stickX} {stickY} {trigger} {buttons}");
    }

    public static int Axis(byte[] state, int axis)
    {
        // Axes are 32-bit values from byte 5 onward, 4 bytes each; button n is the byte at 38 + n.
        return BitConverter.ToInt32(state, 5 + 4 * axis);
    }

    public void Dispose()
    {
        // The form is closed and disposed before its folder is deleted.
        Form.Close();
        Form.Dispose();
        Directory.Delete(Folder, true);
    }
}
