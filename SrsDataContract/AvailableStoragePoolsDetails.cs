/*
 * Collects storage arrays with their extended pool lists, plus a map from source array id to peer
 * array ids, and renders them as a two-part text report. ToString first prints, for each source
 * array that has at least one peer, every pool already paired with target pools, resolving each
 * target array and target pool by unique id. It then prints, for each such array and each of its
 * peers, the source pools not yet paired with that peer. Every lookup scans ArrayAndPools by
 * ArrayUniqueId with Single, so each id in SourceArrayPeers and TargetPools must match exactly one
 * array (and one pool), or InvalidOperationException is thrown.
 */
namespace SrsDataContract
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;

    [DataContract]
    public class AvailableStoragePoolsDetails
    {
        public AvailableStoragePoolsDetails()
        {
            // Keys are StorageArrayDetails instances, which do not override equality, so
            // dictionary key matching is by reference; ToString therefore never indexes by key and
            // instead scans entries comparing ArrayUniqueId.
            this.ArrayAndPools = new Dictionary<StorageArrayDetails, List<StoragePoolExtendedDetails>>();
            this.SourceArrayPeers = new Dictionary<string, List<string>>();
        }

        [DataMember]
        public Dictionary<StorageArrayDetails, List<StoragePoolExtendedDetails>> ArrayAndPools { get; set; }

        [DataMember]
        public Dictionary<string, List<string>> SourceArrayPeers { get; set; }

        public override string ToString()
        {
            StringBuilder availableQuotaDetails = new StringBuilder();

            availableQuotaDetails.AppendFormat("Paired Pools (if any) {0}{1}", Environment.NewLine, Environment.NewLine);

            // Source arrays with an empty peer list are skipped, and arrays absent from
            // SourceArrayPeers never appear in either section.
            foreach (KeyValuePair<string, List<string>> source in this.SourceArrayPeers.Where(a => a.Value.Count > 0))
            {
                string sourceArrayId = source.Key;

                KeyValuePair<StorageArrayDetails, List<StoragePoolExtendedDetails>> sourceArrayData =
                    this.ArrayAndPools.Where(x => x.Key.ArrayUniqueId == sourceArrayId).Single();

                // Only pools that already have at least one target appear in the paired section;
                // unpaired pools show up later as candidates.
                foreach (StoragePoolExtendedDetails sourcePool in sourceArrayData.Value.Where(p => p.TargetPools.Count > 0))
                {
                    availableQuotaDetails.AppendLine("----------------------------");

                    availableQuotaDetails.AppendFormat(" Source Array: {0}\t", sourceArrayData.Key.FriendlyName);
                    availableQuotaDetails.AppendFormat(" Source pool: {0}{1}", sourcePool.FriendlyName, Environment.NewLine);

                    foreach (TargetPoolDetails target in sourcePool.TargetPools)
                    {
                        KeyValuePair<StorageArrayDetails, List<StoragePoolExtendedDetails>> targetArrayData =
                            this.ArrayAndPools.Where(x => x.Key.ArrayUniqueId == target.TargetArrayUniqueId).Single();

                        availableQuotaDetails.AppendFormat(" Target Array: {0}\t", targetArrayData.Key.FriendlyName);
                        // The target pool is searched only within the target array's own pool
                        // list; Single throws if no pool or more than one pool carries that
                        // PoolUniqueId.
                        availableQuotaDetails.AppendFormat(" Target Pool: {0}{1}", targetArrayData.Value.Where(p => p.PoolUniqueId == target.TargetPoolUniqueId).Single().FriendlyName, Environment.NewLine);
                    }

                    availableQuotaDetails.AppendLine("----------------------------");
                }
            }

            availableQuotaDetails.AppendFormat("{0}Candidate Pool Pairs{1}{2}", Environment.NewLine, Environment.NewLine, Environment.NewLine);

            // The same filter as the first section, so both sections cover the same set of source
            // arrays.
            foreach (KeyValuePair<string, List<string>> source in this.SourceArrayPeers.Where(a => a.Value.Count > 0))
            {
                KeyValuePair<StorageArrayDetails, List<StoragePoolExtendedDetails>> sourceArrayData = this.ArrayAndPools.Where(x => x.Key.ArrayUniqueId == source.Key).Single();

                availableQuotaDetails.AppendFormat("Array: {0}{1}", sourceArrayData.Key.FriendlyName, Environment.NewLine);

                foreach (string peer in source.Value)
                {
                    KeyValuePair<StorageArrayDetails, List<StoragePoolExtendedDetails>> peerArrayData = this.ArrayAndPools.Where(x => x.Key.ArrayUniqueId == peer).Single();

                    availableQuotaDetails.AppendFormat("Peer Array: {0}{1}", peerArrayData.Key.FriendlyName, Environment.NewLine);

                    // A pool is a candidate for a peer when none of its targets lie on that peer;
                    // e.g. pool A targets array P and pool B has no targets, so peer P lists only
                    // B while peer Q lists A and B.
                    var availablePools = sourceArrayData.Value.Where(p => !p.TargetPools.Any(tp => tp.TargetArrayUniqueId == peerArrayData.Key.ArrayUniqueId));
                    if (availablePools.Any())
                    {
                        availableQuotaDetails.AppendLine("Pools: " + string.Join(",", availablePools.Select(p => p.FriendlyName)));
                    }
                    else
                    {
                        // Printed when every source pool already pairs with this peer or the
                        // source array has no pools.
                        availableQuotaDetails.AppendLine("Pools: <None>");
                    }
                }

                availableQuotaDetails.AppendLine();
            }

            return availableQuotaDetails.ToString();
        }
    }
}
