using System.Drawing;

namespace SeldaLia
{
    /// <summary>
    /// The colour each reference lock indicator shows: green when locked, red otherwise.
    /// </summary>
    public class LockStatus
    {
        public Color txtBoxDigLO;
        public Color txtBoxDigRF;
        public Color txtBoxSigLO;
        public Color txtBoxSigRF;
    }
}
