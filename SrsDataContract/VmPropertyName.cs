/*
 * Three string constants naming VM properties, each equal to its own field name.
 */
namespace SrsDataContract
{
    public class VmPropertyName
    {
        public const string HasPhysicalDisk = "HasPhysicalDisk";
        public const string HasFibreChannelAdapter = "HasFibreChannelAdapter";
        public const string HasSharedVhd = "HasSharedVhd";
    }
}
