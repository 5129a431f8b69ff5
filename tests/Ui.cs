using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace RalriTix.Tests
{
    /// <summary>
    /// Drives the program's windows through their own controls. While a test runs, a timer answers
    /// every window that opens: message boxes are closed and their texts kept, and other windows are
    /// handed to the answer the test gave for their type. An exception that a window throws in the
    /// message loop is kept with the messages.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Dictionary<Type, Action<Form>> answers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer();

        public Ui()
        {
            timer.Interval = 50;
            timer.Tick += delegate { Answer(); };
            timer.Start();
            Application.ThreadException += KeepException;
        }

        private void KeepException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Messages.Add(e.Exception.ToString());
        }

        public void On<T>(Action<T> answer) where T : Form
        {
            answers[typeof(T)] = form => answer((T)form);
        }

        private void Answer()
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                if (answered.Contains(form) || !form.Visible)
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    answered.Add(form);
                    Messages.Add(MessageText(form));
                    form.Close();
                    continue;
                }
                for (Type type = form.GetType(); type != null; type = type.BaseType)
                    if (answers.ContainsKey(type))
                    {
                        // The answer runs from the message loop, so that the timer answers the
                        // windows that it opens in turn.
                        answered.Add(form);
                        form.BeginInvoke(answers[type], form);
                        break;
                    }
            }
        }

        /// <summary>Answers the next file dialog: types the path and presses Open (or Save).</summary>
        public void OnFileDialog(string path)
        {
            // Mono opens the dialog in the folder kept in ~/.mono/mwf_config by an earlier run, which
            // may be gone: it opens in the path's own folder instead.
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", System.IO.Path.GetDirectoryName(path) });
            answers[typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)] = form =>
            {
                object dialog = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                // A dialog that refuses the path is cancelled, so that the test fails instead of waiting.
                if (form.Visible)
                    form.Close();
            };
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
                yield return form;
        }

        private static string MessageText(Form box)
        {
            foreach (FieldInfo field in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                    return (string)field.GetValue(box);
            return box.Text;
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(Form form, string button)
        {
            Click(Get<Button>(form, button));
        }

        /// <summary>Presses the button as a user does: focuses it, clicks, then lets the message loop run.</summary>
        public static void Click(Button pressed)
        {
            pressed.Focus();
            pressed.PerformClick();
            Application.DoEvents();
        }

        public static void Type(Form form, string textBox, string text)
        {
            Get<Control>(form, textBox).Text = text;
        }

        /// <summary>Fills the connection dialog and presses OK.</summary>
        public static void Connect(Form dbConne, string server, string database)
        {
            Type(dbConne, "txtServer", server);
            Type(dbConne, "txtDataBase", database);
            Type(dbConne, "txtUser", "sa");
            Type(dbConne, "txtPassword", "sa");
            Click(dbConne, "buttonOK");
        }

        public void Dispose()
        {
            timer.Dispose();
            Application.ThreadException -= KeepException;
        }
    }
}
