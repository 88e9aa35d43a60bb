/*
 * Holds the settings for linking a Security Expert SOAP service to the iLOQ API. It covers the
 * endpoint, binding name, credentials and site for Security Expert, and the base URL, credentials,
 * customer code and API key pair for iLOQ. It also sets how events are read and how often Security
 * Expert is polled. The class has no logic, only attributes for defaults, tooltips and required
 * values.
 */
using Mongoose.Common.Attributes;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SE_iLOQ_Integration.Settings
{
    public class SeToIloqSettings
    {
        [Required]
        [TooltipAttribute("Provide the End Point for the Security Expert Instance including port number for e.g. http://00.000.000.00:0000/SecurityExpertSOAPService/Service.svc")]
        [DefaultValue("http://203.0.113.10:8030/SecurityExpertSOAPService/Service.svc")]
        public string SecExpSoapEndPoint { get; set; }

        [Required]
        [TooltipAttribute("SOAP binding name referenced in config file ")]
        [DefaultValue("BasicHttpBinding_IService1")]
        public string ConnectionName { get; set; }

        [Required]
        [TooltipAttribute("Provide the Username for the Security Expert Instance you are trying to access")]
        [DefaultValue("admin")]
        public string Username { get; set; }

        [Required]
        [EncryptedString]
        [TooltipAttribute("Provide the Password for the Security Expert Instance you are trying to access")]
        [DefaultValue("Empty")]
        public string Password { get; set; }

        [Required]
        [TooltipAttribute("Security Expert Value : SiteId")]
        [DefaultValue(1)]
        public int SiteId { get; set; }

        [Required]
        [TooltipAttribute("Security Expert Max Events to Call")]
        [DefaultValue(200)]
        public long MaxEvents { get; set; }

        /// <summary>
        /// Unlike its neighbours, this has no DefaultValue, so nothing suggests a starting id and
        /// an unset value stays 0.
        /// </summary>
        [Required]
        [TooltipAttribute("Security Expert First Event Id")]
        public long FirstEventId { get; set; }

        /// <summary>
        /// No range attribute is declared, so zero or negative values are not rejected by this
        /// class.
        /// </summary>
        [Required]
        [TooltipAttribute("Security Expert Polling Value (seconds)")]
        [DefaultValue(10)]
        public int SecurityExpertPolling { get; set; }

        /// <summary>
        /// Not marked Required and has no initializer, so this list can be null as well as empty.
        /// </summary>
        [TooltipAttribute("Specify Id's for Custom Fields in Security Expert")]
        public List<CustomFieldSettings> CustomFields { get; set; }

        [Required]
        [TooltipAttribute("Base Url for iLOQ Api access")]
        [DefaultValue("Empty")]
        public string IloqBaseUrl { get; set; }

        [Required]
        [TooltipAttribute("iLOQ Username")]
        [DefaultValue("Empty")]
        public string IloqUsername { get; set; }

        [Required]
        [TooltipAttribute("iLOQ Password")]
        [DefaultValue("Empty")]
        [EncryptedString]
        public string IloqPassword { get; set; }

        [Required]
        [TooltipAttribute("iLOQ Customer Code")]
        [DefaultValue("Empty")]
        public string IloqCustomerCode { get; set; }

        /// <summary>
        /// The API key and secret are the only iLOQ values not marked Required.
        /// </summary>
        [TooltipAttribute("iLOQ API Key")]
        [DefaultValue("Empty")]
        public string IloqApiKey { get; set; }

        [TooltipAttribute("iLOQ API Secret")]
        [DefaultValue("Empty")]
        public string IloqApiSecret { get; set; }
    }
}
