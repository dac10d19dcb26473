namespace Constants
{
    /// <summary>
    /// The radar families whose sequences SetupSequencedPlayback plays.
    /// </summary>
    public enum RadarType { FCCType1to4, FCCType5, FCCType6, ETSIType1to6, JapanW56Chirp, JapanW56Hopper };

    /// <summary>
    /// The playback modes, in the order of the cboPlaybackMode items.
    /// </summary>
    public enum PlaybackMode { singlePlayback = 0, repeatPlayback = 1, continuousPlayback = 2, cwPlayback = 3 };
}
