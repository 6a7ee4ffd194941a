using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows.Data;

namespace TerraPL.Converters
{
	/// <summary>
	///     Adds a double parameter to a double value.
	/// </summary>
	[SuppressMessage(
		"Microsoft.Maintainability",
		"CA1506:AvoidExcessiveClassCoupling"
	)]
	public class DoubleValueConverter:IValueConverter
	{
		#region IValueConverter Members
		/// <summary>
		///     Adds the parameter to the value
		/// </summary>
		/// <param name="value">
		///     Double type value
		/// </param>
		/// <param name="targetType">
		///     Type of the target property.
		/// </param>
		/// <param name="parameter">
		///     Parameter is required.
		/// </param>
		/// <param name="culture">
		///     This value is not used for this operation and might be null.
		/// </param>
		/// <returns>
		///     Returns the sum as a double value
		/// </returns>
		public object Convert(
			object value,
			Type targetType,
			object parameter,
			CultureInfo culture
		)
		{
			// The parameter is checked before the value, so a missing parameter reports
			// ArgumentNullException even when the value is also bad.
			if (parameter == null)
			{
				throw new ArgumentNullException(
					"parameter",
					"Parameter is required"
				);
			}

			double doubleValue;
			// Parsing the text form accepts boxed numbers and numeric strings alike; with the
			// invariant culture, "1.5" reads as one and a half on every machine.
			if (
				!double.TryParse(
					System.Convert.ToString(value, CultureInfo.InvariantCulture),
					NumberStyles.Any,
					CultureInfo.InvariantCulture,
					out doubleValue
				)
			)
			{
				throw new ArgumentException(
					"DoubleValueConverter requires a double type value as input."
				);
			}

			// NumberStyles.Any also admits thousands separators and currency symbols, so "1,000"
			// parses as 1000.
			double doubleParameter;
			if (
				!double.TryParse(
					System.Convert.ToString(parameter, CultureInfo.InvariantCulture),
					NumberStyles.Any,
					CultureInfo.InvariantCulture,
					out doubleParameter
				)
			)
			{
				throw new ArgumentException(
					"DoubleValueConverter requires a double type parameter as input."
				);
			}

			// Example: value 120 with parameter "-20" returns 100.0, boxed as a double.
			return doubleValue + doubleParameter;
		}

		/// <summary>
		///     Do not use this method
		/// </summary>
		/// <param name="value">
		///     Not available
		/// </param>
		/// <param name="targetType">
		///     Not available
		/// </param>
		/// <param name="parameter">
		///     Not available
		/// </param>
		/// <param name="culture">
		///     Not available
		/// </param>
		/// <returns>
		///     Not available
		/// </returns>
		public object ConvertBack(
			object value,
			Type targetType,
			object parameter,
			CultureInfo culture
		)
		{
			// One-way converter; the sum cannot be split back into value and parameter.
			throw new NotSupportedException();
		}
		#endregion
	}
}
