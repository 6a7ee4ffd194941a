// Stand-in for Solution.Types' ProblemKnowledge, which can't be had here.
namespace Solution.Types.InferenceEngine.KnowledgeClasses
{
    public class ProblemKnowledge
    {
        public string Id { get; set; }

        public string Title { get; set; }
    }
}
