using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Accountancey;
using DataAccessLayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Accountancey.Tests
{
    /// <summary>
    /// The tests' own database (accountancey_test, or the one named by ACCOUNTANCEY_TEST_DB, on the
    /// configured server), made again from the schema for each test that calls Reset, with no window
    /// left open.
    /// </summary>
    public static class TestDatabase
    {
        public static BaseClass Reset()
        {
            // Windows an earlier test left open would run their timers during this one.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Main.DatabaseName = Environment.GetEnvironmentVariable("ACCOUNTANCEY_TEST_DB") ?? "accountancey_test";
            BaseClass.ServerName = GlobalResources.Get_Config_Value("Server_Name");
            var data = new BaseClass(Main.DatabaseName);
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(TestDatabase).Assembly.Location), "schema.sql"));
            data.Execute("Drop Schema public Cascade; Create Schema public;" + schema);
            return data;
        }

        /// <summary>
        /// A private field or control of a form, by name.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Calls a private method, e.g. an event handler, by name.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
