/*
 * Holds the PERSON_CY name; importing both Tables namespaces makes the name Tables ambiguous.
 */
namespace DBUtility.PhoneInterface.Help
{
    public static class Tables
    {
        public const string TABLE_PERSON_CY = "PERSON_CY";
    }
}
