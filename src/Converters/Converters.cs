/*
 * Converts measurement values, counts, durations and colours into the numbers, text and brushes
 * that Avalonia bindings show, and parses edited text back into metre and percent values. Most
 * converters are shared static FuncValueConverter instances that turn a null input into a
 * zero-like default. The two IValueConverter classes also implement ConvertBack, which turns empty
 * or unparseable text into a zero value instead of failing.
 */
using Avalonia.Data.Converters;
using Avalonia.Media;
using System;
using System.Globalization;
using Solribex.Mathematics.Model.Dimensions;
using Solribex.Mathematics.Model.Dimensions.Area;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;

namespace Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.Converters
{
    /// <summary>
    /// Each property is created once, when the class is first used, and then shared by every
    /// binding that refers to it, so the lambdas must not keep any per-call state.
    /// </summary>
    public static class ConvertersColheita
    {
        /// <summary>
        /// Narrows to float and rounds to two decimals; a null hectare gives 0, so the bound field
        /// never shows empty.
        /// </summary>
        public static FuncValueConverter<Hectare?, float?> HectareToFloatConverter { get; } = new((num) =>
        {
            if (num is not null)
                return float.Round((float)num.Value.Value, 2);
            return 0.00f;
        });
        /// <summary>
        /// Multiplies the raw number by 100 before rounding, so 1.2345 becomes 123.45 and is
        /// written as "123.45" with a dot whatever the user's culture.
        /// </summary>
        public static FuncValueConverter<Kilometre?, string> KmSquareToHectareToStringConverter { get; } = new((num) =>
        {
            if (num is not null)
                return float.Round((float)num.Value.Value * 100, 2).ToString(CultureInfo.InvariantCulture);
            return "0";
        });
        /// <summary>
        /// Uses the same arithmetic as the string variant above but returns the float, so a change
        /// to one must be copied to the other to keep them in step.
        /// </summary>
        public static FuncValueConverter<Kilometre?, float?> KmSquareToHectareToFloatConverter { get; } = new((num) =>
        {
            if (num is not null)
                return float.Round((float)num.Value.Value * 100, 2);

            return 0.00f;
        });
        public static FuncValueConverter<int?, string> IntToStringConverter { get; } = new((num) =>
        {
            if (num is not null)
                return num.Value.ToString(CultureInfo.InvariantCulture);
            return "0";
        });
        public static FuncValueConverter<Kilometre?, float?> KilometerToFloatConverter { get; } = new((num) =>
        {
            if(num is not null)
                return float.Round((float)num.Value.Value, 2);
            return 0.00f;
        });
        public static FuncValueConverter<Metre?, float?> MeterToFloatConverter { get; } = new((num) =>
        {
            if (num is not null)
                return float.Round((float)num.Value.Value, 2);
            return 0.00f;
        });
        /// <summary>
        /// Casting to int truncates toward zero, so 12.9 km/h shows as 12.
        /// </summary>
        public static FuncValueConverter<KilometrePerHour?, float?> KilometerPerHourToFloatConverter { get; } = new((num) =>
        {
            if (num is not null)
                return (int)num.Value.Value;
            return 0.00f;
        });
        /// <summary>
        /// Writes the value at full precision with no rounding, unlike the float variant above,
        /// which truncates.
        /// </summary>
        public static FuncValueConverter<KilometrePerHour?, string> KilometerPerHourToStringConverter { get; } = new((num) =>
        {
            if (num is not null)
                return num.Value.Value.ToString(CultureInfo.InvariantCulture);
            return "0";
        });
        /// <summary>
        /// Formats through string interpolation, so the current culture picks the group and decimal
        /// separators. The format string is applied to the Kilometre value itself, not to its
        /// Value. Null gives "0" with no decimals.
        /// </summary>
        public static FuncValueConverter<Kilometre?, string> KilometerToStringConverter { get; } = new((num) =>
        {
            if (num is not null)
                return $"{num.Value:##,##0.00}";
            return "0";
        });
        public static FuncValueConverter<ushort?, float?> UshortToFloatConverter { get; } = new((num) =>
        {
            if (num is null)
                return 0;

            return num.Value;
        });
        public static FuncValueConverter<ushort?, string> UshortToStringConverter { get; } = new((num) =>
        {
            if (num is null)
                return "0";

            return num.Value.ToString(CultureInfo.InvariantCulture);
        });
        /// <summary>
        /// Builds an hh:mm label from whole hours and the minutes left over, each truncated and
        /// zero-padded below 10, and drops the seconds. For example, 5430 s gives hour 1.508 and
        /// minute 1830/60 = 30.5, shown as "01h:30m". Hours of 10 or more print with no padding and
        /// no upper limit.
        /// </summary>
        public static FuncValueConverter<Second?, string> SecondToHourToStringConverter { get; } = new((num) =>
        {
            if (num is not null)
            {
                var totalSecond = (float)num.Value.Value;
                var hour = totalSecond / 3600f;
                var minute = ((totalSecond % 3600f) / 60);
                var hourSt = hour < 10 ? $"0{(int)hour}" : $"{(int)hour}";
                var minuteSt = minute < 10 ? $"0{(int)minute}" : $"{(int)minute}";
                return $"{hourSt}h:{minuteSt}m";
            }
            return "00h:00m";
        });
        /// <summary>
        /// Copies the alpha, red, green and blue channels into a new Avalonia brush on every call;
        /// null maps to the shared transparent brush, so nothing is painted.
        /// </summary>
        public static FuncValueConverter<System.Drawing.Color?, IBrush> ColorToIbrushConverter { get; } = new((color) =>
        {

            if (color is not null)
                return new SolidColorBrush(new Avalonia.Media.Color(color.Value.A, color.Value.R, color.Value.G, color.Value.B));

            return Avalonia.Media.Brushes.Transparent;
        });
        /// <summary>
        /// The input is a non-nullable float, multiplied by 100 and kept to one decimal, so 0.4567
        /// becomes 45.67 and then 45.7.
        /// </summary>
        public static FuncValueConverter<float, float?> FloatMeterToFloatCentimeterConverter { get; } = new((num) =>
        {
            return float.Round(num * 100, 1);
        });
        /// <summary>
        /// Percent is non-nullable, so there is no fallback branch; 12.3456 is shown as "12.35%".
        /// </summary>
        public static FuncValueConverter<Percent, string> PercentStringConverter { get; } = new((num) =>
        {
            return $"{float.Round(num.Value, 2).ToString(CultureInfo.InvariantCulture)}%";
        });

