namespace ERConstructor.Database
{
    /// <summary>
    /// Database DbShareModeEnum members.
    /// </summary>
    public enum DbShareModeEnum
    {
        /// <summary>
        /// The opened database is to share the database with all other users.
        /// </summary>
        ShareDenyNone,
        /// <summary>
        /// It is to deny other users read access to the database.
        /// </summary>
        ShareDenyRead,
        /// <summary>
        /// It is to deny other users write access to the database.
        /// </summary>
        ShareDenyWrite,
        /// <summary>
        /// It is to deny other users read and write access to the database.
        /// </summary>
        ShareExclusive
    }
}
