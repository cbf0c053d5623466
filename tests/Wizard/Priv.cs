using System.Reflection;

namespace calculatorTests.Wizard
{
    /// <summary>
    /// Reaches the private fields and handlers of the wizard screens, as the designer wiring does.
    /// </summary>
    internal static class Priv
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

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
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
