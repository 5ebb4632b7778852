namespace ERConstructor.Geometry
{
    /// <summary>
    /// Enumeration denotes direction
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// None is 0, so a default Direction means no direction.
        /// </summary>
        None = 0,
        Left,
        Top,
        Right,
        Bottom
    }
}
