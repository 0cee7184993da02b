namespace DataAccess
{
    /// <summary>
    /// Kind of the local database. The society's records are kept in an Access (OleDb) database.
    /// </summary>
    public enum DbType
    {
        Oledb
    }
}
