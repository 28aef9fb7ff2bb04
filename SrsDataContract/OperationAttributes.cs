using System;

namespace SrsDataContract
{
    /// <summary>
    /// Marks an operation with the throttling bucket it is counted in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ThrottlingAttribute : Attribute
    {
        public ThrottlingAttribute()
        {
            this.IsEnabled = true;
        }

        public string OperationType { get; set; }

        public bool IsEnabled { get; set; }
    }

    /// <summary>
    /// Marks an operation with the callers allowed to invoke it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class OperationCallerAttribute : Attribute
    {
        public OperationCallerAttribute(CallerType callerType)
        {
            this.CallerType = callerType;
        }

        public CallerType CallerType { get; private set; }
    }

    /// <summary>
    /// Marks an operation that is exposed only when its feature is enabled.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ExposureControlAttribute : Attribute
    {
        public string Feature { get; set; }
    }

    /// <summary>
    /// Marks a data contract that describes an element of the fabric.
    /// </summary>
    public interface IFabricElement
    {
    }
}
