/*
 * Builds trees of related definition records: for a definition type and an identifier it finds the
 * matching entry, then follows the properties marked with DefinitionReferenceTo to the entries
 * they point at, recursing into each and linking every child to its parent. At construction it
 * discovers the types deriving from IxsarixDefinitionBase, pairs each with a map from
 * DefinitionService and stores one ComposerContainer per mapped type. GetEntries, GetEntry and
 * GetProperties search these containers by DataObjectType. Get<T> reaches other types through
 * GetByType, which closes a stored generic MethodInfo over a runtime Type. The GetValue, SetValue
 * and GetType helpers read the same attributes, either to convert field values through ChangeType
 * or to tell which type a field refers to.
 */
using Ixsarix.Pegasus.Data.DefinitionDatabase.Attributes;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.Enums;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using uneX.Hurricane.Attributes;
using uneX.Hurricane.InterOp.Reflection;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System;
using System.Dynamic;
using System.Threading.Tasks;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase;

/// <summary>
/// Registered as the default IDefinitionComposer with singleton instance type; the containers
/// loaded in the constructor live as long as that instance.
/// </summary>
[DefaultImplementationOf(Type = typeof(IDefinitionComposer), InstanceType = InstanceType.Singleton)]
public class DefinitionComposer : IDefinitionComposer
{
    private readonly IVirtualFileSystem                           _virtualFileSystem;
    private readonly DefinitionService                            _definitionService;
    private readonly IEnumerable<Type>                            _definitions;
    /// <summary>
    /// Holds one container per definition type that has a map. Containers are added from parallel
    /// workers in Load, and every lookup scans the bag for a matching DataObjectType.
    /// </summary>
    private readonly ConcurrentBag<ComposerContainer>             _containers = new();
    /// <summary>
    /// Open generic ChangeType&lt;T&gt;, closed with MakeGenericMethod wherever a conversion target
    /// is only known as a Type value.
    /// </summary>
    private readonly MethodInfo _changeTypeMethod;
    private readonly MethodInfo _getMethod;

    /// <summary>
    /// Everything is resolved once here: the definition type list, the two MethodInfo handles and
    /// the containers. Load must run last because it reads _definitions. The GetType() calls below
    /// are the parameterless object.GetType, not the overloads declared in this class.
    /// </summary>
    public DefinitionComposer(IVirtualFileSystem virtualFileSystem)
    {
        _virtualFileSystem = virtualFileSystem;
        _definitionService = new DefinitionService();
        _definitions = new TypeActivator<IxsarixDefinitionBase>().JustLoadTypes(true);
        // Only one method in this class is named ChangeType, so a lookup by name alone is
        // unambiguous.
        _changeTypeMethod = GetType().GetMethod("ChangeType");
        // Picked as the first public generic method that takes more than one parameter. GetByType
        // invokes it with three arguments (identifier, property name, parent), so whichever method
        // is found must accept that signature.
        _getMethod = GetType().GetMethods().FirstOrDefault(x => x.GetParameters().Length > 1 && x.IsGenericMethod);
        Load();
    }

    /// <summary>
    /// Runs the map lookup for every definition type in parallel. A type for which
    /// DefinitionService returns no map gets no container, so later lookups for it find nothing.
    /// </summary>
    private void Load()
    {
        Parallel.ForEach
        (
            _definitions,
            definition =>
            {
                IIxsarixDefinitionMap map = _definitionService.GetMapByDtoType(definition);
                if (map == null)
                    return;

                // The property list is taken from the DTO type once here, so Get<T> does not
                // reflect over the type's properties on every call.
                ComposerContainer composerContainer = new()
                {
                    FileSystem    = _virtualFileSystem,
                    DefinitionMap = map,
                    Properties    = definition.GetProperties()
                };
                _containers.Add(composerContainer);
            }
        );
    }