        /// <summary>
        /// Multiplies by 1000 and then divides by 10000, a net factor of 0.1, and prints two fixed
        /// decimals, so 25 becomes 2.5 and "2.50 ha".
        /// </summary>
        public static FuncValueConverter<Hectare?, string> HactarConverter { get; } = new((num) =>
        {
            if (num is not null)
                return $"{(num.Value.Value * 1000 / 10000d).ToString("F2", CultureInfo.InvariantCulture)} ha";
            return "0 ha";
        });
        /// <summary>
        /// A non-null value uses Minute's own ToString; null falls back to the same "00h:00m" text
        /// that the seconds converter uses.
        /// </summary>
        public static FuncValueConverter<Minute?, string> MinuteConverter { get; } = new((num) =>
        {
            if (num is not null)
                return num.Value.ToString();
            return "00h:00m";
        });
    }

    /// <summary>
    /// Two-way converter for editable metre fields; Convert passes any value that is not a Metre
    /// through unchanged.
    /// </summary>
    public class ConvertMetreToString : IValueConverter
    {
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (value is Metre num)
            {
                return $"{num.Value}";
            }
            return value;
        }

        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // Anything other than a non-empty string, null included, resets to Metre.Zero.
            if (value == null || value.GetType() != typeof(string) || string.IsNullOrEmpty((string)value))
            {
                return Metre.Zero;
            }

            // Parses with the thread's current culture, not the culture argument. A failed parse
            // also gives Metre.Zero, so invalid input clears the value instead of throwing.
            return double.TryParse((string)value, out var number) ? new Metre(number) : Metre.Zero;
        }
    }
    /// <summary>
    /// Works the same way as ConvertMetreToString but for Percent, and parses as float instead of
    /// double.
    /// </summary>
    public class ConvertPercentToString : IValueConverter
    {
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (value is Percent num)
            {
                return $"{num.Value}";
            }
            return value;
        }

        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            if (value == null || value.GetType() != typeof(string) || string.IsNullOrEmpty((string)value))
            {
                return Percent.Zero;
            }
            return float.TryParse((string)value, out var number) ? new Percent(number) : Percent.Zero;
        }
    }
}
