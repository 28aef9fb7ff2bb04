/*
 * Runs a DRA job by looking up a task factory under the job's exact name and handing the new task
 * to the fabric adapter; a non-success result has its errors copied onto the job, and the result's
 * status is always written onto the job as text. The two Refresh methods forward fabric data to
 * FabricReporter, which first reads the service's current view with the held credentials and then
 * sends only the difference. For the layout, ids are compared list by list; for protected
 * entities, by id and fabric-managed id.
 */
namespace Dra
{
    using System;
    using System.Collections.Generic;
    using global::Dra.Interfaces;
    using global::Dra.Resources;
    using global::Dra.SrsCommunication;
    using SrsDataContract;
    using SrsDataContract.Dra;
    using SrsFabricManagers;
    using SrsRestApiClientLib;

    /// <summary>
    /// The DRA agent: runs the job that the service hands it on its fabric adapter, picking the task
    /// by the job's name, and reports the fabric to the service.
    /// </summary>
    public class Dra
    {
        /// <summary>
        /// Keys use the default ordinal, case-sensitive comparer; each factory builds a new task
        /// bound to this Dra and the job.
        /// </summary>
        private static readonly Dictionary<string, Func<Dra, DRAJob, DraTaskBase>> JobTasks = new Dictionary<string, Func<Dra, DRAJob, DraTaskBase>>
        {
            { "RefreshFabricLayout", (dra, job) => new RefreshFabricLayout(dra, job) },
            { "RefreshProtectedEntitiesFabricConfiguration", (dra, job) => new RefreshProtectedEntitiesFabricConfiguration(dra, job) },
            { "PerformFabricAdapterAction", (dra, job) => new PerformFabricAdapterAction(dra, job) },
            { "PreValidateFailover", (dra, job) => new PreValidateFailover(dra, job) },
            { "GetReplicationState", (dra, job) => new GetReplicationState(dra, job) },
            { "PreValidateUnplannedFailover", (dra, job) => new PreValidateUnplannedFailover(dra, job) },
            { "PrepareMultipleVmsForFailback", (dra, job) => new PrepareMultipleVmsForFailback(dra, job) },
        };

        public Dra(IDraFabricAdapter fabricAdapter, IDraReplicationProvider plugin, SrsCreds srsCreds)
        {
            this.FabricAdapter = fabricAdapter;
            this.Plugin = plugin;
            this.SrsCreds = srsCreds;
        }

        public IDraFabricAdapter FabricAdapter { get; }

        public IDraProtectionManagement ProtectionManagement => this.FabricAdapter.ProtectionManagement;

        public IDraCustomManagement CustomManagement => this.FabricAdapter.CustomManagement;

        public IDraReplicationProvider Plugin { get; }

        public SrsCreds SrsCreds { get; }

        /// <summary>
        /// Runs the job's task on the fabric adapter; the job then holds the output, or the errors.
        /// </summary>
        public IDraTaskResult RunJob(DRAJob draJob)
        {
            Func<Dra, DRAJob, DraTaskBase> createTask;
            // A null job name becomes the empty string, which is no key, so the caller gets the
            // ArgumentException below instead of the dictionary's ArgumentNullException.
            if (!JobTasks.TryGetValue(draJob.jobName ?? string.Empty, out createTask))
            {
                throw new ArgumentException(string.Format(DraResources.NoTaskForJob, draJob.jobName));
            }

            // The adapter decides how and where the task runs; a fresh task is built for every
            // call.
            IDraTaskResult result = this.FabricAdapter.RunTask(createTask(this, draJob));
            if (result.Status != DraTaskStatus.Success)
            {
                draJob.SetErrors(new DraJobErrors { ErrorList = (List<DraJobError>)result.Errors });
            }

            // The enum's name is stored, for example "Success" or "Failed".
            draJob.jobStatus = result.Status.ToString();
            return result;
        }

        public void RefreshFabricLayout(DraFabricLayoutSignature draFabricLayout)
        {
            FabricReporter.ReportFabricLayout(draFabricLayout, this.SrsCreds);
        }

        public void RefreshProtectedEntitiesFabricConfiguration(List<FabricProtectedEntitySignature> protectedEntities, out bool newPeriodicJobRequired)
        {
            // True when at least one protected entity was sent to the service.
            newPeriodicJobRequired = FabricReporter.ReportProtectedEntities(protectedEntities, this.SrsCreds) > 0;
        }
    }
}