    /// <summary>
    /// Non-generic entry point for callers that hold only a Type. It closes _getMethod over
    /// dataType, invokes it on this instance and casts the result to the interface. Exceptions
    /// thrown inside arrive wrapped in TargetInvocationException, as with any MethodInfo.Invoke.
    /// </summary>
    public IDefinitionComposition GetByType
    (
        Type dataType,
        object identifier,
        string identifierPropertyName = "Identifier",
        IDefinitionComposition parent = null
    )
    {
        return (IDefinitionComposition)_getMethod
            .MakeGenericMethod(dataType)
            .Invoke(this, new object[]
             {
                 identifier,
                 identifierPropertyName,
                 parent
             })
            ;
    }
    
    /// <summary>
    /// Finds the entry of T whose identifierPropertyName property equals identifier and wraps it in
    /// a composition. It then follows each DefinitionReferenceTo attribute on T's cached properties
    /// through GetByType, with this composition as parent, so the call recurses down the whole
    /// reference graph. Returns null when no entry matches or when IsRecursion rejects the entry.
    /// </summary>
    public DefinitionComposition<T> Get<T>(object identifier, string identifierPropertyName = "Identifier", IDefinitionComposition parent = null) where T : IxsarixDefinitionBase
    {
        Type                               type                 = typeof(T);
        IEnumerable<IxsarixDefinitionBase> entries              = GetEntries(type);
        PropertyInfo?                      propInfoIdentifier   = type.GetProperty(identifierPropertyName);
        // Matching uses Equals on boxed values, so the runtime types must agree: a boxed int 7
        // matches an int property holding 7, but a boxed long 7 does not.
        T                                  currentElement       = (T) entries.FirstOrDefault(x => propInfoIdentifier!.GetValue(x).Equals(identifier));
        if (currentElement == null)
            return null;

        // The composition is built before the recursion check because IsRecursion compares its
        // Data against the ancestors. Returning null at that check also keeps the caller from
        // adding it to References.
        DefinitionComposition<T> composition = new()
        {
            Data   = currentElement, 
            Parent = parent
        };

        //if the previous composition called this one then we have recursion
        if (IsRecursion(composition, parent))
            return null;

        // A property may carry several DefinitionReferenceTo attributes, and each one that applies
        // adds its own reference.
        foreach (PropertyInfo? propInfo in GetProperties(type))
        {
            foreach (object? attributeObject in propInfo!.GetCustomAttributes(true))
            {
                if (attributeObject is not DefinitionReferenceToAttribute attribute)
                    continue;

                // A non-null Value makes the reference conditional. The entry's
                // ConditionalProperty is read through GetValue<T>, which looks the entry up again
                // by the same identifier and converts the value if that property has
                // DefinitionIsTypeOf. The reference is followed only when that value equals Value.
                if (attribute.Value != null)
                {
                    dynamic? value = GetValue<T>(identifier, identifierPropertyName, attribute.ConditionalProperty);

                    if (attribute.Value.Equals(value))
                    {
                        dynamic fKeyValue       = propInfo.GetValue(composition.Data);
                        Type    pointsToType    = attribute.Type;

                        // A negative numeric key selects AlternateType and is negated before the
                        // lookup. For example, -12 with AlternateType set resolves as 12 in
                        // AlternateType, while 12 stays in Type. The comparison and negation work
                        // through dynamic on whatever numeric type the property has.
                        if (fKeyValue is ValueType && attribute.AlternateType != null)
                        {
                            if (fKeyValue < 0)
                            {
                                pointsToType = attribute.AlternateType;
                                fKeyValue *= -1;
                            }
                        }

                        // Recursive step: the target entry is matched on attribute.PropertyName
                        // rather than the default Identifier.
                        dynamic? reference      = GetByType(pointsToType, fKeyValue, attribute.PropertyName, composition);

                        // A null result means either no match or a detected cycle, so nothing is
                        // added. Parent is assigned again on the returned object before it joins
                        // References.
                        if (reference != null && reference.Data != null)
                        {
                            reference.Parent = composition;
                            composition.References.Add(reference);
                        }
                    }
                }
                else
                {
                    // Unconditional reference: the same negative-key handling as the conditional
                    // branch, applied to every entry.
                    dynamic fKeyValue       = propInfo.GetValue(composition.Data);
                    Type    pointsToType    = attribute.Type;

                    if (fKeyValue is ValueType && attribute.AlternateType != null)
                    {
                        if (fKeyValue < 0)
                        {
                            pointsToType = attribute.AlternateType;
                            fKeyValue *= -1;
                        }
                    }

                    dynamic? reference      = GetByType(pointsToType, fKeyValue, attribute.PropertyName, composition);

                    if (reference != null && reference.Data != null)
                    {
                        reference.Parent = composition;
                        composition.References.Add(reference);
                    }
                }

            }
        }
        return composition;
    }

