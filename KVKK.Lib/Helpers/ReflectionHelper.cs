using System;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Lib.Helpers
{
    public static class ReflectionHelper
    {
        /// <summary>
        /// The concrete classes deriving from T in T's own assembly.
        /// </summary>
        public static IEnumerable<Type> GetSubClassesOfType<T>()
        {
            return typeof(T).Assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract && type.IsSubclassOf(typeof(T)));
        }
    }
}
