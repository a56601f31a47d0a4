/*
 * Checks each converter of ConvertersColheita and the two edit-field converters against fixed
 * inputs under the invariant culture. Each call goes through the Convert and ConvertBack helpers,
 * and every group of converters is also checked with null input.
 */
using System.Globalization;
using Avalonia.Data.Converters;
using Avalonia.Media;
using Solribex.Mathematics.Model.Dimensions;
using Solribex.Mathematics.Model.Dimensions.Area;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.Converters;
using Xunit;

namespace Tests
{
    public class ConvertersTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each one sets the culture before it
        /// formats or parses.
        /// </summary>
        public ConvertersTests() => CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        // Calls a converter the way Avalonia's binding engine does.
        private static object? Convert(IValueConverter converter, object? value)
            => converter.Convert(value, typeof(object), null, CultureInfo.CurrentCulture);

        /// <summary>
        /// Used only by the edit-field checks, the two converters here that are expected to parse
        /// text back.
        /// </summary>
        private static object? ConvertBack(IValueConverter converter, object? value)
            => converter.ConvertBack(value, typeof(object), null, CultureInfo.CurrentCulture);

        [Fact]
        public void AreaOnScreen()
        {
            // The expected float is the input rounded to two decimals: 12.3456 gives 12.35.
            Assert.Equal(12.35f, Convert(ConvertersColheita.HectareToFloatConverter, new Hectare(12.3456)));
            // The expected value is a hundred times the input, so 0.4567 gives 45.67, as one
            // square kilometre is a hundred hectares.
            Assert.Equal("45.67", Convert(ConvertersColheita.KmSquareToHectareToStringConverter, new Kilometre(0.4567)));
            Assert.Equal(45.67f, Convert(ConvertersColheita.KmSquareToHectareToFloatConverter, new Kilometre(0.4567)));
            Assert.Equal("5.00 ha", Convert(ConvertersColheita.HactarConverter, new Hectare(50)));

            // A missing value shows as zero in the output's own type: 0f for float converters, "0"
            // for string ones.
            Assert.Equal(0f, Convert(ConvertersColheita.HectareToFloatConverter, null));
            Assert.Equal("0", Convert(ConvertersColheita.KmSquareToHectareToStringConverter, null));
            Assert.Equal(0f, Convert(ConvertersColheita.KmSquareToHectareToFloatConverter, null));
            Assert.Equal("0 ha", Convert(ConvertersColheita.HactarConverter, null));
        }

        [Fact]
        public void LengthOnScreen()
        {
            Assert.Equal(12.35f, Convert(ConvertersColheita.KilometerToFloatConverter, new Kilometre(12.3456)));
            Assert.Equal(1.23f, Convert(ConvertersColheita.MeterToFloatConverter, new Metre(1.2345)));
            // The invariant culture groups thousands with a comma and keeps two decimals: 12345.6
            // gives "12,345.60".
            Assert.Equal("12,345.60", Convert(ConvertersColheita.KilometerToStringConverter, new Kilometre(12345.6)));
            // Metres become centimetres with one decimal: 0.1234 times 100 is 12.34, shown as
            // 12.3.
            Assert.Equal(12.3f, Convert(ConvertersColheita.FloatMeterToFloatCentimeterConverter, 0.1234f));

            Assert.Equal(0f, Convert(ConvertersColheita.KilometerToFloatConverter, null));
            Assert.Equal(0f, Convert(ConvertersColheita.MeterToFloatConverter, null));
            Assert.Equal("0", Convert(ConvertersColheita.KilometerToStringConverter, null));
        }

        [Fact]
        public void SpeedOnScreen()
        {
            // The float form drops the fraction, so 12.9 gives 12, while the string form below
            // keeps 12.9.
            Assert.Equal(12f, Convert(ConvertersColheita.KilometerPerHourToFloatConverter, new KilometrePerHour(12.9)));
            Assert.Equal("12.9", Convert(ConvertersColheita.KilometerPerHourToStringConverter, new KilometrePerHour(12.9)));
            Assert.Equal(0f, Convert(ConvertersColheita.KilometerPerHourToFloatConverter, null));
            Assert.Equal("0", Convert(ConvertersColheita.KilometerPerHourToStringConverter, null));
        }

        [Fact]
        public void DurationsOnScreen()
        {
            // 5430 seconds are 90 minutes, so "01h:30m"; 360000 seconds are 100 hours, and the
            // hour field widens to three digits rather than wrapping.
            Assert.Equal("01h:30m", Convert(ConvertersColheita.SecondToHourToStringConverter, new Second(5430)));
            Assert.Equal("100h:00m", Convert(ConvertersColheita.SecondToHourToStringConverter, new Second(360000)));
            Assert.Equal("01h:30m", Convert(ConvertersColheita.MinuteConverter, new Minute(90)));
            Assert.Equal("00h:00m", Convert(ConvertersColheita.SecondToHourToStringConverter, null));
            Assert.Equal("00h:00m", Convert(ConvertersColheita.MinuteConverter, null));
        }

        [Fact]
        public void CountsOnScreen()
        {
            Assert.Equal("42", Convert(ConvertersColheita.IntToStringConverter, 42));
            Assert.Equal(42f, Convert(ConvertersColheita.UshortToFloatConverter, (ushort)42));
            Assert.Equal("42", Convert(ConvertersColheita.UshortToStringConverter, (ushort)42));

            Assert.Equal("0", Convert(ConvertersColheita.IntToStringConverter, null));
            Assert.Equal(0f, Convert(ConvertersColheita.UshortToFloatConverter, null));
            Assert.Equal("0", Convert(ConvertersColheita.UshortToStringConverter, null));
        }

        [Fact]
        public void ColourToBrush()
        {
            // The alpha of 128 is expected to survive the change from System.Drawing to Avalonia
            // colour.
            var brush = Assert.IsType<SolidColorBrush>(
                Convert(ConvertersColheita.ColorToIbrushConverter, System.Drawing.Color.FromArgb(128, 10, 20, 30)));
            Assert.Equal(Color.FromArgb(128, 10, 20, 30), brush.Color);
            // Same, not Equal: null is expected to give the shared Transparent brush object
            // itself.
            Assert.Same(Brushes.Transparent, Convert(ConvertersColheita.ColorToIbrushConverter, null));
        }

        [Fact]
        public void PercentOnScreen()
        {
            Assert.Equal("12.5%", Convert(ConvertersColheita.PercentStringConverter, new Percent(12.5f)));
        }

        [Fact]
        public void MetreEditField() => AssertEditField(new ConvertMetreToString(), new Metre(12.5), Metre.Zero);

        [Fact]
        public void PercentEditField() => AssertEditField(new ConvertPercentToString(), new Percent(12.5f), Percent.Zero);

        // The rules both edit-field converters share; "value" shows as "12.5".
        private static void AssertEditField(IValueConverter converter, object value, object zero)
        {
            // Both converters format 12.5 the same way, so one expected text serves both.
            Assert.Equal("12.5", Convert(converter, value));
            // Null shows as empty text, unlike the display converters, which show zero.
            Assert.Equal("", Convert(converter, null));
            // A value of another type, here the int 7, is expected back unchanged.
            Assert.Equal(7, Convert(converter, 7));

            Assert.Equal(value, ConvertBack(converter, "12.5"));
            // Null, empty text, a non-string number and unparsable text all give the zero value,
            // so a failed parse still returns a value rather than an error.
            foreach (var text in new object?[] { null, "", 12.5, "abc" })
                Assert.Equal(zero, ConvertBack(converter, text));
        }
    }
}
