/*
 * Caches definition tables in memory. Each table belongs to one virtual file system and one DTO
 * type, and is loaded through DefinitionService the first time it is asked for. GetPool is the one
 * path that finds or builds a DefinitionPoolEntry, and the getters, add, remove, clone and reset
 * methods all reach their table through it. The per-file-system HashSets and the entry lists are
 * guarded by a single shared lock. When a pooled file system reports an updated file, the handler
 * reloads that table, copies the new values into the objects already held, raises Add, Update and
 * Remove events, and then swaps in the new list. Persist writes the in-memory lists back through
 * each entry's database.
 */
using uneX.Hurricane.Attributes;
using uneX.Hurricane.Extensions;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Converter;
using Ixsarix.Pegasus.Data.DefinitionDatabase.DefinitionDtos;
using Ixsarix.Pegasus.Data.DefinitionDatabase.Maps;
using Ixsarix.Pegasus.Data.Extensions;
using Ixsarix.Pegasus.IO.VirtualFileSystem;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Ixsarix.Pegasus.Data.DefinitionDatabase
{
    /// <summary>
    /// The attribute registers this class as the singleton default for IDefinitionPoolService, so
    /// the caches below are meant to be shared by everyone who resolves the interface.
    /// </summary>
    [DefaultImplementationOf(Type=typeof(IDefinitionPoolService), InstanceType=InstanceType.Singleton)]
    public class DefinitionPoolService : IDefinitionPoolService
    {
        #region private fields
        /// <summary>
        /// One lock guards every HashSet stored in _pool and every Entries list. The
        /// ConcurrentDictionaries only protect their own outer lookups.
        /// </summary>
        private readonly object _padLock = new object();
    
        /// <summary>
        /// Resolves a map from a DTO type or a file path, and creates the database object for a
        /// map.
        /// </summary>
        private readonly DefinitionService _definitionService = new DefinitionService();
        // FileSystem -> [DtoType -> Entries]
        private readonly ConcurrentDictionary<IVirtualFileSystem, HashSet<DefinitionPoolEntry>> _pool = 
            new ConcurrentDictionary<IVirtualFileSystem, HashSet<DefinitionPoolEntry>>();
        // map -> dto
        private readonly ConcurrentDictionary<Type, Type> _typeMap =
            new ConcurrentDictionary<Type, Type>();
        #endregion

        #region Events
        /// <summary>
        /// Raised for changes made through AddEntry and RemoveEntry and for differences found when
        /// a watched file is reloaded. It is always invoked outside _padLock.
        /// </summary>
        public event EventHandler<DefinitionPoolServiceEntryEventArgs> OnEntriesHaveChanged;
        #endregion

        #region PrivateMethods
        /// <summary>
        /// Even a caller that only wants the database object triggers a full load of the table's
        /// entries on first access.
        /// </summary>
        public IDefinitionDatabase GetDatabase(Type dataObjectType, IVirtualFileSystem? virtualFileSystem = null)
        {
            // Each public method falls back to the default file system like this and throws if
            // neither a file system nor a default is available.
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var entry = GetPool(dataObjectType, virtualFileSystem);
            return entry.Database;
        }
        public IDefinitionDatabase GetDatabase<T>(IVirtualFileSystem? virtualFileSystem = null)
        {
            return GetDatabase(typeof(T), virtualFileSystem);
        }

        /// <summary>
        /// Finds or creates the pool entry for one DTO type on one file system. The lock is
        /// reentrant, so callers that already hold _padLock, such as Reset&lt;T&gt;, can call this
        /// safely.
        /// </summary>
        private DefinitionPoolEntry GetPool(Type dataObjectType, IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var poolEntries = GetPoolEntries(virtualFileSystem);
            // Searched under the lock, as other threads add to the HashSet under it.
            DefinitionPoolEntry entry;
            lock (_padLock)
            {
                entry = poolEntries?.FirstOrDefault(x => x.DtoType == dataObjectType);
            }

            if (entry != null) return entry;

            lock (_padLock)
            {
                // The search is repeated here because another thread may have added the entry
                // between the two lock blocks. ToList searches a copy of the set.
                entry = poolEntries?.ToList().FirstOrDefault(x => x.DtoType == dataObjectType);
                if (entry != null) return entry;
                else
                {


                    // The new entry is built and loaded entirely inside the lock, so reading one
                    // table from files holds up every other pool operation until it finishes.
                    entry = new DefinitionPoolEntry
                    {
                        DtoType = dataObjectType,
                        VirtualFileSystem = virtualFileSystem
                    };

                    // create new database
                    IIxsarixDefinitionMap map = _definitionService.GetMapByDtoType(entry.DtoType);            
                    var db = _definitionService.GetDefinitionDatabaseByMap(map);
                    // An empty list stands in when GetAsBase returns null, so Contains, Cast and
                    // ToList elsewhere never run on a null Entries.
                    entry.Entries = db.GetAsBase(virtualFileSystem) ?? new List<IxsarixDefinitionBase>();
                    entry.Database = db;

                    if (poolEntries == null)
                    {
                        poolEntries = new HashSet<DefinitionPoolEntry>();
                        // AddOrUpdate replaces whatever set is stored for this file system with
                        // this one.
                        _pool.AddOrUpdate(virtualFileSystem, poolEntries, (k, v) => poolEntries);
                    }

                    // DefinitionPoolEntry does not override Equals, so the HashSet compares
                    // entries by reference. Only the search above keeps a DTO type from being
                    // pooled twice.
                    poolEntries.Add(entry);
                    // The handler is subscribed once per file system, however many types are
                    // pooled or were reset on it.
                    virtualFileSystem.OnEntityHasChanged -= VirtualFileSystem_OnEntityHasChanged;
                    virtualFileSystem.OnEntityHasChanged += VirtualFileSystem_OnEntityHasChanged;

                }
            }


            return entry;
        }

        /// <summary>
        /// Only Update actions are handled. Any exception is swallowed, so a reload that fails
        /// before the final swap leaves the old list in place, although events already raised stay
        /// raised.
        /// </summary>
        private void VirtualFileSystem_OnEntityHasChanged(object? sender, VirtualFileSystemEntityChangedEventArgs e)
        {
            try
            {
                if (e.Action == VirtualFileSystemEntityAction.Update)
                {
                    // createIfNoExist is false so a change event does not create an empty set for
                    // a file system with nothing pooled.
                    var pool = GetPoolEntries(e.FileSystem, false);
                    if (pool == null || !pool.Any()) return;

                    // Only files that resolve to a map are reloaded; any other path ends the
                    // handler here.
                    var map = _definitionService.GetMapByFilePath(e.File);
                    if (map == null) return;

                    // If the type is not pooled yet, this call loads it from the already updated
                    // files, so the comparison below runs against freshly read data.
                    var originalEntries = GetEntriesByMapType(map.GetType(),e.FileSystem).ToArray();

                    var keptEntries = originalEntries.ToList();
                    // Get updated entries
                    var changedArray = _definitionService.GetDefinitionDatabaseByMap(map).GetAsBase(e.FileSystem).ToArray();
                    // An empty reload returns here, so a file emptied of all entries keeps its old
                    // entries and raises no Remove events.
                    if (!changedArray.Any()) return;

                    // This entry's Entries is replaced once all events have been raised.
                    var entryRef = GetPool(map.DataObjectType, e.FileSystem);

                    // Update in memory collection with same reference
                    keptEntries.Clear();
                    // go through changed collection and check what has been updated



                    for (var i = 0; i < changedArray.Length; i++)
                    {
                        var changedEntry = changedArray[i];
                        // An entry is matched by Identifier and IsActive, plus Section when the
                        // reloaded entry has one. For example, Identifier 5 in section A and
                        // Identifier 5 in section B match separately.
                        var updatedEntry = (((changedEntry as IHaveSection) == null)
                                ? originalEntries.FirstOrDefault(x => x.Identifier == changedEntry.Identifier && x.IsActive == changedEntry.IsActive)
                                : originalEntries.FirstOrDefault(x => x.Identifier == changedEntry.Identifier && x.IsActive == changedEntry.IsActive && (x as IHaveSection).Section == (changedEntry as IHaveSection).Section)
                                );
                        if (updatedEntry != null)
                        {
                            // New values are copied into the existing object, which then takes the
                            // fresh object's place in changedArray. Callers holding that object,
                            // including via the copies GetEntries returns, see the update, and the
                            // final list keeps the old identities.
                            changedEntry.CopyPropertiesTo(updatedEntry);
                            changedArray[i] = updatedEntry;

                            keptEntries.Add(updatedEntry);
                            OnEntriesHaveChanged?.Invoke(this, new DefinitionPoolServiceEntryEventArgs()
                            {
                                Action = DefinitionPoolEntryAction.Update,
                                Entry = updatedEntry,
                                FileSystem = e.FileSystem
                            });
                        }
                        else
                        {
                            // An entry with no match is announced as Add and enters the pool as
                            // the fresh object through changedArray.
                            OnEntriesHaveChanged?.Invoke(this, new DefinitionPoolServiceEntryEventArgs()
                            {
                                Action = DefinitionPoolEntryAction.Add,
                                Entry = changedEntry,
                                FileSystem = e.FileSystem
                            });
                        }
                    }


                    // Old entries that matched nothing in the reload are candidates for removal.
                    // Except compares by reference, which works because matched entries were added
                    // to keptEntries as the same objects.
                    var removedEntries = originalEntries.Except(keptEntries);
                    foreach (var deletedEntry in removedEntries)
                    {
                        // An unmatched old entry is checked again against the reload. It is
                        // reported only if its key no longer appears. For example, with two old
                        // active entries keyed 3 and one new one, the second old entry is dropped
                        // from the list without an event.
                        var updatedEntry = (((deletedEntry as IHaveSection) == null)
                                ? changedArray.FirstOrDefault(x => x.Identifier == deletedEntry.Identifier && x.IsActive == deletedEntry.IsActive)
                                : changedArray.FirstOrDefault(x => x.Identifier == deletedEntry.Identifier && x.IsActive == deletedEntry.IsActive && (x as IHaveSection).Section==(deletedEntry as IHaveSection).Section)
                                );

                        if (updatedEntry == null)
                        {

                            OnEntriesHaveChanged?.Invoke(this, new DefinitionPoolServiceEntryEventArgs()
                            {
                                Action = DefinitionPoolEntryAction.Remove,
                                Entry = deletedEntry,
                                FileSystem = e.FileSystem
                            });
                        }
                    }


                    // The new list is a copy, so the array is not shared, and it is a List, which
                    // AddEntry's IList cast can add to. Readers already holding the previous list
                    // keep it unchanged.
                    entryRef.Entries = new List<IxsarixDefinitionBase>(changedArray);

                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion

        #region IDefinitionPoolService impl
        /// <summary>
        /// Returns a snapshot list taken under the lock. Later adds and removes do not change it,
        /// but the objects inside are shared with the pool.
        /// </summary>
        public IEnumerable<IxsarixDefinitionBase> GetEntries(Type dataObjectType, IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var entry = GetPool(dataObjectType, virtualFileSystem);
            lock (_padLock)
            {
                return entry.Entries.ToList();
            }
        }

        /// <summary>
        /// If T is not pooled, GetPool loads it from files first and the new entry is then removed
        /// straight away.
        /// </summary>
        public void Reset<T>(IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");
            lock (_padLock)
            {
                var entry = GetPool(typeof(T), virtualFileSystem);
                // Only the pool entry is dropped; the file system's change handler stays
                // subscribed once, and loading a type again does not add another.
                GetPoolEntries(virtualFileSystem).Remove(entry);

            }
        }
        public void Reset(IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");
            lock (_padLock)
            {
                // The whole set for this file system is dropped. The next access reloads every
                // table from files; its handler stays subscribed once.
                _pool.TryRemove(virtualFileSystem, out _);
            }

        }
        /// <summary>
        /// Cast throws InvalidCastException during ToList if any entry is not a T. Unlike
        /// GetEntries(Type), this copy is taken without the lock.
        /// </summary>
        public IEnumerable<T>? GetEntries<T>(IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var pool = GetPool(typeof(T), virtualFileSystem);
            return pool?.Entries?.Cast<T>()?.ToList();
        }

        /// <summary>
        /// The table is chosen by typeof(T), the static type, not by dataObject's runtime type.
        /// </summary>
        public void AddEntry<T>(T dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false) where T : IxsarixDefinitionBase
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            AddEntry(typeof(T), dataObject, virtualFileSystem, persist);
        }

        public void AddEntry(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var entry = GetPool(dataObjectType, virtualFileSystem);

            lock (_padLock)
            {
                // An object already in the list, by its Equals, is not added a second time.
                if (!entry.Entries.Contains(dataObject))
                    ((IList)entry.Entries).Add(dataObject);
            }

            // Persist runs after the lock is released and writes the whole table, not just this
            // object.
            if (persist)
                Persist(dataObjectType, virtualFileSystem);

            // The Add event is raised even when the object was already present and nothing was
            // added.
            OnEntriesHaveChanged?.Invoke(this, new DefinitionPoolServiceEntryEventArgs()
            {
                Action = DefinitionPoolEntryAction.Add,
                Entry = dataObject,
                FileSystem = virtualFileSystem
            });
        }

        public void RemoveEntry<T>(T dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false) where T : IxsarixDefinitionBase
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            RemoveEntry(typeof(T), dataObject, virtualFileSystem, persist);
        }

        public void RemoveEntry(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var entry = GetPool(dataObjectType, virtualFileSystem);

            lock (_padLock)
            {
                if (entry.Entries.Contains(dataObject))
                    ((IList)entry.Entries).Remove(dataObject);
            }

            if (persist)
                Persist(dataObjectType, virtualFileSystem);

            // The Remove event is raised even when the object was not in the list.
            OnEntriesHaveChanged?.Invoke(this, new DefinitionPoolServiceEntryEventArgs()
            {
                Action = DefinitionPoolEntryAction.Remove,
                Entry = dataObject,
                FileSystem = virtualFileSystem
            });
        }

        public T? Clone<T>(T dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false)where T : IxsarixDefinitionBase
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            return (T?) Clone(typeof(T), dataObject, virtualFileSystem, persist);
        }

        /// <summary>
        /// Returns null when dataObject is not in the pooled list. Otherwise it creates a new
        /// instance of dataObjectType, which needs a parameterless constructor, and adds it through
        /// AddEntry.
        /// </summary>
        public IxsarixDefinitionBase? Clone(Type dataObjectType, IxsarixDefinitionBase dataObject, IVirtualFileSystem? virtualFileSystem = null, bool persist = false)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var entry = GetPool(dataObjectType, virtualFileSystem);
            IxsarixDefinitionBase? cloneEntry = null;
            if (entry.Entries.Contains(dataObject))
            {
                cloneEntry = (IxsarixDefinitionBase)Activator.CreateInstance(dataObjectType);
                // The Identifier the clone will get comes from the pooled entries via
                // FindLastFreeId.
                var lastId = entry.Entries.FindLastFreeId<IxsarixDefinitionBase>();

                dataObject.CopyPropertiesTo(cloneEntry);
                // The Identifier is set after CopyPropertiesTo; copying afterwards would give the
                // clone the source's Identifier.
                cloneEntry.Identifier = lastId;
                AddEntry(dataObjectType,cloneEntry, virtualFileSystem, persist);
            }
            
            return cloneEntry;
        }

        #endregion

        public IVirtualFileSystem? DefaultVirtualFileSystem { get; private set; }

        /// <summary>
        /// Replacing the default does not clear tables already pooled for the previous file system.
        /// </summary>
        public void SetDefaultFileSystem(IVirtualFileSystem fileSystem)
        {
            this.DefaultVirtualFileSystem = fileSystem;
        }

        /// <summary>
        /// Resolves a map type to its DTO type, caching the pair in _typeMap by creating one
        /// instance of the map. It returns the live Entries rather than a copy, which the change
        /// handler relies on to compare and update the held objects.
        /// </summary>
        public IEnumerable<IxsarixDefinitionBase> GetEntriesByMapType(Type dataObjectMapType, IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            _typeMap.TryGetValue(dataObjectMapType, out var dtoType);
            if (dtoType == null)
            {
                if (Activator.CreateInstance(dataObjectMapType) is IIxsarixDefinitionMap map)
                {
                    // If another thread stored a DTO type first, the existing value is kept.
                    _typeMap.AddOrUpdate(dataObjectMapType, map.DataObjectType, (k, v) => v);
                    dtoType = map.DataObjectType;
                }
            }

            // If the map type cannot be created as an IIxsarixDefinitionMap, dtoType stays null
            // and GetPool looks up a null DtoType.
            var entry = GetPool(dtoType, virtualFileSystem);
            return entry.Entries;
        }


        /// <summary>
        /// With createIfNoExist false this returns null for an unknown file system instead of
        /// creating an empty set.
        /// </summary>
        private HashSet<DefinitionPoolEntry> GetPoolEntries(IVirtualFileSystem? virtualFileSystem = null, bool createIfNoExist = true)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            if (createIfNoExist)
            {
                lock (_padLock)
                {
                    var poolEntries = TryGetPoolEntries(virtualFileSystem);
                    if (poolEntries == null)
                    {
                        poolEntries = new HashSet<DefinitionPoolEntry>();
                        _pool.AddOrUpdate(virtualFileSystem, poolEntries, (k, v) => poolEntries);
                    }
                    return poolEntries;
                }
                
            }
            else
                return TryGetPoolEntries(virtualFileSystem);
        }

        private HashSet<DefinitionPoolEntry>? TryGetPoolEntries(IVirtualFileSystem virtualFileSystem)
        {
            _pool.TryGetValue(virtualFileSystem, out var poolEntries);
            return poolEntries;
        }

        /// <summary>
        /// Runs without _padLock, and an unpooled type is a no-op. The dropped entries are not
        /// persisted.
        /// </summary>
        public void RemoveDatabase(Type dataObjectType, IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var poolEntries = GetPoolEntries(virtualFileSystem, false);
            var entry = poolEntries?.FirstOrDefault(x => x.DtoType == dataObjectType);

            if (entry != null)
            {
                // The one subscription made in GetPool is dropped with the file system's last
                // pooled type; other pooled types on it still need the handler.
                poolEntries.Remove(entry);
                // Removal happens only when the set becomes empty.
                if (poolEntries.Count == 0)
                    virtualFileSystem.OnEntityHasChanged -= VirtualFileSystem_OnEntityHasChanged;
            }
        }

        public void Persist<T>(IVirtualFileSystem? virtualFileSystem = null)
        {
            Persist(typeof(T), virtualFileSystem);
        }

        /// <summary>
        /// A type that is not pooled is neither loaded nor written.
        /// </summary>
        public void Persist(Type dataObjectType, IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var poolEntries = GetPoolEntries(virtualFileSystem, false);
            var entry = poolEntries?.FirstOrDefault(x => x.DtoType == dataObjectType);

            // BuildFromBase receives the live list, not a copy.
            entry?.Database.BuildFromBase(virtualFileSystem,entry.Entries);
        }

        /// <summary>
        /// Writes every table pooled for this file system. A file system with no set writes
        /// nothing.
        /// </summary>
        public void Persist(IVirtualFileSystem? virtualFileSystem = null)
        {
            virtualFileSystem ??= DefaultVirtualFileSystem ?? throw new InvalidOperationException("VirtualFileSystem not set!");

            var poolEntries = GetPoolEntries(virtualFileSystem,false);
            if (poolEntries == null) return;
            foreach (var entry in poolEntries)
            {
                entry.Database.BuildFromBase(virtualFileSystem, entry.Entries);
            }
        }
    }

    /// <summary>
    /// The payload of OnEntriesHaveChanged. Entry is the pooled object itself, so handlers see the
    /// same instance the pool holds.
    /// </summary>
    public class DefinitionPoolServiceEntryEventArgs:EventArgs
    {
        public IxsarixDefinitionBase? Entry { get; set; }
        public IVirtualFileSystem? FileSystem { get; set; }
        public DefinitionPoolEntryAction Action { get; set; }
    }

    /// <summary>
    /// One cached table. Entries is replaced as a whole on reload and changed in place by AddEntry
    /// and RemoveEntry. There is no Equals override, so sets compare these by reference.
    /// </summary>
    public class DefinitionPoolEntry
    {
        public Type DtoType { get; set; }
        public IDefinitionDatabase Database { get; set; }
        public IVirtualFileSystem VirtualFileSystem { get; set; }

        public IEnumerable<IxsarixDefinitionBase> Entries { get; set; }
    }
}
