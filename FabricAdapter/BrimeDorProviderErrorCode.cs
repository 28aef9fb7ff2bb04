namespace FabricAdapter
{
    /// <summary>
    /// Error codes of the BrimeDor provider; the messages, causes and actions are the resources
    /// Error_{code}_Message, _Causes and _Action of MimeTor.Resources.BrimeDorProviderErrors.
    /// </summary>
    public enum BrimeDorProviderErrorCode
    {
        ServiceLevelError = 1
    }

    public class BrimeDorServerHealthIssue
    {
    }

    public class VmFailoverInput
    {
    }
}
