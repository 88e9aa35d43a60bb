/*
 * Holds one custom field value for a site, with typed slots for a number, text, a date-time and a
 * boolean.
 */
using System;

namespace Domain
{
    public class UserCustomFieldGroupData
    {
        public int UserCustomFieldGroupDataID { get; set; }
        public int Site { get; set; }
        public int CustomFieldID { get; set; }
        public int CustomFieldType { get; set; }
        public int CustomFieldNumericalData { get; set; }
        /// <summary>
        /// Typed as object, so a value of any type can be stored here.
        /// </summary>
        public object CustomFieldTextData { get; set; }
        public DateTime CustomFieldDateTimeData { get; set; }
        public bool CustomFieldBooleanData { get; set; }
    }
}
