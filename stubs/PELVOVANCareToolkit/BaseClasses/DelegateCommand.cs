// Stand-in for PELVOVANCareToolkit's DelegateCommand, which can't be had here.
using System;
using System.Windows.Input;

namespace PELVOVANCareToolkit.BaseClasses
{
    public class DelegateCommand : ICommand
    {
        private readonly Action _execute;

        public DelegateCommand(Action execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// Added handlers are discarded, so this stub never raises CanExecuteChanged; with
        /// CanExecute always returning true, a bound control is never told to disable.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute();
        }
    }
}
