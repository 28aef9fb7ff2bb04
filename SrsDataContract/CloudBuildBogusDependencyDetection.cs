namespace SrsDataContract
{
    /// <summary> 
    /// A workaround for the build system's spurious dependencies detection.
    /// </summary>
    public class CloudBuildBogusDependencyDetection 
    {
        public static readonly string Workaround = "See https://wiki.example/wiki/CloudBuild_Spurious_Dependencies_DetectionKnown Issues section for const.";
    }
}
