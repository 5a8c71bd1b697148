/*
 * Helpers that show the main window and reach its members by reflection. The assembly attribute
 * makes all tests run one at a time.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SpringSharpMono;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SpringSharpMono.Tests
{
    /// <summary>
    /// Opens the real main window as the program does and reaches its private members.
    /// </summary>
    public static class Ui
    {
        public static MainForm Open()
        {
            MainForm main = new MainForm();
            main.Show();
            // Processes the messages queued by Show before a test reads the form.
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            // An unknown field name makes GetField return null, so this line throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }
    }
}
