/*
 * Bundles a frequency range, step, mode and band type into one value object that can be copied and
 * compared field by field.
 */
namespace VR160
{
    class VFO_FREQSTYLE
    {
        public double MinFreq { get; set; }
        public double MaxFreq { get; set; }
        public int Step { get; set; }
        public int Mode { get; set; }
        public int BandType { get; set; }

        public VFO_FREQSTYLE(double setMin, double setMax, int setStep, int setMode, int setType)
        {
            MinFreq = setMin;
            MaxFreq = setMax;
            Step = setStep;
            Mode = setMode;
            BandType = setType;
        }
        /// <summary>
        /// Builds a new instance from the same five values, so edits to the copy leave this one
        /// unchanged.
        /// </summary>
        internal VFO_FREQSTYLE Copy()
        {
            return new VFO_FREQSTYLE(MinFreq, MaxFreq, Step, Mode, BandType);
        }

        /// <summary>
        /// True only when all fields match; the doubles use exact equality, so any rounding
        /// difference counts as a change.
        /// </summary>
        internal bool Compare(VFO_FREQSTYLE oldStep)
        {
            if (oldStep.MinFreq != MinFreq)
                return false;
            if (oldStep.MaxFreq != MaxFreq)
                return false;
            if (oldStep.MinFreq != MinFreq)
                return false;
            if (oldStep.Step != Step)
                return false;
            if (oldStep.Mode != Mode)
                return false;
            if (oldStep.BandType != BandType)
                return false;
            return true;
        }
    }
}
