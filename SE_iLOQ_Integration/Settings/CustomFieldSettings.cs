/*
 * Describes one Security Expert custom field that the processors write to, or use as the person
 * key field.
 */
using System.ComponentModel;
using Domain;
using Mongoose.Common.Attributes;

namespace SE_iLOQ_Integration.Settings
{
	public class CustomFieldSettings
    {
        [Tooltip("Email Custom Field Id in Security Expert")]
        public int CustomFieldId { get; set; }

        [Tooltip("Select Type of Custom Field")]
        public CustomFieldTypes CustomFieldType { get; set; }

        /// <summary>
        /// The processors use the first field with this set as the person key field; if none is
        /// set, their First call throws.
        /// </summary>
        [DefaultValue(false)]
        [Tooltip("If set to true, the field value will be treated as a unique value (primary key).")]
        public bool IsPrimary { get; set; }
    }
}
