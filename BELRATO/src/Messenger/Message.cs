namespace BELRATO.Messenger
{
    /// <summary>
    /// Me is 0 and You is 1 by declaration order, so reordering these members changes their values.
    /// </summary>
    public enum MessageSide
    {
        /// <summary>
        /// Mine
        /// </summary>
        Me,
        /// <summary>
        /// Other
        /// </summary>
        You
    }

    public enum MessageType
    {
        /// <summary>
        /// 일반
        /// </summary>
        Normal,
        /// <summary>
        /// Anchor
        /// </summary>
        Anchor
    }
}
