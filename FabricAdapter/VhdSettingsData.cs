/*
 * Holds a virtual disk's type, maximum internal size, disk ids and parent path, either set one by
 * one or parsed by name from an XML settings string.
 */
using Microsoft.Azure.SiteRecovery;
using Microsoft.Win32;
using System;
using System.IO;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace FabricAdapter
{
    public class VhdSettingsData
    {
        public VhdSettingsData()
        {
        }

        public VhdSettingsData(string settings)
        {
            XmlDocument xmlOutput = new XmlDocument();
            // With the resolver set to null, external references in the settings XML are not
            // fetched while loading.
            XmlReader reader = XmlReader.Create(new StringReader(settings), new XmlReaderSettings { XmlResolver = null, });
            xmlOutput.Load(reader);

            SrsDataContract.VHDType type;
            // If the Type text does not parse, type keeps the enum's default value.
            Enum.TryParse<SrsDataContract.VHDType>(xmlOutput.FetchPropertyValue("Type"), out type);
            this.Type = type;

            // A null value converts to 0, while non-numeric text throws FormatException.
            this.MaxInternalSize = Convert.ToUInt64(xmlOutput.FetchPropertyValue("MaxInternalSize"));
            this.VirtualDiskId = xmlOutput.FetchPropertyValue("VirtualDiskId");
            this.ParentPath = xmlOutput.FetchPropertyValue("ParentPath");
            // Reads the same VirtualDiskId property, so after parsing this equals VirtualDiskId.
            this.LeafVirtualDiskId = xmlOutput.FetchPropertyValue("VirtualDiskId");
        }
        public SrsDataContract.VHDType Type { get; set; }
        public UInt64 MaxInternalSize { get; set; }
        public string VirtualDiskId { get; set; }
        public string ParentPath { get; set; }
        public string LeafVirtualDiskId { get; set; }
    }
}
