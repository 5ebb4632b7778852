namespace ERConstructor.Database
{
    /// <summary>
    /// Database AccessVersion type.
    /// </summary>
    public enum AccessVersion
    {
        /// <summary>
        /// One member stands for all three older Access formats, while Access2007 is separate.
        /// </summary>
        Access2000_2002_2003,
        Access2007

    }
}
