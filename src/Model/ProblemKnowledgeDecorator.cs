/*
 * Wraps a problem knowledge item for display and adds bindable selected, highlight and
 * delay-question flags plus a dismiss command. Each setter stores its value and raises a change
 * notification under the property's name so bindings refresh. The dismiss command logs a metrics
 * event for the wrapped item's id before dismissing that id, and does nothing while Knowledge is
 * null.
 */
using PELVOVANCareToolkit.BaseClasses;
using System.Windows.Input;
using Solution.Types.InferenceEngine.KnowledgeClasses;
using Solution.ServiceCore.Helpers;
using PELVOVANCareToolkit.Metrics;

namespace TerraPL.Model
{
    public class ProblemKnowledgeDecorator : BaseViewModel
    {
        #region Private members

        private ProblemKnowledge _knowledge;
        private bool _selected;
        private readonly ICommand _dismissProblemCommand;
        bool _isHightLight;
        bool _isDelayQuestion;

        #endregion Private members


        #region Constructor

        public ProblemKnowledgeDecorator()
        {
            // The command is created once, but it reads Knowledge when it runs, so it always acts
            // on the item set most recently.
            _dismissProblemCommand = new DelegateCommand(DismissProblem);
        }

        #endregion Constructor


        #region Private methods

        private void DismissProblem()
        {
            // Without a wrapped item there is no id to log or dismiss.
            if (Knowledge == null) return;

            MetricsController.LogItem("SolutionCenter", Knowledge.Id, "Dismiss");

            KnowledgeDismissalHelper.DismissEntity(Knowledge.Id);
        }

        #endregion Private methods


        #region Public Properties

        public ICommand DismissProblemCommand
        {
            get
            {
                return _dismissProblemCommand;
            }
        }
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                // Setters raise notifications even when the new value equals the old one.
                _selected = value;
                OnPropertyChanged("Selected");
            }
        }
        public bool IsHightLight
        {
            get
            {
                return _isHightLight;
            }
            set
            {
                _isHightLight = value;
                // The notification string must match the property name exactly, including its
                // spelling, or bound controls will not update.
                OnPropertyChanged("IsHightLight");
            }
        }
        public ProblemKnowledge Knowledge
        {
            get
            {
                return _knowledge;
            }
            set
            {
                _knowledge = value;
                OnPropertyChanged("Knowledge");
            }
        }
        public bool IsDelayQuestion
        {
            get
            {
                return _isDelayQuestion;
            }
            set
            {
                _isDelayQuestion = value;
                OnPropertyChanged("IsDelayQuestion");
            }
        }

        #endregion Public Properties
    }
}
