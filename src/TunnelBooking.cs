/*
 * Serializable records describe a tunnel booking: order identifiers, date, booking number,
 * customer contact, pilots, price, product name, an optional duration and a special type. The
 * duration is held as ITunnelDuration, so each implementation computes total flight time from its
 * own fields.
 */
using ACL.Sys;
using System;

namespace GarreMex.TunnelBookingApi
{
    [Serializable]
    public record ProFlyer<TID>(TID? ID, string FirstName, string LastName, string Email);

    [Serializable]
    public record TunnelBooking<TOrderID, TOrderItemID>(
        TOrderID? OrderID,
        TOrderItemID? OrderItemID,
        DateTimeOffset Date,
        string BookingNumber,
        Contact Customer,
        RecordMemberArray<Pilot> Pilots,
        decimal Price,
        string ProductName,
        ITunnelDuration? Duration,
        SpecialTunnelType SpecialTunnelType
    );

    [Serializable]
    public record Contact(
        string FirstName, 
        string LastName, 
        string? Company
    );

    [Serializable]
    public record Pilot(
        string FirstName, 
        string LastName, 
        string? Email
    );

    [Serializable]
    public record SimpleTunnelDuration(
        int NumberOfFlights,
        TimeSpan FlightDuration
    ) : ITunnelDuration
    {
        /// <summary>
        /// Total time is the count times each flight's length, e.g. 3 flights of 2 minutes gives 6
        /// minutes.
        /// </summary>
        public TimeSpan GetFullDuration() => NumberOfFlights * FlightDuration;
    }

    [Serializable]
    public record DuoFlightDuration(
        TimeSpan SingleFlights, 
        TimeSpan DuoFlight
    ) : ITunnelDuration
    {
        /// <summary>
        /// The single-flight time counts twice, e.g. 2-minute singles plus a 3-minute duo gives 7
        /// minutes.
        /// </summary>
        public TimeSpan GetFullDuration() => SingleFlights * 2 + DuoFlight;
    }

    public interface ITunnelDuration
    {
        TimeSpan GetFullDuration();
    }

    public enum SpecialTunnelType
    {
        None
    }
}
