/*
 * Holds a database connection string, database name and collection name as plain settable values.
 */
namespace Models
{
    public class BELDAVIKDbSetting
    {

        public string ConnectionString { get; set; }
        public string DatabaseName { get; set; }
        public string CollectionName { get; set; }
        public BELDAVIKDbSetting()
        {

        }


    }
}
