// Stand-in for the EIF framework's Object class, which can't be had here.
using System;

namespace torneTec.EIF
{
    /// <summary>
    /// Base object that creates classes by name.
    /// </summary>
    public class Object
    {
        // Methods

        /// <summary>
        /// Create the class with the full name from the assemblies loaded in the app domain.
        /// </summary>
        public static T CreateObject<T>(string name)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(name);
                if (type != null)
                {
                    return (T)Activator.CreateInstance(type);
                }
            }
            throw new TypeLoadException(name);
        }

        public static T GetInterface<T>(object obj)
        {
            return (T)obj;
        }
    }
}
