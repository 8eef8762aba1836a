namespace Sap.Plc.Common.Contracts.Converter
{
  using System;
  using System.Globalization;
  using System.Windows.Data;

  /// <summary>
  /// Base for a pure value converter.
  /// </summary>
  /// <remarks>
  /// Does not support <see cref="BindingMode.TwoWay"/>.
  /// </remarks>
  public abstract class ConvertOnlyConverter : IValueConverter
  {
    /// <inheritdoc />
    public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

    /// <inheritdoc />
    /// <returns>Throws a <see cref="NotSupportedException"/>.</returns>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException("This converter supports only OneWay and OneTime bindings.");
    }
  }

  /// <summary>
  /// Base for a pure multi value converter.
  /// </summary>
  /// <remarks>
  /// Does not support <see cref="BindingMode.TwoWay"/>.
  /// </remarks>
  public abstract class ConvertOnlyMultiConverter : IMultiValueConverter
  {
    /// <inheritdoc />
    public abstract object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);

    /// <inheritdoc />
    /// <returns>Throws a <see cref="NotSupportedException"/>.</returns>
    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException("This converter supports only OneWay and OneTime bindings.");
    }
  }
}
