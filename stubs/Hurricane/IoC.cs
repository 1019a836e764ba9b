// Stand-in for uneX.Hurricane.IoC of the utility library uneX.Hurricane, which cannot be had:
// written from its callers only, on the Ninject kernel.
using System;
using System.Linq;
using Ninject;
using uneX.Hurricane.Attributes;
using uneX.Hurricane.InterOp.Reflection;

namespace uneX.Hurricane {
    /// <summary>
    /// Resolves an interface to the class that [DefaultImplementationIs] on the interface or
    /// [DefaultImplementationOf] on a loaded class names, once as a singleton or anew per call.
    /// </summary>
    public static class IoC {
        private static readonly IKernel Kernel = new StandardKernel( new NinjectSettings { LoadExtensions = false } );

        /// <summary>
        /// Gives default(T) when nothing implements T, or throws then if asked to.
        /// </summary>
        public static T Get<T>( bool throwIfMissing ) {
            lock ( Kernel ) {
                if ( Kernel.GetBindings( typeof( T ) ).Any() == false && Bind( typeof( T ) ) == false ) {
                    return throwIfMissing ? throw new InvalidOperationException( "No implementation of " + typeof( T ) ) : default;
                }
                return Kernel.Get<T>();
            }
        }

        private static bool Bind( Type service ) {
            Type implementation = null;
            InstanceType instanceType = InstanceType.Instance;
            if ( service.GetCustomAttributes( typeof( DefaultImplementationIsAttribute ) , false ).FirstOrDefault() is DefaultImplementationIsAttribute isAttribute ) {
                implementation = isAttribute.Type;
                instanceType = isAttribute.InstanceType;
            }
            else {
                foreach ( Type type in TypeActivator<object>.LoadedTypes() ) {
                    if ( type.GetCustomAttributes( typeof( DefaultImplementationOfAttribute ) , false ).FirstOrDefault() is DefaultImplementationOfAttribute ofAttribute && ofAttribute.Type == service ) {
                        implementation = type;
                        instanceType = ofAttribute.InstanceType;
                        break;
                    }
                }
            }
            if ( implementation == null ) {
                return false;
            }
            var binding = Kernel.Bind( service ).To( implementation );
            if ( instanceType == InstanceType.Singleton ) {
                binding.InSingletonScope();
            }
            return true;
        }
    }
}
