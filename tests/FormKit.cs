using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using RFModem.Gui;
using Xunit;

// Windows are built one test at a time: Mono's WinForms and the one config.xml beside the test
// host are shared by every test that builds a MainGUI.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RFModem.Tests
{
    /// <summary>Builds the main window and reaches its private members by name.</summary>
    static class FormKit
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Builds a MainGUI (its constructor runs the whole start), runs body, disposes it.</summary>
        public static void With(Action<MainGUI> body)
        {
            MainGUI form = new MainGUI();
            try
            {
                body(form);
            }
            finally
            {
                form.Dispose();
            }
        }

        /// <summary>A private field (a control, a flag, a settings object) by name.</summary>
        public static T Get<T>(MainGUI form, string field)
        {
            return (T)typeof(MainGUI).GetField(field, Members).GetValue(form);
        }

        /// <summary>Invokes a private method or handler by name; its own exception comes out as is.</summary>
        public static object Call(MainGUI form, string method, params object[] args)
        {
            try
            {
                return typeof(MainGUI).GetMethod(method, Members).Invoke(form, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
