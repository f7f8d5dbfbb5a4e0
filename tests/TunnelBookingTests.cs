/*
 * Checks how each duration type totals its flight time, and that bookings with equal pilot lists
 * compare and hash as equal.
 */
using System;
using ACL.Sys;
using GarreMex.TunnelBookingApi;
using Xunit;

public class TunnelBookingTests
{
    [Fact]
    public void SimpleDurationMultipliesFlights() =>
        Assert.Equal(TimeSpan.FromMinutes(8), new SimpleTunnelDuration(4, TimeSpan.FromMinutes(2)).GetFullDuration());

    /// <summary>
    /// The test expects 2 and 3 minutes to total 7.
    /// </summary>
    [Fact]
    public void DuoDurationCountsSinglesTwice() =>
        Assert.Equal(TimeSpan.FromMinutes(7), new DuoFlightDuration(TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(3)).GetFullDuration());

    /// <summary>
    /// Each call builds a new pilot array, so equal results depend on RecordMemberArray comparing
    /// items; only the second pilot's first name varies.
    /// </summary>
    static TunnelBooking<int, int> Booking(string pilot) => new(1, 1, DateTimeOffset.MinValue, "B1", new Contact("Ann", "Lee", null),
        new RecordMemberArray<Pilot>(new Pilot("Ann", "Lee", null), new Pilot(pilot, "Kim", null)), 99m, "Duo", null, SpecialTunnelType.None);

    [Fact]
    public void BookingsCompareByPilots()
    {
        Assert.Equal(Booking("Bo"), Booking("Bo"));
        Assert.Equal(Booking("Bo").GetHashCode(), Booking("Bo").GetHashCode());
        Assert.NotEqual(Booking("Bo"), Booking("Cy"));
    }
}
