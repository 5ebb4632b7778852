namespace ERConstructor.ER.Logic
{
    public enum ERRIAction
    {
        /// <summary>
        /// NoAction is 0, so an unset value means no referential action.
        /// </summary>
        NoAction = 0,  // No Action
        Restrict,     // Restrict
        Cascade,      // Cascade
        SetNull,      // Set Null
    };
}