    /// <summary>
    /// Returns true when the new composition's Data equals the Data of an ancestor from
    /// parent.Parent upward; the direct parent itself is never compared. Example: composing A, then
    /// its reference B, then A again lets the second A through, because its parent B's Parent (the
    /// first A) has no Parent. B composed under that second A finds the first B two levels up and
    /// is rejected, so the chain stops at A, B, A.
    /// </summary>
    private bool IsRecursion(IDefinitionComposition composition, IDefinitionComposition parent)
    {
        if (parent == null)
            return false;

        if (composition == null)
            return false;

        dynamic? iterator = parent;

        // A comparison is made only when the chain above parent is at least two levels deep;
        // otherwise the check moves one level up and tries again.
        if (iterator.Parent != null && iterator.Parent.Parent != null && DataEquals(parent.Parent, composition))
            return true;

        return IsRecursion(composition, parent.Parent);
    }
    /// <summary>
    /// Walks up from parent through every Parent link, comparing each Data with composition's Data
    /// via Equals. Returns true on the first match and false once the chain ends.
    /// </summary>
    private bool DataEquals(IDefinitionComposition parent, IDefinitionComposition composition)
    {
        dynamic? compositionObject = composition;
        dynamic? parentObject      = parent;

        if (parentObject == null)
            return false;

        if (parentObject.Data.Equals(compositionObject.Data))
            return true;

        return DataEquals(parent.Parent, composition);
    }

    /// <summary>
    /// Shortcut for the default Identifier property with no parent, so the recursion check starts
    /// at the root.
    /// </summary>
    public DefinitionComposition<T> Get<T>(int identifier) where T : IxsarixDefinitionBase
    {
        return Get<T>(identifier, "Identifier");
    }

    /// <summary>
    /// Reads propertyName from the entry of T found by identifier, or returns null when no entry
    /// matches. The first DefinitionIsTypeOf attribute on the property decides the result type:
    /// ChangeType is closed over its Type, so a stored "5" with Type int comes back as a boxed 5.
    /// Without that attribute the raw value is returned.
    /// </summary>
    public object? GetValue<T>(object identificatorObject, string identifierPropertyName, string propertyName) where T : IxsarixDefinitionBase
    {
        Type                               type                 = typeof(T);
        IEnumerable<IxsarixDefinitionBase> entries              = GetEntries(type);
        PropertyInfo                      propInfoIdentifier   = type.GetProperty(identifierPropertyName);
        T                                  currentElement       = (T) entries.FirstOrDefault(x => propInfoIdentifier!.GetValue(x).Equals(identificatorObject));

        if (currentElement == null)
            return null;

        PropertyInfo?                      propInfo             = type.GetProperty(propertyName);
        object[]?                          customAttributes     = propInfo!.GetCustomAttributes(true);
        dynamic?                           value                = propInfo.GetValue(currentElement);

        foreach (object? attributeObject in customAttributes!)
        {
            if (attributeObject is not DefinitionIsTypeOfAttribute attribute)
                continue;

            return _changeTypeMethod
                .MakeGenericMethod(attribute.Type)
                .Invoke(this, new[]
                 {
                     value
                 });
        }

