// Stand-in for uneX.Hurricane.InterOp.Reflection.TypeActivator of the utility library
// uneX.Hurricane, which cannot be had: written from its callers only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace uneX.Hurricane.InterOp.Reflection {
    /// <summary>
    /// Finds the implementations of T in the assemblies loaded into the process.
    /// </summary>
    public class TypeActivator<T> {
        public List<T> LoadedTypeInstances { get; } = new List<T>();

        /// <summary>
        /// Creates one instance of every non-abstract implementation of T through its
        /// parameterless constructor.
        /// </summary>
        public void Start() {
            foreach ( Type type in JustLoadTypes( true ) ) {
                LoadedTypeInstances.Add( ( T ) Activator.CreateInstance( type ) );
            }
        }

        /// <summary>
        /// The implementations of T, not created; with <paramref name="concreteOnly"/> abstract
        /// classes and interfaces are left out.
        /// </summary>
        public IEnumerable<Type> JustLoadTypes( bool concreteOnly ) {
            return LoadedTypes().Where( type => typeof( T ).IsAssignableFrom( type ) && type != typeof( T )
                                                && ( concreteOnly == false || ( type.IsAbstract == false && type.IsInterface == false && type.ContainsGenericParameters == false ) ) )
                                .ToList();
        }

        internal static IEnumerable<Type> LoadedTypes() {
            foreach ( Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() ) {
                Type[] types;
                try {
                    types = assembly.GetTypes();
                }
                catch ( ReflectionTypeLoadException exception ) {
                    types = exception.Types.Where( type => type != null ).ToArray();
                }
                foreach ( Type type in types ) {
                    yield return type;
                }
            }
        }
    }
}
