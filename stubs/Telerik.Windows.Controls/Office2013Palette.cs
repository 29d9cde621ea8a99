// Stand-in for the commercial controls library, which no registry serves: only what TestP calls.
namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Picks the colour variation of the Office2013 theme before its dictionaries are merged.
    /// </summary>
    public static class Office2013Palette
    {
        public enum ColorVariation
        {
            White,
            LightGray,
            DarkGray
        }

        /// <summary>
        /// The variation that the last call to <see cref="LoadPreset"/> picked.
        /// </summary>
        public static ColorVariation Variation { get; private set; }

        public static void LoadPreset(ColorVariation variation)
        {
            Variation = variation;
        }
    }
}
