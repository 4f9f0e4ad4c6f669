// Stand-in for the maker's WPF application framework (WAIASUIFramework): the mediator that passes
// messages between view models, the view-model base, the relay command and the message-box service,
// with only the members the two programs call. Not the maker's own code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace WAIASUIFramework
{
    /// <summary>A message passed through the mediator.</summary>
    public class MediatorMessage
    {
        public MediatorMessage(int messageId, object contents)
        {
            MessageID = messageId;
            MessageContents = contents;
        }

        public int MessageID { get; private set; }
        public object MessageContents { get; private set; }
    }

    /// <summary>
    /// Delivers each posted message, while started, to every view model registered for its id, on
    /// the posting thread.
    /// </summary>
    public class Mediator
    {
        private readonly Dictionary<int, List<ViewModelBase>> _listeners = new Dictionary<int, List<ViewModelBase>>();
        private bool _started;

        public Mediator()
        {
        }

        public void Start()
        {
            _started = true;
        }

        public void Stop()
        {
            _started = false;
        }

        internal void Register(int messageId, ViewModelBase listener)
        {
            lock (_listeners)
            {
                List<ViewModelBase> list;
                if (!_listeners.TryGetValue(messageId, out list))
                {
                    list = new List<ViewModelBase>();
                    _listeners.Add(messageId, list);
                }
                list.Add(listener);
            }
        }

        internal void Post(int messageId, object contents)
        {
            if (!_started)
                return;
            List<ViewModelBase> list;
            lock (_listeners)
            {
                if (!_listeners.TryGetValue(messageId, out list))
                    return;
                list = new List<ViewModelBase>(list);
            }
            MediatorMessage message = new MediatorMessage(messageId, contents);
            foreach (ViewModelBase listener in list)
                listener.ReceiveMediatorMessage(message);
        }
    }

    /// <summary>Base of every view model: property change notification and mediator access.</summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        private readonly Mediator _mediator;

        public ViewModelBase()
        {
        }

        public ViewModelBase(Mediator mediator)
        {
            _mediator = mediator;
        }

        public string Name { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void MediatorRegister(int messageId)
        {
            _mediator.Register(messageId, this);
        }

        protected void PostMediatorMessage(int messageId, object contents)
        {
            _mediator.Post(messageId, contents);
        }

        protected virtual void OnMediatorMessageReceived(MediatorMessage message)
        {
        }

        internal void ReceiveMediatorMessage(MediatorMessage message)
        {
            OnMediatorMessageReceived(message);
        }
    }

    /// <summary>A command that runs a delegate, optionally guarded by another.</summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute, Predicate<object> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    public enum MessageBoxButtonsType
    {
        OK,
        OKCancel,
        YesNo,
        YesNoCancel
    }

    public enum MessageBoxIconType
    {
        None,
        Information,
        Warning,
        Error
    }

    public enum DialogResultType
    {
        None,
        OK,
        Cancel,
        Yes,
        No
    }

    /// <summary>Shows message boxes through WPF's MessageBox.</summary>
    public static class DialogService
    {
        public static DialogResultType ShowMessageBox(string caption, string message, MessageBoxButtonsType buttons, MessageBoxIconType icon)
        {
            MessageBoxResult result = MessageBox.Show(message, caption, (MessageBoxButton)Enum.Parse(typeof(MessageBoxButton), buttons.ToString()),
                icon == MessageBoxIconType.Information ? MessageBoxImage.Information :
                icon == MessageBoxIconType.Warning ? MessageBoxImage.Warning :
                icon == MessageBoxIconType.Error ? MessageBoxImage.Error : MessageBoxImage.None);
            return (DialogResultType)Enum.Parse(typeof(DialogResultType), result.ToString());
        }
    }
}
