using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.Localization;
using Solution.Types.InferenceEngine.KnowledgeClasses;

namespace TerraPL.Converters
{
	/// <summary>
	///     Converts some values to a problem title string
	/// </summary>
	[SuppressMessage(
		"Microsoft.Maintainability",
		"CA1506:AvoidExcessiveClassCoupling"
	)]
	public class ProblemTitleConverter:IValueConverter
	{
		#region Constants
		/// <summary>
		///     Unknown problem id
		/// </summary>
		private const string UNKNOWN_PROBLEM_ID = "sc:UnknowProblem";
		#endregion

		#region IValueConverter Members
		/// <summary>
		///     Converts the values to a problem title string
		/// </summary>
		/// <param name="value">
		///     ProblemKnowledge to be converted
		/// </param>
		/// <param name="targetType">
		///     Target type
		/// </param>
		/// <param name="parameter">
		///     Optional parameters
		/// </param>
		/// <param name="culture">
		///     Culture information
		/// </param>
		/// <returns>
		///     Problem title
		/// </returns>
		public object Convert(
			object value,
			Type targetType,
			object parameter,
			System.Globalization.CultureInfo culture
		)
		{
			// A null value yields an empty title, so the bound text stays blank while no problem
			// is selected.
			if (value == null)
			{
				return string.Empty;
			}

			// The direct cast throws InvalidCastException for any non-null value that is not a
			// ProblemKnowledge.
			ProblemKnowledge problem = (ProblemKnowledge) value;
			string result = problem.Title;

			// The unknown problem's own title is replaced by a localized one; all other problems
			// show their Title unchanged.
			if (problem.Id == UNKNOWN_PROBLEM_ID)
			{
				// The localization service is looked up only for the unknown problem, so ordinary
				// titles need no service.
				ILocalizationService locService = ApplicationService.GetInstanceOf<ILocalizationService>();
				result = (string) locService.GetLocalizedResource("Terra", "17.00_SubTitle_4");
			}

			return result;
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
			System.Globalization.CultureInfo culture
		)
		{
			// One-way converter; binding a title back to a problem is not supported.
			throw new NotSupportedException();
		}
		#endregion
	}
}
