// Stand-in for Solution.Types' SolutionKnowledge, which can't be had here.
namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    public class SolutionKnowledge
    {
        public string Id { get; set; }

        public string Title { get; set; }
    }
}
