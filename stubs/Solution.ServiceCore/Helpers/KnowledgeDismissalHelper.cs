// Stand-in for Solution.ServiceCore's KnowledgeDismissalHelper: the solution service can't be had
// here, so each dismissed id is written as one line to Trace.
using System.Diagnostics;

namespace Solution.ServiceCore.Helpers
{
    public static class KnowledgeDismissalHelper
    {
        public static void DismissEntity(string id)
        {
            Trace.WriteLine(id);
        }
    }
}
