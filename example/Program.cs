/*
 * Resolves the harvesting screens from the application's container, prints their type names and
 * checks that the start screen comes back as a new instance on each resolve. It then reads a
 * number from the first argument, defaulting to 5430.5, and passes it to each converter of
 * ConvertersColheita wrapped in that converter's input type, showing beside it the result for
 * null. Last, the argument's raw text goes through the two edit-field converters and back to text.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using Avalonia.Data.Converters;
using Microsoft.Extensions.DependencyInjection;
using Solribex.Mathematics.Model.Dimensions;
using Solribex.Mathematics.Model.Dimensions.Area;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.Converters;
using static Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.Converters.ConvertersColheita;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.DependencyInversion;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.MenuInicial;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloFeller;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloForwarder;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloHarvester;
using Solribex.Maquina.Controladores.Apresentacao.ColheitaFlorestal.Aplicativo.ModuloSkidder;

// Show and the edit-field calls pass CurrentCulture, so fixing it to invariant keeps the decimal
// point and digit grouping the same on every machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

// 1. The screens, resolved from the registration's container as the controller program does.
var container = new ApresentacaoColheitaAplicativoContainerRegistration().Build();
// Kept so the same service type can be resolved again below and the two instances compared.
var startScreen = container.GetRequiredService<ApresentacaoTelaInicialColheitaFlorestal>();
foreach (var screen in new object[]
{
    startScreen,
    container.GetRequiredService<ApresentacaoColheitaFlorestalFeller>(),
    container.GetRequiredService<ApresentacaoColheitaFlorestalForwarder>(),
    container.GetRequiredService<ApresentacaoColheitaFlorestalHarvester>(),
    container.GetRequiredService<ApresentacaoColheitaFlorestalSkidder>(),
})
    Console.WriteLine($"screen: {screen.GetType().Name}");
// Prints True when each resolve builds a new object, as a transient registration does; the
// container tests assert the same with NotSame.
Console.WriteLine($"start screen resolved twice gives two instances: {!ReferenceEquals(startScreen, container.GetRequiredService<ApresentacaoTelaInicialColheitaFlorestal>())}");

// 2. Each converter of ConvertersColheita, given the number in its own input type, and null.
var text = args.Length > 0 ? args[0] : "5430.5";
// NumberStyles.Float accepts a sign, a decimal point and an exponent but no thousands separators,
// so "5,430.5" fails to parse and the number falls back to 0.
var number = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var parsed) ? parsed : 0;
Console.WriteLine($"number: {number}");
Show(HectareToFloatConverter, new Hectare(number));
Show(KmSquareToHectareToStringConverter, new Kilometre(number));
Show(KmSquareToHectareToFloatConverter, new Kilometre(number));
// The cast drops the fraction toward zero, so 5430.5 reaches the converter as 5430.
Show(IntToStringConverter, (int)number);
Show(KilometerToFloatConverter, new Kilometre(number));
Show(MeterToFloatConverter, new Metre(number));
Show(KilometerPerHourToFloatConverter, new KilometrePerHour(number));
Show(KilometerPerHourToStringConverter, new KilometrePerHour(number));
Show(KilometerToStringConverter, new Kilometre(number));
// As with the int cast, 5430.5 becomes 5430.
Show(UshortToFloatConverter, (ushort)number);
Show(UshortToStringConverter, (ushort)number);
Show(SecondToHourToStringConverter, new Second(number));
// The input is a System.Drawing colour; the tests expect an Avalonia SolidColorBrush with the same
// ARGB channels back.
Show(ColorToIbrushConverter, System.Drawing.Color.ForestGreen);
Show(FloatMeterToFloatCentimeterConverter, (float)number, takesNull: false);
Show(PercentStringConverter, new Percent((float)number), takesNull: false);
Show(HactarConverter, new Hectare(number));
Show(MinuteConverter, new Minute(number));

// 3. The argument's text itself through the two-way edit-field converters, and back to text.
foreach (IValueConverter editField in new IValueConverter[] { new ConvertMetreToString(), new ConvertPercentToString() })
{
    // The tests expect text that parses, such as "12.5", to come back as the measurement, and
    // null, empty or unparsable text as the type's zero.
    var value = editField.ConvertBack(text, typeof(object), null, CultureInfo.CurrentCulture);
    Console.WriteLine($"{editField.GetType().Name}: \"{text}\" -> {value} -> \"{editField.Convert(value, typeof(string), null, CultureInfo.CurrentCulture)}\"");
}

// Calls a converter the way Avalonia's binding engine does.
static void Show(IValueConverter converter, object value, bool takesNull = true,
    [CallerArgumentExpression(nameof(converter))] string name = "")
{
    // A target type of object and a null parameter match what the tests pass, so the printed
    // values are the ones the tests assert.
    var shown = converter.Convert(value, typeof(object), null, CultureInfo.CurrentCulture);
    // The second call shows each converter's result for a missing value, such as "0", 0 or a
    // transparent brush in the tests.
    var ofNull = takesNull ? $"; null -> {converter.Convert(null, typeof(object), null, CultureInfo.CurrentCulture)}" : "";
    // The name comes from CallerArgumentExpression, so it is the argument's source text, e.g.
    // "HectareToFloatConverter".
    Console.WriteLine($"{name} ({value.GetType().Name}): {shown}{ofNull}");
}
