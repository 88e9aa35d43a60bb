/*
 * Ties a custom field's integer id to a CustomFieldTypes value, held in Name.
 */
namespace Domain
{
    public class CustomField
    {
        public CustomFieldTypes Name { get; set; }
        public int Id { get; set; }
    }
}
