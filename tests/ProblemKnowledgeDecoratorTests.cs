/*
 * xUnit tests for ProblemKnowledgeDecorator: each property set must raise PropertyChanged with
 * that property's name, and the dismiss command's Trace output is checked with and without a
 * Knowledge.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using TerraPL.Model;
using Xunit;

namespace TerraPL.Tests
{
    public class ProblemKnowledgeDecoratorTests
    {
        [Fact]
        public void SettingAPropertyRaisesPropertyChangedWithItsName()
        {
            var decorator = new ProblemKnowledgeDecorator();
            var names = new List<string>();
            decorator.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            decorator.Selected = true;
            decorator.IsHightLight = true;
            decorator.Knowledge = new ProblemKnowledge();
            decorator.IsDelayQuestion = true;

            // Assert.Equal on sequences also compares order, so a missing, extra or reordered
            // notification fails.
            Assert.Equal(new[] { "Selected", "IsHightLight", "Knowledge", "IsDelayQuestion" }, names);
        }

        [Fact]
        public void DismissWithKnowledgeLogsTheMetricThenDismissesTheId()
        {
            var decorator = new ProblemKnowledgeDecorator { Knowledge = new ProblemKnowledge { Id = "sc:Printer" } };

            // The expected text is the MetricsController stub's line (source, id and action joined
            // by spaces), then the KnowledgeDismissalHelper stub's id line, each ended by
            // Trace.WriteLine's newline.
            Assert.Equal("SolutionCenter sc:Printer Dismiss" + Environment.NewLine + "sc:Printer" + Environment.NewLine, Dismiss(decorator));
        }

        [Fact]
        public void DismissWithoutKnowledgeDoesNothing()
        {
            Assert.Equal(string.Empty, Dismiss(new ProblemKnowledgeDecorator()));
        }

        private static string Dismiss(ProblemKnowledgeDecorator decorator)
        {
            var writer = new StringWriter();
            var listener = new TextWriterTraceListener(writer);
            Trace.Listeners.Add(listener);
            try
            {
                decorator.DismissProblemCommand.Execute(null);
            }
            finally
            {
                // Removed in finally so a throwing command doesn't leave this listener on the
                // process-wide Trace.Listeners for later tests.
                Trace.Listeners.Remove(listener);
            }
            return writer.ToString();
        }
    }
}
