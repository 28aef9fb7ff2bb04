namespace FabricAdapter
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    ///     Base class for BrimeDor Fabric Adapter aggregate exception namespace.
    /// </summary>
    public class MimeTorAggregateException : Exception
    {
        private List<MimeTorException> exceptions;

        /// <summary>
        /// Initializes a new instance of the <see cref="MimeTorAggregateException"/> class.
        /// </summary>
        /// <param name="exceptions">List of BrimeDor fabric adapter exceptions.</param>
        public MimeTorAggregateException(List<MimeTorException> exceptions)
        {
            this.exceptions = exceptions;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimeTorAggregateException"/> class.
        /// </summary>
        /// <param name="parentErrorCode">Parent error code.</param>
        /// <param name="exceptions">List of BrimeDor fabric adapter exceptions.</param>
        public MimeTorAggregateException(BrimeDorProviderErrorCode parentErrorCode, List<MimeTorException> exceptions)
        {
            this.exceptions = exceptions;
            this.ParentErrorCode = parentErrorCode;
        }

        /// <summary>
        /// Gets exceptions.
        /// </summary>
        public List<MimeTorException> Exceptions
        {
            get
            {
                if (exceptions == null)
                {
                    exceptions = new List<MimeTorException>();
                }

                return exceptions;
            }
        }

        /// <summary>
        /// Gets or sets parent error code for the exception.
        /// </summary>
        public BrimeDorProviderErrorCode ParentErrorCode { get; set; }
    }
}
