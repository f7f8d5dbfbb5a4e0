/*
 * Builds one duo-flight booking for two pilots, then prints its booking number, pilot count and
 * full flight time.
 */
#:project ../src/TunnelBookingApi.csproj
using ACL.Sys;
using GarreMex.TunnelBookingApi;

var booking = new TunnelBooking<int, int>(1, 1, DateTimeOffset.Now, "B-1001", new Contact("Ann", "Lee", null),
    new RecordMemberArray<Pilot>(new Pilot("Ann", "Lee", null), new Pilot("Bo", "Kim", null)), 120m, "Duo flight",
    new DuoFlightDuration(TimeSpan.FromMinutes(2), TimeSpan.FromMinutes(3)), SpecialTunnelType.None);
// If Duration were null, the interpolation would print nothing for the time.
Console.WriteLine($"Booking {booking.BookingNumber}: {booking.Pilots.Count} pilots, {booking.Duration?.GetFullDuration()} in all");