        return value;
    }

    /// <summary>
    /// Same lookup and conversion as GetValue&lt;T&gt;, for callers holding only a Type. targetType
    /// must have a container, and both named properties must exist on it.
    /// </summary>
    public object? GetValue(Type targetType, object identificatorObject, string identifierPropertyName, string propertyName)
    {
        Type                               type                 = targetType;
        IEnumerable<IxsarixDefinitionBase> entries              = GetEntries(type);
        PropertyInfo                      propInfoIdentifier   = type.GetProperty(identifierPropertyName);
        IxsarixDefinitionBase              currentElement       = entries.FirstOrDefault(x => propInfoIdentifier!.GetValue(x).Equals(identificatorObject));

        if (currentElement == null)
            return null;

        PropertyInfo?                      propInfo             = type.GetProperty(propertyName);
        object[]?                          customAttributes     = propInfo!.GetCustomAttributes(true);
        dynamic?                           value                = propInfo.GetValue(currentElement);

        foreach (object? attributeObject in customAttributes!)
        {
            if (attributeObject is not DefinitionIsTypeOfAttribute attribute)
                continue;

            return _changeTypeMethod
                .MakeGenericMethod(attribute.Type)
                .Invoke(this, new[]
                 {
                     value
                 });
        }

        return value;
    }

    /// <summary>
    /// Like the Type-based GetValue, except that a DefinitionReferenceTo attribute on the property
    /// returns the referenced entry instead of the field value. Attributes are tried in the order
    /// GetCustomAttributes returns them, and the first one that yields a result ends the loop.
    /// </summary>
    public object? GetValue(IxsarixDefinitionBase dataObject, Type targetType, object identificatorObject, string identifierPropertyName, string propertyName)
    {
        Type                               type                 = targetType;
        IEnumerable<IxsarixDefinitionBase> entries              = GetEntries(type);
        PropertyInfo                      propInfoIdentifier   = type.GetProperty(identifierPropertyName);
        IxsarixDefinitionBase              currentElement       = entries.FirstOrDefault(x => propInfoIdentifier!.GetValue(x).Equals(identificatorObject));

        if (currentElement == null)
            return null;

        PropertyInfo?                      propInfo             = type.GetProperty(propertyName);
        object[]?                          customAttributes     = propInfo!.GetCustomAttributes(true);
        dynamic?                           value                = propInfo.GetValue(currentElement);

        foreach (object? attributeObject in customAttributes!)
        {
            switch (attributeObject)
            {
                case DefinitionIsTypeOfAttribute isTypeOf:
                    return _changeTypeMethod
                        .MakeGenericMethod(isTypeOf.Type)
                        .Invoke(this, new[]
                         {
                             value
                         });

                case DefinitionReferenceToAttribute attribute:
                    Type pointsToType = attribute.Type;

                    // The condition is read from dataObject's own type and entry, looked up by its
                    // Identifier, not from targetType. If it does not equal Value, break moves on
                    // to the next attribute, and the raw value is returned if none applies.
                    if (!string.IsNullOrWhiteSpace(attribute.ConditionalProperty))
                    {
                        dynamic? propertyValue = GetValue(dataObject.GetType(), dataObject.Identifier, "Identifier", attribute.ConditionalProperty);

                        if (propertyValue.Equals(attribute.Value))
                        {
                            // The referenced entry is matched with the same identificatorObject
                            // and identifierPropertyName used for the lookup above.
                            return GetEntry(pointsToType, identificatorObject, identifierPropertyName);
                        }
                    }
                    else
                    {
                        // A negative value selects AlternateType; here the identifier passed to
                        // GetEntry is not negated.
                        if (value is ValueType && attribute.AlternateType != null)
                        {
                            if (value < 0)
                            {
                                pointsToType = attribute.AlternateType;
                            }
                        }

                        return GetEntry(pointsToType, identificatorObject, identifierPropertyName);
                    }
                    break;
            }
        }

