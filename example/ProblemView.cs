using Solution.Types.InferenceEngine.KnowledgeClasses;
using TerraPL.Controls;
using TerraPL.Model;

namespace TerraPL.Example
{
    /// <summary>
    /// Shows one problem; its view model wraps that problem.
    /// </summary>
    public class ProblemView : TerraUIContentControl
    {
        private readonly ProblemKnowledge _problem;

        public ProblemView(ProblemKnowledge problem)
        {
            _problem = problem;
        }

        public override void InitializeViewModel()
        {
            DataContext = new ProblemKnowledgeDecorator { Knowledge = _problem };
        }
    }
}
