namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the ad positioning.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Place ad at top of screen.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Place ad at bottom of screen.
        /// </summary>
        Bottom = 1,
        
        /// <summary>
        /// Place ad in the upper-left corner of the screen.
        /// </summary>
        TopLeft = 2,
        
        /// <summary>
        /// Place ad in the upper-right corner of the screen.
        /// </summary>
        TopRight = 3,
        
        /// <summary>
        /// Place ad in the lower-left corner of the screen.
        /// </summary>
        BottomLeft = 4,
        
        /// <summary>
        /// Place ad in the lower-right corner of the screen.
        /// </summary>
        BottomRight = 5
    }
}
