/*
 * Reads and writes a DRAJob's serialized input, output and errors strings by round-tripping them
 * through DraJobParameter. It also updates fabric cached state (obsolete) and takes a timed
 * virtual machine lock. Each setter deserializes the existing string if one is present, or starts
 * a new DraJobParameter. It then sets one keyed property and serializes the whole bag back, so
 * values already stored under other keys survive. Getters deserialize the input or errors string
 * and cast the property stored under one key.
 */
using Dra.Resources;
using SrsDataContract;
using SrsFabricManagers;
using System;
using System.Collections.Generic;

namespace Dra
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Deserializes draJob.input on every call and casts the Input property. A stored value of
        /// another type throws InvalidCastException, and a null draJob fails when its input is
        /// read, since there is no null check.
        /// </summary>
        public static TDraJobInputType GetParameters<TDraJobInputType>(this DRAJob draJob)
        {
            return (TDraJobInputType)DraJobParameter.Deserialize(draJob.input).GetProperty(DraJobKeyName.Input);
        }

        public static string GetReplicationProviderParameters(this DRAJob draJob)
        {
            return (string)DraJobParameter.Deserialize(draJob.input).GetProperty(DraJobKeyName.ReplicationProviderInput);
        }

        /// <summary>
        /// Reads the same ReplicationProviderInput key as the string variant above, so a caller
        /// must use whichever variant matches what was stored; the other cast throws.
        /// </summary>
        public static Dictionary<string, string> GetReplicationProviderParametersMap(this DRAJob draJob)
        {
            return (Dictionary<string, string>)DraJobParameter.Deserialize(draJob.input).GetProperty(DraJobKeyName.ReplicationProviderInput);
        }

        /// <summary>
        /// A null job is silently ignored rather than reported.
        /// </summary>
        public static void SetParameters<TDraJobOutputType>(this DRAJob draJob, TDraJobOutputType outputParameter)
        {
            if (draJob != null)
            {
                DraJobParameter jobParameter;
                // Reusing the existing output bag keeps values such as ReplicationProviderOutput
                // when Output is set, and the reverse.
                if (!string.IsNullOrEmpty(draJob.output))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.output);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                jobParameter.SetProperty(DraJobKeyName.Output, outputParameter);
                draJob.output = jobParameter.Serialize();
            }
        }

        public static void SetReplicationProviderParameters(this DRAJob draJob, string outputParameter)
        {
            if (draJob != null)
            {
                DraJobParameter jobParameter;
                if (!string.IsNullOrEmpty(draJob.output))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.output);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                // This method and SetReplicationProviderParametersMap write the same key, so
                // whichever runs last replaces the other's string or map.
                jobParameter.SetProperty(DraJobKeyName.ReplicationProviderOutput, outputParameter);
                draJob.output = jobParameter.Serialize();
            }
        }

        public static void SetReplicationProviderParametersMap(this DRAJob draJob, Dictionary<string, string> outputParameterMap)
        {
            if (draJob != null)
            {
                DraJobParameter jobParameter;
                if (!string.IsNullOrEmpty(draJob.output))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.output);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                jobParameter.SetProperty(DraJobKeyName.ReplicationProviderOutput, outputParameterMap);
                draJob.output = jobParameter.Serialize();
            }
        }

        /// <summary>
        /// Returns null for a null job or an empty errors string. The 'as' cast also yields null
        /// when the stored Errors value is not a DraJobErrors.
        /// </summary>
        public static DraJobErrors GetErrors(this DRAJob draJob)
        {
            DraJobErrors errors = null;
            if (null != draJob && !string.IsNullOrEmpty(draJob.errors))
            {
                errors = DraJobParameter.Deserialize(draJob.errors).GetProperty(DraJobKeyName.Errors) as DraJobErrors;
            }

            return errors;
        }

        public static void SetErrors(this DRAJob draJob, DraJobErrors errors)
        {
            // A null errors object or an empty ErrorList leaves draJob.errors untouched. Passing
            // an empty list therefore cannot clear errors written earlier.
            if (null != draJob && null != errors && errors.ErrorList.Count > 0)
            {
                DraJobParameter jobParameter;
                if (!string.IsNullOrEmpty(draJob.errors))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.errors);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                jobParameter.SetProperty(DraJobKeyName.Errors, errors);
                draJob.errors = jobParameter.Serialize();
            }
        }

        public static void SetReplicationProviderErrors(this DRAJob draJob, string errorBlob)
        {
            if (draJob != null)
            {
                DraJobParameter jobParameter;
                if (!string.IsNullOrEmpty(draJob.errors))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.errors);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                // Shares the ReplicationProviderErrors key with SetReplicationProviderErrorsMap,
                // so a later call with either a string or a map overwrites the earlier one.
                jobParameter.SetProperty(DraJobKeyName.ReplicationProviderErrors, errorBlob);
                draJob.errors = jobParameter.Serialize();
            }
        }

        public static void SetReplicationProviderErrorsMap(this DRAJob draJob, Dictionary<string, string> errorBlobMap)
        {
            if (draJob != null)
            {
                DraJobParameter jobParameter;
                if (!string.IsNullOrEmpty(draJob.errors))
                {
                    jobParameter = DraJobParameter.Deserialize(draJob.errors);
                }
                else
                {
                    jobParameter = new DraJobParameter();
                }

                jobParameter.SetProperty(DraJobKeyName.ReplicationProviderErrors, errorBlobMap);
                draJob.errors = jobParameter.Serialize();
            }
        }

        [Obsolete]
        public static void UpdateCustomFabricCachedState(this IVirtualMachine vm, string customStateKey, object customStateValue, DraTaskBase taskContext)
        {
            // Pulls the protection management and fabric context from the task; a null taskContext
            // throws here.
            UpdateCustomFabricCachedState(vm, customStateKey, customStateValue, taskContext.Dra.ProtectionManagement, taskContext.TaskFabricContext);
        }

        [Obsolete]
        public static void UpdateCustomFabricCachedState(this IVirtualMachine vm, string customStateKey, object customStateValue, IDraProtectionManagement protectionManagement, object taskFabricContext)
        {
            // The FabricCachedState sent holds only CustomProviderState, with a single entry for
            // the given key and value.
            protectionManagement.UpdateFabricCachedState(
                          vm,
                          new FabricCachedState
                          {
                              CustomProviderState = new Dictionary<string, object> { { customStateKey, customStateValue } }
                          },
                          taskFabricContext);
        }

        public static IDisposable LockVirtualMachine(this DraTaskBase taskContext, string vmId, LockType lockType)
        {
            // The five-minute TimeSpan is fixed here, so every caller passes the same duration,
            // together with the task's fabric context, to FabricAdapter.LockVirtualMachine. The
            // IDisposable it returns goes straight back to the caller.
            return taskContext.Dra.FabricAdapter.LockVirtualMachine(taskContext.TaskFabricContext, vmId, lockType, TimeSpan.FromMinutes(5));
        }
    }
}
