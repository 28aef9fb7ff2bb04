/*
 * Carries data contracts for a Hyper-V VM hardware summary and for paging. The VM summary holds
 * three text flags, which start as "Unknown" whether the object is built in code or read from a
 * payload. A paging request names a type, a cursor and a maximum count, and a response returns
 * next and previous cursors. These types only hold values: nothing here reads a cursor or enforces
 * MaxCount.
 */
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;

namespace SrsDataContract
{
    [DataContract]
    public class HyperVVmDetails
    {
        public HyperVVmDetails()
        {
            Initialize();
        }

        [DataMember]
        public string HasPhysicalDisk { get; set; }

        [DataMember]
        public string HasFibreChannelAdapter { get; set; }

        [DataMember]
        public string HasSharedVhd { get; set; }

        /// <summary>
        /// Override ToString method
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("HasPhysicalDisk          : " + HasPhysicalDisk);
            stringBuilder.AppendLine("HasFibreChannelAdapter   : " + HasFibreChannelAdapter);
            stringBuilder.AppendLine("HasSharedVhd             : " + HasSharedVhd);

            return stringBuilder.ToString();
        }

        #region private methods
        /// <summary>
        /// Method Called on deserialization
        /// </summary>
        /// <param name="context">StreamingContext</param>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        /// <summary>
        /// The constructor and the OnDeserializing hook both call this, because
        /// DataContractSerializer does not run constructors. Setting the defaults before members
        /// are read means any flag missing from the payload stays "Unknown" instead of null.
        /// </summary>
        private void Initialize()
        {
            HasPhysicalDisk = "Unknown";
            HasFibreChannelAdapter = "Unknown";
            HasSharedVhd = "Unknown";
        }
        #endregion Private methods
    }

    [DataContract]
    public class PaginationRequest
    {
        [DataMember]
        public string RequestType { get; set; }

        [DataMember]
        public string CursorValue { get; set; }

        [DataMember]
        public int MaxCount { get; set; }

        /// <summary>
        /// IgnoreDataMember keeps this off the wire in both directions, so it is local state only.
        /// ToString still prints it, and a freshly deserialized request always has it false.
        /// </summary>
        [IgnoreDataMember]
        public bool Validated { get; set; }

        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns>Returns string</returns>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("MaxCount     : " + MaxCount.ToString());
            stringBuilder.AppendLine("CursorValue  : " + CursorValue);
            stringBuilder.AppendLine("RequestType  : " + RequestType);
            stringBuilder.AppendLine("Validated    : " + Validated.ToString());
            return stringBuilder.ToString();
        }
    }

    [DataContract]
    public class PaginationResponse
    {
        /// <summary>
        /// Only objects built in code get this empty Cursors. A deserialized response takes Cursors
        /// from the payload instead.
        /// </summary>
        public PaginationResponse()
        {
            Cursors = new Cursors();
        }

        [DataMember]
        public Cursors Cursors { get; set; }

    }

    [DataContract]
    public class Cursors
    {
        [DataMember]
        public string Next { get; set; }

        [DataMember]
        public string Previous { get; set; }
    }
}
