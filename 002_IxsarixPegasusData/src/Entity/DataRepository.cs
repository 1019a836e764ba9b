/*
 * Wraps one DbContext of type T and maps each entity type to the DbSet property that exposes it.
 * Get hands out those DbSets. Do runs caller code inside a database transaction, and SaveOrUpdate
 * uses Do to add objects whose Id is not yet stored. Every call shares the same context, and
 * Dispose saves that context's remaining tracked changes.
 */
using System;
using System.Collections.Concurrent;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Ixsarix.Pegasus.Data.Dto;

namespace Ixsarix.Pegasus.Data.Entity
{
    public class DataRepository<T> : IDisposable where T : DbContext, IDisposable
    {
        private readonly T _context;
        private readonly ConcurrentDictionary<Type, object> _typePropMap = new ConcurrentDictionary<Type, object>();

        public DataRepository()
        {
            // T needs a public parameterless constructor, or Activator throws.
            _context = Activator.CreateInstance<T>();

            var dbProperties = typeof(T).GetProperties();
            foreach (var dbProperty in dbProperties)
            {
                var dbPropertyType = dbProperty.PropertyType;
                // Keeps only DbSet<> properties: the generic type's Name is "DbSet`1", which
                // StartsWith matches.
                if (dbPropertyType.Namespace != "System.Data.Entity" || !dbPropertyType.Name.StartsWith("DbSet"))
                {
                    continue;
                }

                var dbSetEntityType  = dbPropertyType.GetGenericArguments().FirstOrDefault();
                if(dbSetEntityType == null)
                {
                    continue;
                }

                var dbSet = dbProperty.GetValue(_context, null);
                // The update delegate returns the existing value, so if two properties expose the
                // same entity type, the first one found stays.
                _typePropMap.AddOrUpdate(dbSetEntityType, dbSet, (type, info) => info);
            }
        }

        public void SaveOrUpdate(params IxsarixDatabaseDtoBase[] dataObjects)
        {
            Do((c) =>
            {
                foreach (var dataObject in dataObjects)
                {
                    // Matches the exact runtime type, so objects whose own type is not mapped are
                    // skipped silently.
                    if (!_typePropMap.ContainsKey(dataObject.GetType()))
                    {
                        continue;
                    }

                    var dbSet = c.Set(dataObject.GetType());
                    // Find looks in tracked entries and then in the database; an object whose Id
                    // already exists is left as it is and is not updated.
                    if (dbSet == null || dbSet.Find(dataObject.Id) != null)
                    {
                        continue;
                    }

                    dbSet.Add(dataObject);
                }

                // A single SaveChanges covers the whole batch, so one failure rolls back every add
                // through Transaction.
                c.SaveChanges();
            });
        }

        public DbSet<TEntity> Get<TEntity>() where TEntity : class
        {
            var entityType = typeof(TEntity);
            // Returns null when T has no DbSet property for TEntity.
            if (!_typePropMap.ContainsKey(entityType))
            {
                return null;
            }

            return _typePropMap[entityType] as DbSet<TEntity>;
        }

        public void Do(Action<T> action)
        {
            Transaction((c, t) =>
            {
                action.Invoke(c);
                return true;
            });
        }

        public TResult Do<TResult>(Func<T, TResult> action)
        {
            return Transaction((c, t) =>
            {
                return action.Invoke(c);
            });
        }

        /// <summary>
        /// Any exception thrown by the action is passed on to the caller after rollback; the
        /// changes it left in the change tracker are dropped.
        /// </summary>
        private TResult Transaction<TResult>(Func<T, DbContextTransaction, TResult> action)
        {
            using (var transaction = _context.Database.BeginTransaction())
            {
                try
                {
                    var result = action.Invoke(_context, transaction);
                    transaction.Commit();
                    return result;
                }
                catch (Exception)
                {
                    transaction.Rollback();
                    foreach (var entry in _context.ChangeTracker.Entries().ToList())
                    {
                        entry.State = EntityState.Detached;
                    }
                    throw;
                }
            }

            return default(TResult);
        }

        #region IDisposable Implementation

        /// <summary>
        /// Saves changes that are still tracked, such as edits made outside Do through a DbSet from
        /// Get, and disposes the context even if that save throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                _context?.SaveChanges();
            }
            finally
            {
                _context?.Dispose();
            }
        }

        #endregion IDisposable Implementation
    }
}
