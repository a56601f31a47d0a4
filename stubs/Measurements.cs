// Stand-in for the maker's measurement library: only the members that src/Converters calls.
using System;

namespace Solribex.Mathematics.Model.Dimensions
{
    public readonly record struct Percent(float Value)
    {
        public static Percent Zero => default;
    }
}

namespace Solribex.Mathematics.Model.Dimensions.Area
{
    public readonly record struct Hectare(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Length
{
    /// <summary>
    /// Formats like its number, so a format string such as "##,##0.00" applies to <see cref="Value"/>.
    /// </summary>
    public readonly record struct Kilometre(double Value) : IFormattable
    {
        public string ToString(string? format, IFormatProvider? formatProvider) => Value.ToString(format, formatProvider);
    }

    public readonly record struct Metre(double Value)
    {
        public static Metre Zero => default;
    }
}

namespace Solribex.Mathematics.Model.Dimensions.Speed
{
    public readonly record struct KilometrePerHour(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Time
{
    public readonly record struct Second(double Value);

    /// <summary>
    /// Shows as whole hours and minutes, "HHh:MMm", e.g. 90 gives "01h:30m" and 6000 gives "100h:00m".
    /// </summary>
    public readonly record struct Minute(double Value)
    {
        public override string ToString()
        {
            var totalMinutes = (int)Value;
            return $"{totalMinutes / 60:00}h:{totalMinutes % 60:00}m";
        }
    }
}
