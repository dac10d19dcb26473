using System;
using CacTest;

namespace All_Tests_Layer_1
{
    /// <summary>
    /// This class holds the results of a test execution
    /// </summary>
    public class Results
    {
        /// <summary>
        /// Results keeps no copies; every property reads the live value from testExecution or
        /// tests, so values change as those objects are updated.
        /// </summary>
        private SigGenAndDigitiser testExecution;
        internal AllTests tests;

        /// <summary>
        /// Results class constructor
        /// </summary>
        /// <param name="testExecution">Test Environment Instance</param>
        /// <param name="tests">AllTest Instance</param>
        public Results(SigGenAndDigitiser testExecution, AllTests tests)
        {
            this.testExecution = testExecution;
            this.tests = tests;
        }

        /// <summary>
        /// Timing of T0 (Point 1) relative to start of tets [samples]
        /// </summary>
        public uint T0
        {
            // T0, T1, EndOfRadar and TestEnd are sample counts from the start of the test, not
            // seconds.
            get { return testExecution.T0; }
        }

        /// <summary>
        /// Timing of T1 relative to start of test [samples]
        /// </summary>
        public uint T1
        {
            get { return testExecution.T1; }
        }

        /// <summary>
        /// End of Radar Transmission relative to start of test [samples]
        /// </summary>
        public uint EndOfRadar
        {
            get { return testExecution.EndOfPulses; }
        }


        /// <summary>
        /// Array of sampled power values [Watts]
        /// </summary>
        public float[] Power
        {
            // This returns the same array instance held by tests, so writing into it changes the
            // captured data.
            get { return tests.Power; }
        }
        /// <summary>
        /// Time Stamps of captured data [s]
        /// </summary>
        public float[] Time
        {
            get { return tests.Time; }
        }

        /// <summary>
        /// End of the test [samples]
        /// </summary>
        public uint TestEnd
        {
            get { return testExecution.TestEnd; }
        }

        /// <summary>
        /// The current result of the test
        /// </summary>
        public bool TestPassed
        {
            get { return tests.TestPassed; }
        }

        #region Results of aggregate power
        //First Stage Aggregate power calculation
        public double AggregatePowerFirstStage
        {
            // Stage 0, 1 and 2 from tests map to First, Second and Third here; keep this
            // off-by-one naming in step when adding stages.
            get { return tests.ChannelClosingAggregateStage0; }
        }
        //Second stage aggregate power calculation
        public double AggregatePowerSecondStage
        {
            get { return tests.ChannelClosingAggregateStage1; }
        }
        //Third stage aggregate power calculation
        public double AggregatePowerThirdStage
        {
            get { return tests.ChannelClosingAggregateStage2; }
        }
        #endregion Results of aggregate power

        #region Results of bursts calculation
        // Bursts Stage 0
        public int BurstsFirstStage
        {
            get { return tests.BurstsStage0; }
        }

        // Bursts Stage 1
        public int BurstsSecondStage
        {
            get { return tests.BurstsStage1; }
        }

        // Bursts Stage 2
        public int BurstsThirdStage
        {
            get { return tests.BurstsStage2; }
        }
        #endregion Results of bursts calculation

    }
}
