/*
 * Maps rows of already-split text columns to definition objects and back, driven by a list of
 * column-to-property mappings that each subclass registers in Configure. Both DoMapping and
 * DoMappingBack clear the list and call Configure again before they start, so mappings never pile
 * up across runs. In the read direction, rows whose first or second column contains RowPrefix
 * become objects, and column values are set by reflection. An optional identifier property filters
 * and sorts the result, and an optional bool activity flag follows whether the row was commented
 * out. Comment rows travel with the object that follows them, in both directions.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading.Tasks;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using uneX.Hurricane.Extensions;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase.Maps
{
    public abstract class IxsarixDefinitionDatabaseMap<TDataObject> : IIxsarixDefinitionMap where TDataObject : IxsarixDefinitionBase
    {
        #region Ctor

        /// <summary>
        /// Sets the defaults a subclass may replace in its own constructor: tab-separated
        /// converters, the "setentry" row prefix and the "|" terminator. CommentPrefix has only a
        /// getter, so the value set here is final.
        /// </summary>
        protected IxsarixDefinitionDatabaseMap(bool useMultiCoreSupport = false)
        {
            UseMultiCoreSupport = useMultiCoreSupport;
            DefinitionDatabaseInputConverter = new TabSeparationConverter();
            DefinitionDatabaseOutputConverter = new TabSeparationConverter();
            RowPrefix = "setentry";
            RowTerminator = "|";
            CommentPrefix = "//--";
        }

        #endregion


        #region Fields

        /// <summary>
        /// Set by Identifier and ActivityFlag during Configure and then read by the mapping runs.
        /// When left null, the identifier filter and sort and the activity-flag handling are
        /// skipped.
        /// </summary>
        private PropertyInfo _identifier;
        private PropertyInfo _activityFlag;

        /// <summary>
        /// Grows by one entry per Map call; cleared before each Configure run.
        /// </summary>
        private readonly List<Mapping<TDataObject>> _mappings = new List<Mapping<TDataObject>>();

        #endregion


        #region Properties

        public IDefinitionDatabaseConverter DefinitionDatabaseOutputConverter { get; protected set; }
        public IDefinitionDatabaseConverter DefinitionDatabaseInputConverter { get; protected set; }
        public string FileName { get; protected set; }
        public string RowPrefix { get; protected set; }
        public string CommentPrefix { get; }
        public string RowTerminator { get; protected set; }

        public Boolean UseMultiCoreSupport { get; set; }

        public Type DataObjectType
        {
            get
            {
                return typeof(TDataObject);
            }
        }

        #endregion


        #region Base Methods

        public abstract void Configure(MappingDirection direction);

        /// <summary>
        /// Selecting a field rather than a property gives a null PropertyInfo, and the earlier
        /// identifier then stays in place.
        /// </summary>
        protected void Identifier<TValue>(Expression<Func<TDataObject, TValue>> selector)
        {
            var member = GetPropertyInfo(selector);
            if (member == null)
                return;

            _identifier = member;
        }
        protected void ActivityFlag<TValue>(Expression<Func<TDataObject, TValue>> selector)
        {
            var member = GetPropertyInfo(selector);
            if (member == null)
                return;

            _activityFlag = member;
        }

        /// <summary>
        /// Each Map overload returns index + 1 so calls can be chained; for example, Map(x =&gt;
        /// x.A, 1) returns 2. It returns that even when the selector names no property and nothing
        /// is registered.
        /// </summary>
        protected int Map<TValue>(Expression<Func<TDataObject, TValue>> selector, int index)
        {
            return Map(selector, index, null);
        }
        protected int Map<TValue>(Expression<Func<TDataObject, TValue>> selector, int index, Func<string, TDataObject, string> preMapProcessing)
        {
            var member = GetPropertyInfo(selector);
            if (member == null)
                return index + 1;

            var propertyName = member.Name;
            var propertyType = member.PropertyType;

            _mappings.Add(new Mapping<TDataObject>
            {
                Index = index,
                PreMapProcessorAction = preMapProcessing,
                PropertyName = propertyName,
                PropertyType = propertyType
            });
            return index + 1;
        }
        /// <summary>
        /// localValueConversion receives the property value as text and returns the text to write.
        /// </summary>
        protected int Map<TValue>(Expression<Func<TDataObject, TValue>> selector, int index, Func<string, TDataObject, string> valueConversion, Func<string, TDataObject, string> localValueConversion)
        {
            var member = GetPropertyInfo(selector);
            if (member == null)
                return index + 1;

            var propertyName = member.Name;
            var propertyType = member.PropertyType;

            _mappings.Add(new Mapping<TDataObject>
            {
                Index = index,
                PreMapProcessorAction = valueConversion,
                PreMapBackProcessorAction = localValueConversion,
                PropertyName = propertyName,
                PropertyType = propertyType
            });

            return index + 1;
        }

        /// <summary>
        /// Gets the property info of a property from an expression
        /// </summary>
        /// <param name="selector">Expression to parse for the inner property</param>
        /// <returns>Property info of the property</returns>
        private static PropertyInfo GetPropertyInfo<TValue>(Expression<Func<TDataObject, TValue>> selector)
        {
            var body = selector as Expression;
            if (body is LambdaExpression)
                body = ((LambdaExpression)body).Body;

            // Only a direct member access such as x => x.Name is accepted. Any other body, such as
            // a method call or a conversion, throws InvalidOperationException, which stops the
            // Configure run.
            switch (body.NodeType)
            {
                case ExpressionType.MemberAccess:
                    var memberExpression = body as MemberExpression;
                    return memberExpression?.Member as PropertyInfo;
                default:
                    throw new InvalidOperationException();
            }
        }

        #endregion


        #region IIxsarixDefinitionMap Interface Implementation

        public IEnumerable<TDataObject> DoMapping(List<List<string>> parsedData)
        {
            // Clearing before Configure keeps mappings from duplicating when DoMapping runs more
            // than once on the same map.
            _mappings.Clear();
            Configure(MappingDirection.ToDto);
            var dataObjectList = new List<TDataObject>();
            if (!UseMultiCoreSupport)
            {
                List<string> pendingComments = new List<string>();
                for (int rowIndex = 0; rowIndex < parsedData.Count; rowIndex++)
                {
                    List<string> row = parsedData[rowIndex];

                    // A two-column row starting with "comment" is held back and is not parsed as
                    // data.
                    if (row.Count == 2 && row[0] == "comment")
                    {
                        pendingComments.Add(row[1]);
                        continue;
                    }
                    
                    ProcessRow(row, dataObjectList);
                    
                    // The held comments go to whatever object is last in the list after the row is
                    // processed. If the row added nothing, they go to the object before it, or are
                    // dropped when the list is empty. Any comments that object already had are
                    // replaced.
                    if (pendingComments.Count > 0)
                    {
                        var lastEntry = dataObjectList.LastOrDefault();
                        if (lastEntry != null)
                        {
                            lastEntry.Comments = new List<string>(pendingComments);
                        }
                    }

                    pendingComments.Clear();
                }
               
            }
            else
            {
                // The parallel path does no comment handling: comment rows go through ProcessRow
                // like any other row. Row order is not kept, so the order is restored only by the
                // identifier sort below.
                var dataObjectBag = new ConcurrentBag<TDataObject>();

                var rows = new ConcurrentBag<List<string>>(parsedData);
                Parallel.ForEach(rows, row =>
                {
                    ProcessRow(row, dataObjectBag);
                });
                
                dataObjectList = dataObjectBag.ToList();
                dataObjectBag.Clear();
            }

            // Sequential mode never adds nulls, so this filter mainly guards the collected bag.
            IEnumerable<TDataObject> ixsarixDefinitions = dataObjectList.Where(dataObject => dataObject != null).ToList();

            if (_identifier != null)
            {
                // A null id, for example a string id column that never got set, counts as empty.
                ixsarixDefinitions = ixsarixDefinitions.AsParallel().Where(x => Convert.ToString(_identifier.GetValue(x, null), CultureInfo.InvariantCulture) != string.Empty).ToList();
                // Sorting uses the raw property values through the default comparer, so numeric
                // ids sort numerically and string ids sort as text.
                ixsarixDefinitions = ixsarixDefinitions.OrderBy(x => _identifier.GetValue(x, null)).ToList();
            }
                
            
            return ixsarixDefinitions;
        }
        private void ProcessRow(IList<string> row, IEnumerable<TDataObject> dataObjects)
        {
            try
            {
                //--Skip the rows without the row prefix in their first two columns
                if (!row[0].ToLower().Contains(RowPrefix.ToLower()) && !row[1].ToLower().Contains(RowPrefix.ToLower()))
                    return;

                //--Make new dataObject object by reflection
                var dataObject = Activator.CreateInstance<TDataObject>();

                //--set the Activity Flag first 
                int index = 0;

                for (int c = 0; c < row.Count; c++)
                {
                    var column = row[c];

                    // A bool activity flag is true unless column 0 contains a slash, so a row
                    // written as "// setentry" is read as inactive. Non-bool flag properties are
                    // left untouched.
                    if (_activityFlag != null && c == 0)
                        if (_activityFlag.PropertyType == typeof(Boolean))
                            _activityFlag.SetValue(dataObject, !column.Contains("/"), null);
                    
                    //--Skip the comment marker column at the beginning of commented out rows
                    if ((c == 0) && (!row[c].ToLower().Contains(RowPrefix.ToLower()))) continue;

                    //--get the mapping by column index
                    var mapping = GetMapping(index);
                    if (mapping == null)
                    {
                        index++;
                        continue;
                    }

                    // ApplyValue swallows its own errors, so one bad column leaves that property
                    // at its default without losing the row.
                    ApplyValue(dataObject, column, mapping);

                    index++;
                }

                ((dynamic)dataObjects).Add(dataObject);
            }
            catch
            {
                //--Do nothing for now..silently fail
            }
        }

        /// <summary>
        /// Writes one list of columns per object, preceded by one ["comment", text] row per
        /// attached comment. Output columns follow the order of the mapping indexes but are placed
        /// one after another, so gaps between indexes are not kept as empty columns.
        /// </summary>
        public List<List<string>> DoMappingBack(IEnumerable<TDataObject> dataObjects)
        {
            _mappings.Clear();
            Configure(MappingDirection.FromDto);
            var result = new List<List<string>>();

            foreach (var dataObject in dataObjects)
            {
                try
                {
                    var row = new List<string>();
                    if (dataObject.Comments != null && dataObject.Comments.Count > 0)
                    {
                        // Comment rows are added before the data row is built, so they stay in the
                        // result even when the object's row later fails.
                        result.AddRange(dataObject.Comments.Select(comment => new List<string>() { "comment" , comment }));
                    }

                    if (!string.IsNullOrWhiteSpace(RowPrefix))
                    {
                        if (_activityFlag != null)
                        {
                            // The cast requires the activity flag property to be a bool. Any other
                            // type throws, and the object is skipped by the outer catch. An
                            // inactive object is written as "// " plus the prefix.
                            var rowStatus = (bool)_activityFlag.GetValue(dataObject, null);
                            row.Add(rowStatus ? RowPrefix : $"// {RowPrefix}");
                        }
                        else
                        {
                            row.Add(RowPrefix);
                        }
                    }

                    foreach (var mapping in _mappings.OrderBy(x => x.Index))
                    {
                        try
                        {
                            var value = dataObject.GetType().GetProperty(mapping.PropertyName).GetValue(dataObject, null);
                            // A null value writes an empty column, so later columns keep their place.
                            if (value == null)
                            {
                                row.Add(string.Empty);
                                continue;
                            }


                            if (mapping.PreMapBackProcessorAction != null)
                            {
                                // The rewrite receives the value's default ToString text and
                                // returns a string, so the branch below always writes its result
                                // as is.
                                value = mapping.PreMapBackProcessorAction(value.ToString(), dataObject);
                            }

                            // Text, whether a string property or made by a rewrite, is written as it
                            // is. Floating types are written with three decimals in invariant
                            // culture, for example 1.5f becomes "1.500"; other value types are
                            // written in invariant culture too.
                            if (value is string text)
                                row.Add(text);
                            else if (mapping.PropertyType == typeof(float) || mapping.PropertyType == typeof(double) || mapping.PropertyType == typeof(decimal))
                                row.Add(((dynamic) value).ToString("0.000", CultureInfo.InvariantCulture));
                            else
                                row.Add(mapping.PropertyType.IsValueType ? ((dynamic) value).ToString(CultureInfo.InvariantCulture) : value.ToString());
                        }
                        catch (Exception)
                        {
                            // A failed column is written empty, so later columns keep their place.
                            row.Add(string.Empty);
                        }
                    }

                    result.Add(row);
                }
                catch
                {
                    continue;
                }
            }

            return result;
        }

        #endregion

        #region Helpers

        private Mapping<TDataObject> GetMappingByName(String name)
        {
            // Returns the first mapping with that property name, or null.
            return _mappings.FirstOrDefault(mapping => name == mapping.PropertyName);
        }

        private void ApplyValue(TDataObject dataObject, String column, Mapping<TDataObject> mapping)
        {
            try
            {
                // Only string properties turn a null column into an empty string; for other types,
                // a null column goes on to TryParseTo.
                if (mapping.PropertyType == typeof(String) && column == null)
                    column = String.Empty;

                if (mapping.PreMapProcessorAction != null)
                {
                    column = mapping.PreMapProcessorAction(column, dataObject);
                }
                
                // String properties take the text unchanged; every other type is parsed with the
                // invariant culture. An exception from parsing or setting the property is
                // swallowed, so the property keeps its prior value.
                object parsedValue = (mapping.PropertyType == typeof(string)) ? column : column.TryParseTo(mapping.PropertyType, CultureInfo.InvariantCulture);

                dataObject.GetType().GetProperty(mapping.PropertyName).SetValue(dataObject, parsedValue, null);
            }
            catch
            {
                //--Do nothing
            }
        }

        private Mapping<TDataObject> GetMapping(int index)
        {
            // When two mappings share an index, the first one registered is used on read, while
            // both are still written on write.
            return _mappings.FirstOrDefault(mapping => mapping.Index == index);
        }

        #endregion
    }

    /// <summary>
    /// One registered column: the property name and type are resolved again by reflection on every
    /// read and write, and the two optional functions rewrite text on the way in and out.
    /// </summary>
    class Mapping<TDataObject> where TDataObject : IxsarixDefinitionBase
    {
        public string PropertyName { get; set; }
        public Type PropertyType { get; set; }
        public int Index { get; set; }
        public Func<string, TDataObject, string> PreMapProcessorAction { get; set; }
        public Func<string, TDataObject, string> PreMapBackProcessorAction { get; set; }
    }
}
