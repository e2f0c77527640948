/*
 * Helpers shared by the test classes: they copy sample photos from the data folder beside the test
 * binary into a fresh temporary folder, find controls by name anywhere in a control tree, reach
 * private instance methods and fields by reflection, and answer modal windows from a timer while
 * an action blocks. The assembly attribute turns off xUnit's parallel running, so only one test at
 * a time opens forms and polls Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace App_RelocateJpg.Tests
{
    static class Class_TestHelp
    {
        // A new temporary folder holding copies of the named photos of data/.
        public static DirectoryInfo Folder(params string[] arrName)
        {
            // The GUID in N format gives each call its own folder, so tests never see each other's
            // copies.
            DirectoryInfo aDirectoryInfo = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")));
            foreach (string name in arrName)
            {
                // File.Copy without overwrite throws if the same name is passed twice, because the
                // second copy finds the first.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), Path.Combine(aDirectoryInfo.FullName, name));
            }
            return aDirectoryInfo;
        }

        public static T Find<T>(Control aControl, string aName) where T : Control
        {
            // Searches all descendants; indexing [0] throws IndexOutOfRangeException when no
            // control has that name, and the first match wins if several do.
            return (T)aControl.Controls.Find(aName, true)[0];
        }

        public static object Call(object aObject, string aMethod, params object[] arrArgument)
        {
            // Only non-public instance methods are found; a public or missing name makes GetMethod
            // return null, so Invoke throws NullReferenceException, and exceptions thrown inside
            // the method arrive wrapped in TargetInvocationException.
            return aObject.GetType().GetMethod(aMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aObject, arrArgument);
        }

        public static object Field(object aObject, string aField)
        {
            return aObject.GetType().GetField(aField, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(aObject);
        }

        // Runs aAction; each modal window that shows meanwhile is handed once to aAnswer. Returns their captions.
        public static List<string> Answering(Action aAction, Action<Form> aAnswer)
        {
            List<string> captions = new List<string>();
            List<Form> answered = new List<Form>();
            // A WinForms timer ticks through this thread's message loop, so it fires only while
            // aAction pumps messages, as a modal ShowDialog or message box does.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Copies the collection first because answering a form can close it and change
                // Application.OpenForms during the loop.
                foreach (Form form in new List<Form>(EachOpenForm()))
                {
                    // A dialog that stays open across several ticks is in answered after the
                    // first, so it is answered only once.
                    if (!form.Modal || !form.Visible || answered.Contains(form)) continue;
                    answered.Add(form);
                    captions.Add(form.Text);
                    aAnswer(form);
                }
            };
            timer.Start();
            try
            {
                aAction();
            }
            finally
            {
                // Disposing stops the timer, so no later tick touches the forms of the next test.
                timer.Dispose();
            }
            return captions;
        }

        // Presses the named button of a dialog; closes a window without it, such as a message box.
        public static Action<Form> Press(string aButtonName)
        {
            return delegate(Form form)
            {
                Control[] found = form.Controls.Find(aButtonName, true);
                // PerformClick raises the button's click; a button with a DialogResult then closes
                // its modal form.
                if (found.Length > 0) ((Button)found[0]).PerformClick();
                else form.Close();
            };
        }

        static IEnumerable<Form> EachOpenForm()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }
    }
}
