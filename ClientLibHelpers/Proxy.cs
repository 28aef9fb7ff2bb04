namespace ClientLibHelpers
{
    using System;
    using System.Net;
    using System.Security;

    /// <summary>
    /// Represents a proxy
    /// </summary>
    public class Proxy
    {
        private string address;
        private UInt16 port;
        private string username;
        private SecureString password;
        private bool? bypassProxyOnLocal;
        private string[] addressesToBypass;

        private WebProxy webproxy;

        /// <summary>
        /// Proxy constructor
        /// </summary>
        /// <param name="address">address of the proxy server</param>
        /// <param name="username">username required for the proxy server</param>
        /// <param name="password">password required for the proxy server</param>
        public Proxy(string address, string username = null, SecureString password = null)
        {
            this.InitializeProxyDetails(address, 0, username, password);
        }

        /// <summary>
        /// Proxy constructor
        /// </summary>
        /// <param name="address">address of the proxy server</param>
        /// <param name="port">port of the proxy server</param>
        /// <param name="username">username required for the proxy server</param>
        /// <param name="password">password required for the proxy server</param>
        /// <param name="bypassProxyOnLocal">indicates whether to bypass the proxy for local addresses</param>
        /// <param name="addressesToBypass">addresses to bypass the proxy for</param>
        public Proxy(string address, UInt16 port, string username = null, SecureString password = null, bool? bypassProxyOnLocal = null, string[] addressesToBypass = null)
        {
            this.InitializeProxyDetails(address, port, username, password, bypassProxyOnLocal, addressesToBypass);
        }

        public Proxy(bool bypassDefault)
        {

            if (bypassDefault)
            {
                this.webproxy = new WebProxy();
            }
            else
            {
                throw new Exception("bypassDefault was not set to true");
            }
        }


        /// <summary>
        /// Gets the proxy server for this proxy
        /// </summary>
        public WebProxy WebProxy
        {
            get { return this.webproxy; }
        }

        private void InitializeProxyDetails(string address, UInt16 port, string username, SecureString password, bool? bypassProxyOnLocal = null, string[] addressesToBypass = null)
        {
            if (string.IsNullOrWhiteSpace(address))
            {
                throw new Exception("Proxy address cannot be null or empty");
            }
            if (!string.IsNullOrWhiteSpace(username) && password == null)
            {
                throw new Exception("Password cannot be null when the username is set");
            }
            this.address = address;
            this.port = port;
            this.username = username;
            this.password = password;
            this.bypassProxyOnLocal = bypassProxyOnLocal;
            this.addressesToBypass = addressesToBypass;
            this.SetWebProxy();
        }

        private void SetWebProxy()
        {
            if (!string.IsNullOrEmpty(this.address))
            {
                UriBuilder uriBuilder = new UriBuilder(this.address);
                if (this.port != 0)
                {
                    uriBuilder.Port = this.port;
                }
                if (!String.IsNullOrEmpty(this.username))
                {
                    this.webproxy = new WebProxy(uriBuilder.Uri, this.bypassProxyOnLocal ?? false,
                        this.addressesToBypass ?? new string[] { }, new NetworkCredential(this.username, this.password));
                }
                else
                {
                    this.webproxy = new WebProxy(uriBuilder.Uri, this.bypassProxyOnLocal ?? false,
                        this.addressesToBypass ?? new string[] { });
                }
            }
        }
    }
}
