namespace DCSUIComponent {

    /// <summary>
    /// NoTag is the default value 0, so an unset Orientation means no tag.
    /// </summary>
    public enum Orientation {
        /// <summary>
        /// No tag
        /// </summary>
        NoTag = 0,
        /// <summary>
        /// Vertical orientation
        /// </summary>
        Vertical = 1,
        /// <summary>
        /// Horizontal orientation
        /// </summary>
        Horizontal = 2
    }
}
