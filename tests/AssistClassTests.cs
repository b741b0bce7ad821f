/*
 * Checks that AssistClass.StartTimeSetting truncates a time to the start of its interval: 14:37:05
 * with steps of 1, 10 and 60 minutes gives 14:37, 14:30 and 14:00, and 14:05:59 with 10 gives
 * 14:00.
 */
using System;
using Online_RenveLin.SubClass;
using Xunit;

namespace Online_RenveLin.Tests
{
    public class AssistClassTests
    {
        [Fact]
        public void StartTimeSetting_RoundsDownToMinuteAndTenMinuteMarks()
        {
            DateTime t = new DateTime(2026, 12, 1, 14, 37, 5);
            Assert.Equal(new DateTime(2026, 12, 1, 14, 37, 0), AssistClass.StartTimeSetting(t, 1));
            Assert.Equal(new DateTime(2026, 12, 1, 14, 30, 0), AssistClass.StartTimeSetting(t, 10));
            Assert.Equal(new DateTime(2026, 12, 1, 14, 0, 0), AssistClass.StartTimeSetting(new DateTime(2026, 12, 1, 14, 5, 59), 10));
            Assert.Equal(new DateTime(2026, 12, 1, 14, 0, 0), AssistClass.StartTimeSetting(t, 60));
        }
    }
}
