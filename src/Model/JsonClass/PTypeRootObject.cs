/*
 * Names the account database and the Ptype row to add.
 */
namespace Model.JsonClass
{
    public class PTypeRootObject
    {
        public string DBName { get; set; }
        public string PtypeName { get; set; }
    }
}
