// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server, .Hosting and
// .EntityFramework), which no registry serves: only the members that the domain service and its
// host call. A host creates the service and hands a submit to Submit, which runs the service's
// Insert, Update or Delete method for each entry and then saves.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace System.ServiceModel.DomainServices.Hosting
{
    /// <summary>Marks a domain service that clients may reach.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}

namespace System.ServiceModel.DomainServices.Server
{
    public enum DomainOperation
    {
        Insert,
        Update,
        Delete
    }

    /// <summary>One entity of a submit, with what is to be done to it and, for an update, the original.</summary>
    public class ChangeSetEntry
    {
        public ChangeSetEntry(object entity, object originalEntity, DomainOperation operation)
        {
            Entity = entity;
            OriginalEntity = originalEntity;
            Operation = operation;
        }

        public object Entity { get; private set; }
        public object OriginalEntity { get; private set; }
        public DomainOperation Operation { get; private set; }
    }

    public class ChangeSet
    {
        public ChangeSet(IEnumerable<ChangeSetEntry> entries)
        {
            ChangeSetEntries = entries.ToList();
        }

        public IEnumerable<ChangeSetEntry> ChangeSetEntries { get; private set; }

        /// <summary>The original sent with the entry of current, or null.</summary>
        public TEntity GetOriginal<TEntity>(TEntity current) where TEntity : class
        {
            var entry = ChangeSetEntries.FirstOrDefault(e => ReferenceEquals(e.Entity, current));
            return entry == null ? null : (TEntity)entry.OriginalEntity;
        }
    }
}

namespace System.ServiceModel.DomainServices.EntityFramework
{
    public abstract class LinqToEntitiesDomainService<TContext> where TContext : ObjectContext, new()
    {
        private TContext _objectContext;

        protected TContext ObjectContext
        {
            get { return _objectContext ?? (_objectContext = new TContext()); }
        }

        protected ChangeSet ChangeSet { get; private set; }

        /// <summary>
        /// Calls, for each entry, the public method named Insert*, Update* or Delete* whose one
        /// parameter is of the entry's entity type, then saves the context's changes.
        /// </summary>
        public void Submit(ChangeSet changeSet)
        {
            ChangeSet = changeSet;
            foreach (var entry in changeSet.ChangeSetEntries)
            {
                var method = GetType().GetMethods().First(m => m.Name.StartsWith(entry.Operation.ToString())
                    && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == entry.Entity.GetType());
                method.Invoke(this, new[] { entry.Entity });
            }
            ObjectContext.SaveChanges();
        }
    }

    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Attaches current as modified: with an original, only the properties whose values differ
        /// from it; without one, every property.
        /// </summary>
        public static void AttachAsModified<T>(this ObjectSet<T> objectSet, T current, T original) where T : class
        {
            objectSet.Attach(current);
            if (original == null)
                objectSet.Context.ObjectStateManager.ChangeObjectState(current, EntityState.Modified);
            else
                objectSet.ApplyOriginalValues(original);
        }
    }
}
