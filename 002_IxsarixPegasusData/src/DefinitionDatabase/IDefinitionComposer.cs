using System;
using System.Collections.Generic;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Attributes;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    /// <summary>
    /// Looks up definition entries by an identifier value and a property name that defaults to
    /// "Identifier". Because the identifier is an object, keys of other types and other property
    /// names can be used. Results come wrapped in compositions, and a parent passed to Get links
    /// the result into a tree. The GetType members take parameters, so they overload rather than
    /// hide the parameterless object.GetType. T is limited to IxsarixDefinitionBase subtypes.
    /// </summary>
    public interface IDefinitionComposer
    {

        /// <summary>
        /// Gets the specified data object.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="identifier">The identifier.</param>
        /// <param name="identifierPropertyName">Name of the identifier property.</param>
        /// <param name="parent">The parent.</param>
        /// <returns></returns>
        DefinitionComposition<T> Get<T>(Object identifier, string identifierPropertyName = "Identifier", IDefinitionComposition parent = null) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Gets the specified data object by type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="identifier">The identifier.</param>
        /// <returns></returns>
        DefinitionComposition<T> Get<T>(int identifier) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="identificatorObject">The identificator object.</param>
        /// <param name="identifierPropertyName">Name of the identifier property.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        object GetValue<T>(object identificatorObject, string identifierPropertyName, string propertyName) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="identificatorObject">The identificator object.</param>
        /// <param name="identifierPropertyName">Name of the identifier property.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        object GetValue(Type targetType, object identificatorObject, string identifierPropertyName, string propertyName);


        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <param name="targetType">Type of the target.</param>
        /// <param name="identificatorObject">The identificator object.</param>
        /// <param name="identifierPropertyName">Name of the identifier property.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        object GetValue(IxsarixDefinitionBase dataObject, Type targetType, object identificatorObject, string identifierPropertyName, string propertyName);


        /// <summary>
        /// Gets the value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="identifier">The identifier.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        object GetValue<T>(int identifier, string propertyName) where T : IxsarixDefinitionBase;


        /// <summary>
        /// Sets the value.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The value.</param>
        void SetValue(IxsarixDefinitionBase dataObject, string propertyName, object value);


        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <param name="dataObject">The data object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        Type GetType(IxsarixDefinitionBase dataObject, string propertyName);


        /// <summary>
        /// Gets the types.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        IEnumerable<Type> GetType(Type objectType, string propertyName);


        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        IEnumerable<IxsarixDefinitionBase> GetEntries(Type type);


        /// <summary>
        /// Gets the entry.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="identifierObjectValue">The identifier object value.</param>
        /// <param name="identifierPropertyName">Name of the identifier property.</param>
        /// <returns></returns>
        IxsarixDefinitionBase GetEntry(Type type, Object identifierObjectValue, string identifierPropertyName = "Identifier");


        /// <summary>
        /// Changes the type of the.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        T ChangeType<T>(object value);


        /// <summary>
        /// Depends ons the property.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns></returns>
        string DependsOnProperty(Type type, string propertyName);

        /// <summary>
        /// Non-generic form of Get&lt;T&gt; for a type known only at run time. It returns the
        /// IDefinitionComposition interface instead of the typed DefinitionComposition&lt;T&gt;,
        /// with the same defaults for property name and parent.
        /// </summary>
        IDefinitionComposition GetByType(Type dataType, Object identifier, string identifierPropertyName = "Identifier", IDefinitionComposition parent = null);
    }
}
