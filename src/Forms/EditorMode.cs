namespace ERConstructor.Forms
{
    /// <summary>
    /// Contains editor mode types.
    /// </summary>
    public enum EditorMode
    {
        /// <summary>
        /// ArrowMode is 0, so a default mode value means arrow mode.
        /// </summary>
        ArrowMode = 0,
        DraggingMode,
        ResizingMode,
        DrawingMode,
        SelectionMode
    }
}
