// Stand-in for uneX.Hurricane.Attributes of the utility library uneX.Hurricane, which cannot be
// had: written from its callers only.
using System;

namespace uneX.Hurricane.Attributes {
    public enum InstanceType {
        Instance ,
        Singleton
    }

    /// <summary>
    /// On a class: it is the implementation that IoC hands out for the interface <see cref="Type"/>.
    /// </summary>
    [AttributeUsage( AttributeTargets.Class )]
    public class DefaultImplementationOfAttribute : Attribute {
        public Type Type { get; set; }

        public InstanceType InstanceType { get; set; }
    }

    /// <summary>
    /// On an interface: IoC hands out the class <see cref="Type"/> for it.
    /// </summary>
    [AttributeUsage( AttributeTargets.Interface )]
    public class DefaultImplementationIsAttribute : Attribute {
        public Type Type { get; set; }

        public InstanceType InstanceType { get; set; }
    }
}
