/*
 * A test helper that starts the real Form1 with an empty temporary output folder and reaches its
 * private controls and methods through reflection to set values and click buttons. A modal dialog
 * blocks the code that opened it. OnDialog therefore polls the open forms from a UI timer, which
 * keeps ticking inside the dialog's own message loop, and answers the dialog from there. PumpUntil
 * processes messages until a condition holds or time runs out.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Screen_Capture;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Drives the real Form1 through its controls, as a user does, in the folder the program starts in.
static class TestApp
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static Form1 Start(bool keepConfig = false)
    {
        // Relative names such as config.xml now resolve beside the test binaries, so deleting it
        // makes Form1 start from defaults.
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        if (!keepConfig) File.Delete("config.xml");
        Form1 form = new Form1();
        form.Show();
        Application.DoEvents();
        // Each run writes into its own new folder, so files from earlier runs are never read back.
        if (!keepConfig) Get<TextBox>(form, "textBoxFilePath").Text = NewFolder();
        return form;
    }

    public static string NewFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "sc-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    /// <summary>
    /// Any includes NonPublic, so designer fields stay reachable; a misspelt name makes GetField
    /// return null and this line throw.
    /// </summary>
    public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
    public static object Call(object o, Type type, string method, params object[] args) => type.GetMethod(method, Any).Invoke(o, args);
    public static void Click(object form, string button) => Get<Button>(form, button).PerformClick();

    public static void Capture(Form1 form, string mode)
    {
        Get<ComboBox>(form, "comboBox1").SelectedItem = mode;
        Click(form, "button1");
    }

    public static string HtmlDir(Form1 form) => Path.Combine(Get<TextBox>(form, "textBoxFilePath").Text, "html");
    public static string Read(Form1 form, string file) => File.ReadAllText(Path.Combine(HtmlDir(form), file), Encoding.GetEncoding("Shift_JIS"));

    // Answers the next dialog whose class has this name, once it is shown.
    public static void OnDialog(string typeName, Action<Form> answer)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // Visible skips a dialog that exists but is not yet shown.
            Form dialog = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
            if (dialog == null) return;
            // The timer is disposed before answering, so it acts only once.
            timer.Dispose();
            answer(dialog);
        };
        timer.Start();
    }

    // Closes the next message box with this answer; the returned function gives its text.
    public static Func<string> OnMessageBox(DialogResult answer = DialogResult.OK)
    {
        string text = null;
        // Setting DialogResult on a modal form closes it.
        OnDialog("MessageBoxForm", box => { text = Get<string>(box, "msgbox_text"); box.DialogResult = answer; });
        return () => text;
    }

    public static void PumpUntil(Func<bool> done, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        // A timeout returns silently, so callers must check their condition again.
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }
}
