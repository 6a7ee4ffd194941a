/*
 * A one-way WPF converter that turns a solution knowledge object into display text. It shows the
 * solution's own title, or a localized fallback title when the id matches the unknown-solution
 * constant. Converting back is refused.
 */
using System;
using System.Windows.Data;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using System.Globalization;
using PELVOVANCareToolkit.Localization;
using PELVOVANCareToolkit.App.AppCore;

namespace TerraPL.Converters
{
    public class SolutionTitleConverter : IValueConverter
    {
        private const string UNKNOWN_SOLUTION_ID = "sc:UnknownSolution";
        /// <summary>
        /// Converts the title of solution to the localized unknown solution title if the solution id is "sc:UnknownSolution"
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null binding value yields an empty string instead of throwing.
            if (value == null) return string.Empty;

            // Any non-null value that is not a SolutionKnowledge throws InvalidCastException here.
            SolutionKnowledge solution = (SolutionKnowledge)value;
            string title = solution.Title;

            if(solution.Id== UNKNOWN_SOLUTION_ID)
            {
                // The service is resolved on each call, but only in the unknown-solution case. The
                // resource is returned as object and must be a string for the cast to succeed.
                ILocalizationService localizationService = ApplicationService.GetInstanceOf<ILocalizationService>();
                title = (string)localizationService.GetLocalizedResource("Terra", "17.00_SubTitle_5");
            }
            return title;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Bindings using this converter must not push values back to the source.
            throw new NotSupportedException();
        }
    }
}