        return value;
    }

    /// <summary>
    /// Returns the value of the given type formatted the right way
    /// </summary>
    /// <param name="identifier"></param>
    /// <param name="propertyName"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public object? GetValue<T>(int identifier, string propertyName) where T : IxsarixDefinitionBase
    {
        return GetValue<T>(identifier, "Identifier", propertyName);
    }

    /// <summary>
    /// Sets the value of a field using the type defined at DefinitionIsTypeOf attribute
    /// </summary>
    /// <param name="dataObject"></param>
    /// <param name="propertyName"></param>
    /// <param name="value"></param>
    public void SetValue(IxsarixDefinitionBase dataObject, string propertyName, object value)
    {
        // Converts value to the property's declared type, not the attribute's Type, and assigns
        // it. A property without DefinitionIsTypeOf is left unchanged. Example: "3" set on an int?
        // property becomes 3, and an empty string becomes null.
        PropertyInfo? propInfo = dataObject.GetType().GetProperty(propertyName);
        object[]?     attributes          = propInfo!.GetCustomAttributes(true);

        foreach (object attributeObj in attributes!)
        {
            if (attributeObj is not DefinitionIsTypeOfAttribute attribute)
                continue;

            dynamic? newValue = _changeTypeMethod
                .MakeGenericMethod(propInfo.PropertyType)
                .Invoke(this, new[]
                 {
                     value
                 });

            propInfo.SetValue(dataObject, newValue);
        }
    }

    /// <summary>
    /// Returns the type of a given field
    /// </summary>
    /// <param name="dataObject"></param>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public Type GetType(IxsarixDefinitionBase dataObject, string propertyName)
    {
        if (dataObject == null)
            return null;

        PropertyInfo? propInfo = dataObject.GetType().GetProperty(propertyName);
        object[]? customAttributes = propInfo!.GetCustomAttributes(true);
        dynamic? value = propInfo.GetValue(dataObject);

        // DefinitionIsTypeOf returns its Type at once. A conditional DefinitionReferenceTo returns
        // Type only when the entry's condition property equals Value; otherwise the loop
        // continues. An unconditional one returns AlternateType when the field holds a negative
        // number such as -4, and Type otherwise.
        foreach (object? attribute in customAttributes!)
        {
            if (attribute is DefinitionIsTypeOfAttribute isTypeOfAttr)
                return isTypeOfAttr.Type;

            if (attribute is not DefinitionReferenceToAttribute referenceAttr)
                continue;

            Type pointsToType = referenceAttr.Type;

            if (!string.IsNullOrWhiteSpace(referenceAttr.ConditionalProperty))
            {
                dynamic? propertyValue = GetValue(dataObject.GetType(), dataObject.Identifier, "Identifier", referenceAttr.ConditionalProperty);

                if (propertyValue.Equals(referenceAttr.Value))
                {
                    return pointsToType;
                }
            }
            else
            {
                if (value is ValueType && referenceAttr.AlternateType != null)
                {
                    if (value < 0)
                    {
                        pointsToType = referenceAttr.AlternateType;
                    }
                }

                return pointsToType;
            }
        }

        return null;
    }

    /// <summary>
    /// Returns Array of types a object type is referencing
    /// </summary>
    /// <param name="objectType"></param>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public IEnumerable<Type> GetType(Type objectType, string propertyName)
    {
        // Lists every type the property may point to without reading any data. Conditions are
        // ignored, both Type and AlternateType are included, and Distinct merges repeats. The
        // property must exist, since GetProperty's result is used unchecked.
        object[] customAttributes = objectType.GetProperty(propertyName).GetCustomAttributes(true);
        List<Type> references = new();
        foreach (object attributeObject in customAttributes)
        {
            if (attributeObject is DefinitionIsTypeOfAttribute attribute)
            {
                references.Add(attribute.Type);
            }
            if (attributeObject is DefinitionReferenceToAttribute referenceAttribute)
            {
                references.Add(referenceAttribute.Type);
                if (referenceAttribute.AlternateType != null)
                {
                    references.Add(referenceAttribute.AlternateType);
                }
            }
        }

        return references.Distinct().ToList();
    }

