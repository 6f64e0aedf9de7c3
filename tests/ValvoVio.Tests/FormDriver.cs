using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ValvoVio;

/// <summary>
/// Drives the editor's own MainForm: one shown form per test on its own STA thread, its fields,
/// handlers and modal dialogs reached as the program reaches them.
/// </summary>
internal static class FormDriver
{
    private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>
    /// A 1.4 digital monitor: DEL A0B1, 1920 x 1080 preferred timing, range limits, product name
    /// and serial number descriptors.
    /// </summary>
    public static readonly byte[] Sample = Hex(
        "00ffffffffffff0010acb1a040e201000c190104a5351e782aee91a3544c9926" +
        "0f5054210800d1c08100b30001010101010101010101023a801871382d40582c" +
        "4500132a2100001e000000fd00384c1e5311000a202020202020000000fc0054" +
        "455354204d4f4e49544f520a000000ff00534e31323334350a20202020200013");

    public static byte[] Hex(string hex)
    {
        return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
    }

    public static void WithForm(Action<MainForm> test)
    {
        ExceptionDispatchInfo error = null;
        Thread thread = new Thread(() =>
        {
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Application.DoEvents();
                    test(form);
                }
            }
            catch (Exception e)
            {
                error = ExceptionDispatchInfo.Capture(e is TargetInvocationException ? e.InnerException : e);
            }
        });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the form did not answer within a minute");
        error?.Throw();
    }

    public static T Get<T>(this MainForm form, string field)
    {
        return (T)typeof(MainForm).GetField(field, Members).GetValue(form);
    }

    public static void Set(this MainForm form, string field, object value)
    {
        typeof(MainForm).GetField(field, Members).SetValue(form, value);
    }

    public static object Call(this MainForm form, string method, params object[] args)
    {
        return typeof(MainForm).GetMethod(method, Members).Invoke(form, args);
    }

    /// <summary>
    /// A handler wired by the layout, called as the control calls it.
    /// </summary>
    public static void Raise(this MainForm form, string handler)
    {
        form.Call(handler, form, EventArgs.Empty);
    }

    public static string Field(this MainForm form, string control)
    {
        return form.Get<Control>(control).Text;
    }

    public static bool Checked(this MainForm form, string control)
    {
        object box = form.Get<object>(control);
        return box is CheckBox ? ((CheckBox)box).Checked : box is RadioButton ? ((RadioButton)box).Checked : ((ToolStripMenuItem)box).Checked;
    }

    /// <summary>
    /// Types into a box, then validates it as leaving it does.
    /// </summary>
    public static void Edit(this MainForm form, string box, string text, string handler)
    {
        form.Get<TextBox>(box).Text = text;
        form.Raise(handler);
    }

    public static unsafe byte[] Table(this MainForm form)
    {
        byte[] table = new byte[form.mTableSize_UL];
        Marshal.Copy((IntPtr)form.mpTable, table, 0, table.Length);
        return table;
    }

    public static void Open(this MainForm form, byte[] table)
    {
        Assert.True((bool)form.Call("LoadTable", table));
    }

    /// <summary>
    /// Runs Answer on the next dialog of type T once it is shown, from inside its modal loop.
    /// </summary>
    public static void OnDialog<T>(Action<T> Answer) where T : Form
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is MainForm));
            if (dialog != null)
            {
                timer.Stop();
                Answer(dialog);
            }
        };
        timer.Start();
    }

    public static TControl Find<TControl>(this Form dialog, string name) where TControl : Control
    {
        return (TControl)dialog.Controls.Find(name, true).Single();
    }

    public static byte[] WithChecksum(byte[] table)
    {
        byte sum = 0;
        for (int i = 0; i < 127; i++)
        {
            sum += table[i];
        }
        table[127] = (byte)(256 - sum);
        return table;
    }
}
