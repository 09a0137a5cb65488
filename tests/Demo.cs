/*
 * Drives one Form1 per test on the test thread. The constructor sends Console output into a shared
 * buffer, resets the working directory, makes a fresh temporary folder and shows the form, and
 * Dispose closes the form and deletes that folder. Tests call private handlers by name through
 * reflection, pump the message loop while polling a condition, and read back what the board code
 * wrote to standard output, either since the form was made or during one action. The buffer,
 * Console and current directory belong to the whole process, so test parallelization is turned off
 * for the assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using app_2253_demo_csharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace app_2253_demo_csharp.Tests
{
    /// <summary>
    /// Shows a Form1 on the test's thread, pumps its messages, and reads the lines that the board's
    /// stand-in writes to standard output.
    /// </summary>
    public sealed class Demo: IDisposable
    {
        /// <summary>
        /// Static, so it keeps the output of every Demo made in the process, and each instance
        /// reads only its own tail through start.
        /// </summary>
        private static readonly StringWriter output = new StringWriter();
        private static readonly TextWriter syncOutput = TextWriter.Synchronized(output);
        private readonly int start;

        public readonly Form1 Form;
        public readonly string Folder;

        public Demo()
        {
            // Set again by each constructor, so whichever Console writer was installed before is
            // replaced by the shared synchronized buffer.
            Console.SetOut(syncOutput);
            // Relative names such as the overlay images resolve against the test output folder,
            // even after a previous test moved the current directory elsewhere.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Folder);
            // start is still 0 while Told runs here, so this stores the full buffer length, and
            // later reads skip everything written before this form existed.
            start = Told.Length;
            Form = new Form1();
            Form.Show();
            // Handles the messages queued by Show before a test starts driving the form.
            Application.DoEvents();
        }

        /// <summary>
        /// What the stand-in was told since this form was made.
        /// </summary>
        public string Told
        {
            get
            {
                // Locks the synchronized wrapper, so the snapshot is not taken in the middle of a
                // write made through it.
                lock (syncOutput)
                {
                    return output.ToString().Substring(start);
                }
            }
        }

        /// <summary>
        /// What the stand-in was told while action ran.
        /// </summary>
        public string During(Action action)
        {
            int from = Told.Length;
            action();
            // Offsets are taken within Told: if Told is 120 characters before the action and 150
            // after, the last 30 characters are returned.
            return Told.Substring(from);
        }

        public void Call(string handler)
        {
            // The handler must be a private instance method taking (object, EventArgs); the form
            // itself is passed as sender.
            typeof(Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Form, new object[] { Form, EventArgs.Empty });
        }

        public T Field<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Gives up after about 10 seconds and returns false, so a stuck condition fails
                // the calling assertion instead of hanging.
                if (watch.ElapsedMilliseconds > 10000)
                {
                    return false;
                }
                // Pumps messages between checks, so work queued on the form's thread can run and
                // change the condition.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Runs action, answering each message box that it shows, and returns their texts.
        /// </summary>
        public List<string> Answer(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on this thread, so it fires only while action pumps
            // messages, for example inside a modal dialog's loop.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    // A form counts as a message box only if it has a private msgbox_text field.
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // Skipping forms that already have a result keeps a box from being answered
                    // twice before it closes.
                    if (text != null && open.DialogResult == DialogResult.None)
                    {
                        texts.Add((string)text.GetValue(open));
                        open.DialogResult = answer;
                        // Answers at most one box per tick; the next box is found on a later tick.
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
            return texts;
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
            }
            // Deletes the temporary folder and everything the test wrote into it.
            Directory.Delete(Folder, true);
        }
    }
}
