namespace SrsRestApiClientLib
{
    using System;
    using System.Linq;
    using System.Text;

    /// <summary>Represents SRS client call information.</summary>
    public class SrsClientCallInfo
    {
        /// <summary>Gets or sets the component name.</summary>
        public string ComponentName
        {
            get;
            set;
        }

        /// <summary>Gets or sets the name of the file.</summary>
        public string FileName
        {
            get;
            set;
        }

        /// <summary>Gets or sets the file path.</summary>
        public string FilePath
        {
            get;
            set;
        }

        /// <summary>Gets or sets the line number.</summary>
        public int LineNumber
        {
            get;
            set;
        }

        /// <summary>Gets or sets the name of the method.</summary>
        public string MethodName
        {
            get;
            set;
        }

        /// <see cref="Object.ToString" />
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(this.FilePath + ":"); 
            sb.Append(this.LineNumber.ToString() + " ");
            sb.Append(this.MethodName);

            return sb.ToString();
        }
    }
}
