using System.Reflection;
using System.Runtime.Serialization;

namespace calculatorTests.Editors
{
    /// <summary>
    /// Reaches a form's own methods without its constructor: the editors' constructors read CALF050_Main,
    /// which Mono cannot load, so a test makes an uninitialised form, sets the fields the method reads and
    /// calls the private method as the form does. Nothing here may touch CALF050_Main: once Mono has failed
    /// to load it, every later load of a class with a CALF050_Main field fails in the same process.
    /// </summary>
    internal static class Forms
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Uninitialised<T>() => (T)FormatterServices.GetUninitializedObject(typeof(T));

        public static void Set(object form, string field, object value) => form.GetType().GetField(field, All).SetValue(form, value);

        public static object Get(object form, string field) => form.GetType().GetField(field, All).GetValue(form);

        public static object Call(object form, string method, params object[] args)
        {
            try { return form.GetType().GetMethod(method, All).Invoke(form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }
    }
}
