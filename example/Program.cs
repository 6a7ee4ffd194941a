/*
 * Registers the services a host would supply, builds a ProblemView and takes back the decorator it
 * sets as DataContext, then calls three converters directly with a binding's arguments and runs
 * the dismiss command.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using PELVOVANCareToolkit.App.AppCore;
using PELVOVANCareToolkit.Localization;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using TerraPL.Converters;
using TerraPL.Model;

namespace TerraPL.Example
{
    /// <summary>
    /// Does a host's part: hands in the services, shows a view and calls the converters as bindings do.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Registered under the interface type, which is the key ApplicationService looks it up
            // by; the string tables come from the converters' assembly.
            ApplicationService.RegisterInstanceOf<ILocalizationService>(new LocalizationService(typeof(ProblemTitleConverter).Assembly));
            // Lets the Trace lines written by the metrics and dismissal stubs appear on the
            // console.
            Trace.Listeners.Add(new ConsoleTraceListener());

            ProblemView view = new ProblemView(new ProblemKnowledge { Id = "sc:Printer", Title = "The printer does not print" });
            view.InitializeViewModel();
            // The cast holds because InitializeViewModel sets a ProblemKnowledgeDecorator as
            // DataContext.
            ProblemKnowledgeDecorator viewModel = (ProblemKnowledgeDecorator)view.DataContext;

            CultureInfo culture = CultureInfo.CurrentCulture;
            ProblemTitleConverter problemTitle = new ProblemTitleConverter();
            Console.WriteLine(problemTitle.Convert(viewModel.Knowledge, typeof(string), null, culture));
            Console.WriteLine(problemTitle.Convert(new ProblemKnowledge { Id = "sc:UnknowProblem" }, typeof(string), null, culture));
            Console.WriteLine(new SolutionTitleConverter().Convert(new SolutionKnowledge { Id = "sc:UnknownSolution" }, typeof(string), null, culture));
            Console.WriteLine(new DoubleValueConverter().Convert(120, typeof(double), "-20", culture));

            viewModel.DismissProblemCommand.Execute(null);
        }
    }
}
