using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VideoRotatorAndFlipper.Tests
{
    [AttributeUsage(AttributeTargets.Method)]
    public class TestAttribute : Attribute
    {
    }

    /// <summary>
    /// Runs every static [Test] method (or those whose name contains the first argument) on one
    /// thread, as the program runs its windows, and ends with "N passed, N failed".
    /// </summary>
    public static class Runner
    {
        [STAThread]
        public static void Main(string[] args)
        {
            MethodInfo[] tests = typeof(Runner).Assembly.GetTypes()
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .Where(m => m.GetCustomAttribute<TestAttribute>() != null)
                .Where(m => args.Length == 0 || (m.DeclaringType.Name + "." + m.Name).Contains(args[0]))
                .ToArray();

            int passed = 0, failed = 0;

            foreach (MethodInfo test in tests)
            {
                string name = test.DeclaringType.Name + "." + test.Name;

                try
                {
                    H.Setup();
                    test.Invoke(null, null);
                    passed++;
                    Console.WriteLine("PASS " + name);
                }
                catch (Exception ex)
                {
                    failed++;
                    Exception inner = ex is TargetInvocationException ? ex.InnerException : ex;
                    Console.WriteLine("FAIL " + name + ": " + inner);
                }
                finally
                {
                    H.Teardown();
                }
            }

            Console.WriteLine(passed + " passed, " + failed + " failed");

            // Windows and threads left by the program must not keep the run alive.
            Environment.Exit(failed == 0 && passed > 0 ? 0 : 1);
        }
    }
}
