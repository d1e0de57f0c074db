/*
 * Separates unit-of-work control from data access. IDbContext commits changes and begins, commits
 * or rolls back a transaction. A repository, keyed by an ID type, gets, lists, finds, saves and
 * deletes entities and exposes its context.
 */
using System.Collections;
using System.Collections.Generic;

namespace Calmerio.Model.PersistenceSupport
{
    public interface IDbContext
    {
        void CommitChanges();

        void BeginTransaction();
        void CommitTransaction();
        void RollbackTransaction();
    }

    public interface IRepositoryWithTypedId<T, IdT>
    {
        T Get(IdT id);
    
        IList<T> GetAll();
        /// <summary>
        /// FindAll and FindOne take property-name and value pairs to match on; FindOne returns a
        /// single T rather than a list.
        /// </summary>
        IList<T> FindAll(IDictionary<string, object> propertyValuePairs);
        T FindOne(IDictionary<string, object> propertyValuePairs);
        /// <summary>
        /// Returns a T, so callers can take the entity back from the save rather than keep the
        /// instance they passed in.
        /// </summary>
        T SaveOrUpdate(T entity);
        void Delete(T entity);
        IDbContext DbContext { get; }
    }
}
