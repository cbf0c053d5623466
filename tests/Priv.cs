using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;

namespace calculatorTests
{
    /// <summary>
    /// Reaches the private fields and methods of the screens, as their designer wiring and their callers do.
    /// Uninitialised makes a form without running its constructor: the editors' constructors read CALF050_Main,
    /// which Mono cannot load, so a test sets the fields a method reads and calls the method as the form does.
    /// Nothing here may touch CALF050_Main: once Mono has failed to load it, every later load of a class with a
    /// CALF050_Main field fails in the same process.
    /// </summary>
    internal static class Priv
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Uninitialised<T>() => (T)FormatterServices.GetUninitializedObject(typeof(T));

        public static T Get<T>(object obj, string name) => (T)obj.GetType().GetField(name, Any).GetValue(obj);

        public static void Set(object obj, string name, object value) => obj.GetType().GetField(name, Any).SetValue(obj, value);

        public static object Call(object obj, string name, params object[] args)
        {
            try
            {
                return obj.GetType().GetMethod(name, Any).Invoke(obj, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