namespace Dra.SrsCommunication
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using SrsDataContract.Dra;
    using SrsRestApiClientLib;

    /// <summary>
    /// Brings the service's view of the fabric in line with the DRA's.
    /// </summary>
    public static class FabricReporter
    {
        /// <summary>
        /// Order matters: the first of these names that is a property of the item type is taken as
        /// its id.
        /// </summary>
        private static readonly string[] IdNames = { "Id", "ClassificationId", "UniqueId", "VMNetworkId", "LogicalNetworkId", "FabricReplicationGroupId" };

        /// <summary>
        /// Sends the entities of the DRA's layout that the service lacks, and deletes those that the
        /// DRA no longer has.
        /// </summary>
        public static void ReportFabricLayout(DraFabricLayoutSignature draLayout, SrsCreds srsCreds)
        {
            DraFabricLayoutSignature serviceLayout = FabricLayout.GetFabricLayout(srsCreds);
            var update = new DraFabricLayoutUpdate { UpdateType = "Refresh", AddOrUpdate = new DraFabricLayout(), Delete = new DraFabricLayoutSignature() };
            // Each List<string> property of the signature is one kind of entity, paired by name
            // with the item list of the same name on DraFabricLayout.
            foreach (PropertyInfo list in typeof(DraFabricLayoutSignature).GetProperties().Where(p => p.PropertyType == typeof(List<string>)))
            {
                // A null list on either side counts as empty.
                var drasIds = (List<string>)list.GetValue(draLayout) ?? new List<string>();
                var servicesIds = (List<string>)list.GetValue(serviceLayout) ?? new List<string>();
                ((List<string>)list.GetValue(update.Delete)).AddRange(servicesIds.Except(drasIds));

                var items = (IList)typeof(DraFabricLayout).GetProperty(list.Name).GetValue(update.AddOrUpdate);
                Type itemType = items.GetType().GetGenericArguments()[0];
                // Throws InvalidOperationException when the item type has none of the IdNames
                // properties.
                PropertyInfo idProperty = IdNames.Select(name => itemType.GetProperty(name)).First(p => p != null);
                // With DRA ids {a, b} and service ids {b, c}, c goes to Delete and a new item with
                // id a goes to AddOrUpdate; b is left alone.
                foreach (string id in drasIds.Except(servicesIds))
                {
                    object item = Activator.CreateInstance(itemType);
                    // Only the id is set; Guid.Parse throws FormatException for a string that is
                    // not a GUID.
                    idProperty.SetValue(item, idProperty.PropertyType == typeof(Guid) ? (object)Guid.Parse(id) : id);
                    items.Add(item);
                }
            }

            // The update is sent once, even when every list is empty.
            FabricLayout.UpdateFabricLayout(update, srsCreds);
        }

        /// <summary>
        /// Sends the protected entities that the service lacks or holds with another fabric id, and
        /// returns how many were sent.
        /// </summary>
        public static int ReportProtectedEntities(List<FabricProtectedEntitySignature> protectedEntities, SrsCreds srsCreds)
        {
            // ToDictionary throws ArgumentException when the service returns the same id twice.
            var known = ProtectedEntityFabricConfig.GetFabricProtectedEntities(srsCreds).ToDictionary(pe => pe.Id);
            // Entities unknown to the service, or known with a different FabricManagedId, are
            // sent; for example, an entity whose FabricManagedId went from x to y is resent.
            var changed = protectedEntities.Where(pe => !known.ContainsKey(pe.Id) || known[pe.Id].FabricManagedId != pe.FabricManagedId).ToList();
            // Nothing is sent when no entity changed, and the returned count is then 0.
            if (changed.Count > 0)
            {
                var configuration = new ProtectedEntityFabricConfiguration();
                configuration.PeFabricEvents = changed.Select(pe => new PeFabricEvent { FabricPeSignature = pe }).ToList();
                ProtectedEntityFabricConfig.UpdateProtectedEntitiesFabricConfiguration(new ProtectedEntityConfigurationUpdate { UpdateType = "AddOrUpdate", Configuration = configuration }, srsCreds);
            }

            return changed.Count;
        }
    }
}
