/*
 * Holds the connection, polling and custom field settings for the iLOQ-to-Security Expert
 * processor. The processor builds one in its constructor, sets CustomFields to an empty list, and
 * passes the same object to its iLOQ session, lock log reader and Security Expert writer.
 * IloqPolling sets the processor's poll timer and is added to its count of seconds since lock logs
 * were last seen. CustomFields supplies the primary field, which is cleared for removed users, and
 * fields 2 and 3, which receive missing accesses.
 */
using Mongoose.Common;
using Mongoose.Common.Attributes;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SE_iLOQ_Integration.Settings
{
    public class IloqToSeSettings
    {
        #region iLOQ

        [Required]
        [DefaultValue("Empty")]
        [Tooltip("Base Url for iLOQ Api access")]
        public string IloqBaseUrl { get; set; }

        [Required]
        [DefaultValue("Empty")]
        [Tooltip("iLOQ Username")]
        public string IloqUsername { get; set; }

        [Required]
        [EncryptedString]
        [DefaultValue("Empty")]
        [Tooltip("iLOQ Password")]
        public string IloqPassword { get; set; }

        [Required]
        [DefaultValue("Empty")]
        [Tooltip("iLOQ Customer Code")]
        public string IloqCustomerCode { get; set; }

        /// <summary>
        /// Unlike the base URL, username, password and customer code, the API key and secret are
        /// not marked Required, so either can be left unset.
        /// </summary>
        [DefaultValue("Empty")]
        [Tooltip("iLOQ API Key")]
        public string IloqApiKey { get; set; }

        [DefaultValue("Empty")]
        [Tooltip("iLOQ API Secret")]
        public string IloqApiSecret { get; set; }

        /// <summary>
        /// Seconds between polls. The check uses strict greater-than, so 10 means a poll after just
        /// over 10 seconds.
        /// </summary>
        [Required]
        [DefaultValue(10)]
        [Tooltip("iLOQ Polling Value (seconds)")]
        public int IloqPolling { get; set; }
        #endregion

        #region Security Expert

        /// <summary>
        /// The default and the tooltip both take a full service address, including the port and the
        /// service path, not just a host name.
        /// </summary>
        [Required]
        [DefaultValue("http://10.141.213.80:8030/SecurityExpertSOAPService/Service.svc")]
        [Tooltip("Provide the End Point for the Security Expert Instance including port number for e.g. http://00.000.000.00:0000/SecurityExpertSOAPService/Service.svc")]
        public string SecExpSoapEndPoint { get; set; }

        [Required]
        [DefaultValue("BasicHttpBinding_IService1")]
        [Tooltip("SOAP binding name referenced in config file ")]
        public string ConnectionName { get; set; }

        [Required]
        [DefaultValue("admin")]
        [Tooltip("Provide the Username for the Security Expert Instance you are trying to access")]
        public string Username { get; set; }

        [Required]
        [EncryptedString]
        [DefaultValue("Empty")]
        [Tooltip("Provide the Password for the Security Expert Instance you are trying to access")]
        public string Password { get; set; }

        [Required]
        [DefaultValue(1)]
        [Tooltip("Security Expert Value : SiteId")]
        public int SiteId { get; set; }

        /// <summary>
        /// Exactly one entry should have IsPrimary set; with none, the processors throw when they
        /// look up the primary field.
        /// </summary>
        [Tooltip("Specify Id's for Custom Fields in Security Expert")]
        public List<CustomFieldSettings> CustomFields { get; set; }

        #endregion
    }
}
