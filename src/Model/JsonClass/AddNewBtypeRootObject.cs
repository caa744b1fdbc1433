/*
 * Names the account database and the Btype row to add.
 */
namespace Model.JsonClass
{
    public class AddNewBtypeRootObject
    {
        public string DBName { get; set; }
        public string BtypeName { get; set; }
    }
}