    /// <summary>
    /// Returns all entries of given type.
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public IEnumerable<IxsarixDefinitionBase> GetEntries(Type type)
    {
        // Returns the Entries of the first container whose DataObjectType equals type, or null
        // when no container matches.
        return _containers.FirstOrDefault(x => x.DataObjectType == type)?.Entries;
    }

    /// <summary>
    /// Returns a single entry of given type by identificator object value.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="identifierObjectValue"></param>
    /// <param name="identifierPropertyName"></param>
    /// <returns></returns>
    public IxsarixDefinitionBase GetEntry(Type type, object identifierObjectValue, string identifierPropertyName = "Identifier")
    {
        // Returns null when the type has no container or no entry matches. Matching uses boxed
        // Equals as in Get<T>, so the identifier's runtime type must match the property's.
        IEnumerable<IxsarixDefinitionBase>? entries = _containers.FirstOrDefault(x => x.DataObjectType == type)?.Entries;
        PropertyInfo?                      propInfoIdentifier   = type.GetProperty(identifierPropertyName);
        return entries?.FirstOrDefault(x => propInfoIdentifier.GetValue(x).Equals(identifierObjectValue));
    }

    /// <summary>
    /// Returns all properties of a type.
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private IEnumerable<PropertyInfo> GetProperties(Type type)
    {
        // Returns the property list stored in Load, or null when no container matches.
        return _containers.FirstOrDefault(x => x.DataObjectType == type)?.Properties;
    }

    /// <summary>
    /// Changes the type of a given object the right way
    /// </summary>
    /// <param name="value"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public T ChangeType<T>(object? value) 
    {
        // Order matters. Null gives default. For a Guid target, a string goes through the Guid
        // constructor, which throws on malformed text. An empty string for any non-string target
        // is treated as null, so "" yields 0 for int and null for int?. A non-string value headed
        // for string goes through Convert.ToString.
        Type targetType = typeof(T);

        if (value == null)
            return default;

        switch (value)
        {
            case string vString:
            {
                if (targetType == typeof(Guid))
                    return (T)(object)new Guid(Convert.ToString(value));

                if (vString == string.Empty && targetType != typeof(string))
                    return ChangeType<T>(null);

                break;
            }
            default:
            {
                if (typeof(T) == typeof(string))
                    return (T)(object)Convert.ToString(value);

                break;
            }
        }

        // Nullable targets are unwrapped so the conversion works on the underlying type. For
        // example, with T = int? the value "42" is converted to int 42, which the final cast turns
        // into int?.
        if (targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(Nullable<>))
            targetType = Nullable.GetUnderlyingType(targetType);

        // Non-enum value types go through Convert.ChangeType, which throws on input like "abc" for
        // int. When the pattern does not match, the value is cast directly, so it must already
        // have a compatible type.
        return targetType is IConvertible or { IsValueType: true, IsEnum: false }
            ? (T)Convert.ChangeType(value, targetType)
            : (T)value;
    }

    /// <summary>
    /// Returns the name of the property a given field is depending on.
    /// </summary>
    /// <param name="type"></param>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    public string DependsOnProperty(Type type, string propertyName)
    {
        // Returns ConditionalProperty of the first DefinitionReferenceTo attribute found, which
        // may itself be null or blank for an unconditional reference. Returns null when the
        // property has no such attribute; later attributes are not consulted.
        object[]? customAttributes = type.GetProperty(propertyName).GetCustomAttributes(true);
        foreach (object? attributeObject in customAttributes)
        {
            if (attributeObject is DefinitionReferenceToAttribute attribute)
            {
                return attribute.ConditionalProperty;
            }
        }

        return null;
    }
}
