/*
 * A single trace record as a data contract, giving its source file, path, line and method, its
 * trace type and message, and its process, thread and event time.
 */
using System;
using System.Runtime.Serialization;

namespace SrsDataContract
{
    /// <summary>
    /// No member sets Order, so DataContractSerializer writes them alphabetically.
    /// </summary>
    [DataContract]
    public class DraJobTrace : BaseSrsDataContract
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public int LineNumber { get; set; }

        [DataMember]
        public string MethodName { get; set; }

        [DataMember]
        public string TraceType { get; set; }

        [DataMember]
        public string TraceMessage { get; set; }

        [DataMember]
        public int ProcessId { get; set; }

        [DataMember]
        public int ThreadId { get; set; }

        [DataMember]
        public DateTime EventTime { get; set; }
    }
}
