/*
 * Loads the main form from the Calculator assembly by type name and shows it so its controls
 * exist. Tests can then set texts, pick combo entries, call methods by reflection and click
 * buttons. Tests run one at a time because they share the process-wide culture, environment
 * variables and open-form list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the shown main form as a user would: selects a control's tab before clicking it, and
/// closes the message boxes a click raises, keeping their texts.
/// </summary>
sealed class FormDriver : IDisposable {
    static readonly Type MainForm = Assembly.Load("Calculator").GetTypes().Single(t => t.Name == "MainForm");

    public readonly Form Form = (Form)Activator.CreateInstance(MainForm);
    public readonly List<string> Messages = new List<string>();

    public FormDriver() {
        Form.Show();
        Application.DoEvents();
    }

    /// <summary>
    /// Find searches all nested controls; Single throws when no control, or more than one, carries
    /// the name.
    /// </summary>
    public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

    public string this[string name] {
        get => Get<Control>(name).Text;
        set => Get<Control>(name).Text = value;
    }

    public void Pick(string comboBox, int index) => Get<ComboBox>(comboBox).SelectedIndex = index;

    public object Call(string method, params object[] arguments) => MainForm.GetMethod(method).Invoke(Form, arguments);

    public void Click(string button) {
        Control control = Get<Button>(button);
        for (Control c = control; c != null; c = c.Parent) {
            if (c is TabPage page) {
                ((TabControl)page.Parent).SelectedTab = page;
            }
        }
        Application.DoEvents();
        // A modal message box runs its own loop inside PerformClick, so only a timer can see and
        // close it. Every 50 ms it records each open box's private msgbox_text field.
        var timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) => {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        timer.Start();
        try {
            ((Button)control).PerformClick();
        } finally {
            // Disposing stops the timer so it cannot fire after the click returns.
            timer.Dispose();
        }
    }

    public void Dispose() => Form.Dispose();
}
